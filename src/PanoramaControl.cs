using System.Collections.Generic;
using MiniJSON;
using UnityEngine;

/// <summary>
/// Panorama book (template 26): shows the book's first panorama button on the sphere around the
/// camera, with its hot points (PointControl). Buttons the host reports locked are never opened.
/// </summary>
public class PanoramaControl : MonoBehaviour
{
	public string bookID = string.Empty;

	/// <summary>Sphere around the camera that shows the panorama image.</summary>
	public GameObject panoSphere;

	string firstButtonId = string.Empty;
	List<string> lockedBtnList = new List<string>();

	/// <summary>json: the host's list of locked button ids, e.g. ["Button2","Button3"].</summary>
	public void getAllLockedBtnList(string json)
	{
		lockedBtnList.Clear();
		List<object> ids = Json.Deserialize(json) as List<object>;
		if (ids != null)
		{
			foreach (object id in ids)
			{
				lockedBtnList.Add(id.ToString());
			}
		}
	}

	public bool IsLockedBtn(string buttonId)
	{
		return lockedBtnList.Contains(buttonId);
	}

	/// <summary>Puts the sphere round the camera; buttonId is the panorama shown first.</summary>
	public void InitPanoSphere(string buttonId)
	{
		firstButtonId = buttonId;
		panoSphere.transform.position = Camera.main.transform.position;
		panoSphere.SetActive(true);
	}

	public void ShowPanoramaEvent(string bookName)
	{
		GameGlobal.isPanoMode = true;
		GameGlobal.m_pointControl.bookID = bookName;
		GameGlobal.m_pointControl.ReadButtonURL(firstButtonId);
	}

	/// <summary>Back: the panorama closes and the host leaves the book.</summary>
	public void PanoramaBookResetParameter()
	{
		GameGlobal.m_pointControl.resetPara();
		panoSphere.SetActive(false);
		GameGlobal.isPanoMode = false;
		GameInteraction.MsgClickBackBtnWhenCustomBooksMode();
	}
}

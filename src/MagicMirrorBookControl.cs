using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Magic-mirror book, template 16: no page tracking; every page's model
/// (VXMLParse.ReadU3dModelPathFromXML) is shown in front of the camera as its bundle sets it.
/// </summary>
public class MagicMirrorBookControl : MonoBehaviour
{
	string bookName = string.Empty;
	public string setBookName
	{
		set { bookName = value; }
	}

	public DreamBookModes dreamBookMode = DreamBookModes.CustomBooksMode;

	List<GameObject> models = new List<GameObject>();
	int nextMarkerIndex = 0;

	/// <summary>Each call loads the next page's model: VXMLParse.ReadMagicMirrorPath starts one per page.</summary>
	public IEnumerator LoadDefaultModel()
	{
		int index = nextMarkerIndex++;
		string modelPath = GameGlobal.m_vxmlparse.ReadU3dModelPathFromXML(GameGlobal.m_vxmlparse.GetMarkerIdName(index));
		if (modelPath == string.Empty)
		{
			yield break;
		}
		modelPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + bookName + modelPath.Substring(0, modelPath.LastIndexOf('.')) + GameGlobal.unityVersionInt + "x_android.unity3d";
		WWW www = new WWW("file://" + modelPath);
		yield return www;
		AssetBundle bundle = www.assetBundle;
		if (bundle == null || !dreamBookMode.Equals(DreamBookModes.MagicMirrorMode))
		{
			yield break;
		}
		GameObject model = Instantiate(bundle.mainAsset as GameObject, Camera.main.transform);
		bundle.Unload(false);
		models.Add(model);
	}

	public void MagicMirrorBookResetParameter()
	{
		foreach (GameObject model in models)
		{
			Destroy(model);
		}
		models.Clear();
		nextMarkerIndex = 0;
	}

	/// <summary>Back leaves the book: the models go and the host is told.</summary>
	public void MagicMirrorBookBack()
	{
		MagicMirrorBookResetParameter();
		GameInteraction.MsgClickBackBtnWhenCustomBooksMode();
	}
}

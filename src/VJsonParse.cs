using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using MiniJSON;
using UnityEngine;

/// <summary>
/// The buttons a user added to a book's pages (the "custom" buttons of the Unity menu), kept in
/// &lt;book&gt;/others/custom.json beside config.xml: a JSON array of
/// {"page_index": 2, "button_id": "c1", "action_type": 3, "x": 1.5, "z": -2, "image": "/images/c1.png"}
/// (page_index as in the book JSON, x/z on the page as in config.xml, image relative to the book).
/// </summary>
public class VJsonParse : MonoBehaviour
{
	//书中指定页的自定义按钮数量
	public int ReadCustomButtonsCount(string bookGUID, int pageIndex)
	{
		return ReadCustomButtons(bookGUID, pageIndex).Count;
	}

	//markerIndex为跟踪器中的序号，按书的page_index换算
	public void ReadCustomMarkerTrackingButtons(string bookName, int markerIndex)
	{
		int pageIndex = GameGlobal.m_vxmlparse.GetMarkerNameValue(markerIndex);
		foreach (Dictionary<string, object> button in ReadCustomButtons(bookName, pageIndex))
		{
			GameGlobal.m_mxrsdkfunction.ShowOnLineButton(Number(button["x"]), Number(button["z"]), button["button_id"].ToString(),
				(int)Number(button["action_type"]), true, bookName + button["image"]);
		}
	}

	private List<Dictionary<string, object>> ReadCustomButtons(string bookGUID, int pageIndex)
	{
		List<Dictionary<string, object>> pageButtons = new List<Dictionary<string, object>>();
		string jsonPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + bookGUID + "/others/custom.json";
		if (File.Exists(jsonPath))
		{
			List<object> buttons = Json.Deserialize(File.ReadAllText(jsonPath)) as List<object>;
			if (buttons != null)
			{
				foreach (object item in buttons)
				{
					Dictionary<string, object> button = item as Dictionary<string, object>;
					if (button != null && (int)Number(button["page_index"]) == pageIndex)
					{
						pageButtons.Add(button);
					}
				}
			}
		}
		return pageButtons;
	}

	private static float Number(object value)
	{
		return Convert.ToSingle(value.ToString(), CultureInfo.InvariantCulture);
	}
}

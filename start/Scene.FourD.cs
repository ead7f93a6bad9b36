using UnityEngine;

public static partial class Scene
{
	/// <summary>
	/// The enlarged 4D view: its loader and the bundle loader on GameControl, the hint that an
	/// encyclopedia model shows while it settles, and the main camera's SonCamera (on when not in
	/// the 360 view; CarCtrl reads it).
	/// </summary>
	static partial void BuildFourD(GameObject gameControl)
	{
		Add("SonCamera", Camera, typeof(Camera));
		gameControl.AddComponent<FourDExperienceControl>();
		gameControl.AddComponent<ModelOperate>();
		GameObject modelUI = Add("ModelUIControl", null, typeof(ModelUIControl));
		GameObject tip = Add("ModelUITip", modelUI);
		tip.SetActive(false);
		modelUI.GetComponent<ModelUIControl>().uiTip = tip;
	}
}

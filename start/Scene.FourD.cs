using UnityEngine;

public static partial class Scene
{
	/// <summary>
	/// The enlarged 4D view: its loader and the bundle loader on GameControl, and the hint that an
	/// encyclopedia model shows while it settles.
	/// </summary>
	static partial void BuildFourD(GameObject gameControl)
	{
		gameControl.AddComponent<FourDExperienceControl>();
		gameControl.AddComponent<ModelOperate>();
		GameObject modelUI = Add("ModelUIControl", null, typeof(ModelUIControl));
		GameObject tip = Add("ModelUITip", modelUI);
		tip.SetActive(false);
		modelUI.GetComponent<ModelUIControl>().uiTip = tip;
	}
}

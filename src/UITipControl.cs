using UnityEngine;

/// <summary>
/// Finger gesture hint over a shown model: rotate and/or scale. Disabling it hides the hint.
/// </summary>
public class UITipControl : MonoBehaviour
{
	public GameObject rotateTip, scaleTip;

	public void ShowUITip2(string bookName, bool showRotate, bool showScale)
	{
		enabled = true;
		rotateTip.SetActive(showRotate);
		scaleTip.SetActive(showScale);
	}

	public void HideAllUITip()
	{
		rotateTip.SetActive(false);
		scaleTip.SetActive(false);
	}

	void OnDisable()
	{
		HideAllUITip();
	}
}

using UnityEngine;

/// <summary>
/// The hint shown while an encyclopedia (BaiKe) model settles in: showUITip shows it when the
/// model starts loading; setCollider, once the model is placed, makes its touch colliders
/// (children named "...ollider") live and hides the hint.
/// </summary>
public class ModelUIControl : MonoBehaviour
{
	public static ModelUIControl Instance;

	public GameObject uiTip;

	void Awake()
	{
		Instance = this;
	}

	public void showUITip()
	{
		uiTip.SetActive(true);
	}

	public void setCollider(GameObject model)
	{
		foreach (BoxCollider box in model.GetComponentsInChildren<BoxCollider>(true))
		{
			if (box.name.Contains("ollider"))
			{
				box.enabled = true;
			}
		}
		uiTip.SetActive(false);
	}
}

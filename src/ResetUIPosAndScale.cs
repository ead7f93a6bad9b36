using UnityEngine;

/// <summary>
/// Keeps a UI object fitted to the screen width when the device turns. GameControl lays the scan
/// UI out itself when it switches to landscape offline and then clears canChange, so from then on
/// these objects keep their size.
/// </summary>
public class ResetUIPosAndScale : MonoBehaviour
{
	public static bool canChange = true;

	private Vector3 designScale;
	private int designWidth;
	private int lastWidth;

	void Start()
	{
		designScale = transform.localScale;
		designWidth = lastWidth = Screen.width;
	}

	void Update()
	{
		if (canChange && Screen.width != lastWidth)
		{
			lastWidth = Screen.width;
			transform.localScale = designScale * ((float)Screen.width / designWidth);
		}
	}
}

using UnityEngine;

/// <summary>
/// A piece of screen UI inside a model, authored for the app's 640x960 portrait reference. Start
/// lays it out for the screen as it is; GameControl sends Start again after each orientation change.
/// </summary>
public class UIController : MonoBehaviour
{
	Vector3 authoredPos, authoredScale;
	bool isAuthoredRead = false;

	void Start()
	{
		if (!isAuthoredRead)
		{
			authoredPos = transform.localPosition;
			authoredScale = transform.localScale;
			isAuthoredRead = true;
		}
		// Positions follow each side of the screen; the scale follows the tighter side, so the
		// piece keeps its shape and fits.
		float widthRatio = Screen.width / 640f;
		float heightRatio = Screen.height / 960f;
		transform.localPosition = new Vector3(authoredPos.x * widthRatio, authoredPos.y * heightRatio, authoredPos.z);
		float scaleRatio = Mathf.Min(widthRatio, heightRatio);
		transform.localScale = new Vector3(authoredScale.x * scaleRatio, authoredScale.y * scaleRatio, authoredScale.z);
	}
}

using UnityEngine;

/// <summary>
/// The shake prompt shown while a page offers several buttons: after reset(true) its phone icon
/// swings to and fro every frame; reset(false) stops it upright.
/// </summary>
public class YaoYiYaoScript : MonoBehaviour
{
	public Transform phoneIcon;
	public float swingAngle = 20f;
	public float swingSpeed = 10f;

	private bool isShaking = false;
	private float shakeTime = 0f;

	public void reset(bool shake)
	{
		isShaking = shake;
		shakeTime = 0f;
		phoneIcon.localEulerAngles = Vector3.zero;
	}

	void Update()
	{
		if (isShaking)
		{
			shakeTime += Time.deltaTime;
			phoneIcon.localEulerAngles = new Vector3(0f, 0f, Mathf.Sin(shakeTime * swingSpeed) * swingAngle);
		}
	}
}

// Replacement for NGUI's TweenScale (a UITweener): while enabled it scales its transform from
// `from` to `to` over `duration` seconds, then switches itself off; ResetToBeginning rewinds it.
using UnityEngine;

public class TweenScale : MonoBehaviour
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;
	public float duration = 1f;

	float factor;

	/// <summary>Back to the start of the tween, showing `from`.</summary>
	public void ResetToBeginning()
	{
		factor = 0f;
		transform.localScale = from;
	}

	void Update()
	{
		factor = duration > 0f ? Mathf.Clamp(factor + Time.deltaTime / duration, 0f, 1f) : 1f;
		transform.localScale = Vector3.Lerp(from, to, factor);
		if (factor >= 1f)
		{
			enabled = false;
		}
	}
}

using UnityEngine;

/// <summary>
/// Tap-to-animate for a model with ModelAnimationTouchSetting_V103: a tapped part plays the clip
/// its setting names for it.
/// </summary>
public class ModelAnimationTouchControl_V103 : MonoBehaviour
{
	public void TouchModelEvent(string colliderName)
	{
		Animation anim = GetComponentInChildren<Animation>();
		if (anim == null)
		{
			return;
		}
		foreach (string pair in GetComponent<ModelAnimationTouchSetting_V103>().touchAnimations.Split(','))
		{
			string[] partAndClip = pair.Split(':');
			if (partAndClip.Length == 2 && partAndClip[0].Trim() == colliderName)
			{
				anim.Play(partAndClip[1].Trim());
			}
		}
	}
}

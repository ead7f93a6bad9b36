using UnityEngine;

/// <summary>
/// Tap-to-animate for a model with ModelAnimationTouchSetting: a tapped part (a collider under the
/// model) plays the model's clip of the same name, then the idle clip.
/// </summary>
public class ModelAnimationTouchControl : MonoBehaviour
{
	public void TouchModelEvent(string colliderName)
	{
		Animation anim = GetComponentInChildren<Animation>();
		if (anim == null || !HasPart(transform, colliderName))
		{
			return;
		}
		anim.Play(colliderName);
		string idle = GetComponent<ModelAnimationTouchSetting>().idleAnimation;
		if (idle != string.Empty)
		{
			anim.PlayQueued(idle);
		}
	}

	bool HasPart(Transform model, string colliderName)
	{
		foreach (Collider part in model.GetComponentsInChildren<Collider>())
		{
			if (part.name == colliderName)
			{
				return true;
			}
		}
		return false;
	}
}

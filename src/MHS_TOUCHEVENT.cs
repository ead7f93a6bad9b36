using UnityEngine;

/// <summary>
/// What a model does when its page is lost: with lockWhenLost it stays on screen, held by the
/// camera at pos, rotation (Euler) and scale.
/// </summary>
[System.Serializable]
public class MHS_Setting
{
	public bool lockWhenLost = false;
	public Vector3 pos = new Vector3(0f, -0.5f, 3f);
	public Vector3 rotation = Vector3.zero;
	public Vector3 scale = Vector3.one;
}

/// <summary>
/// Tap handling that ships on a model: a tapped part (a collider under the model) plays its own
/// sound and the model's animation clip of the same name.
/// </summary>
public class MHS_TOUCHEVENT : MonoBehaviour
{
	public MHS_Setting setting = new MHS_Setting();

	public void TouchModelEvent(string colliderName)
	{
		foreach (Transform part in GetComponentsInChildren<Transform>())
		{
			if (part.name == colliderName && part.GetComponent<Collider>() != null)
			{
				AudioSource sound = part.GetComponent<AudioSource>();
				if (sound != null && sound.clip != null)
				{
					sound.Play();
				}
				Animation anim = GetComponentInChildren<Animation>();
				if (anim != null)
				{
					anim.CrossFade(colliderName);
				}
				return;
			}
		}
	}
}

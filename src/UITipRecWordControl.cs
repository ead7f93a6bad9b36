using UnityEngine;

/// <summary>
/// The card-reading tip (word cards, encyclopedia and class-schedule books): shown while enabled.
/// ChangeRecWordUITips switches to the second tip, for books whose prompt_type is "1".
/// </summary>
public class UITipRecWordControl : MonoBehaviour
{
	public Texture[] tipTextures;

	void OnEnable()
	{
		GetComponent<Renderer>().enabled = true;
	}

	void OnDisable()
	{
		GetComponent<Renderer>().enabled = false;
	}

	public void ChangeRecWordUITips()
	{
		GetComponent<Renderer>().material.mainTexture = tipTextures[1];
	}
}

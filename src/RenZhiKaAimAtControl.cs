using UnityEngine;

/// <summary>
/// The aim overlay of card recognition, on "RenZhiAimAtUI": SetAimAtUITex shows state 0
/// (searching), 1 (card in the aim) or 2 (card recognised), -1 hides it; PlayAudioAnimation
/// shows the speaker of a card's audio: 1 playing, 0 still, -1 hidden.
/// </summary>
public class RenZhiKaAimAtControl : MonoBehaviour
{
	public static RenZhiKaAimAtControl instance;

	public Texture[] aimAtTextures;
	public Animation audioAnimation;

	void Awake()
	{
		instance = this;
	}

	public void SetAimAtUITex(int index)
	{
		Renderer aimAtRenderer = GetComponent<Renderer>();
		aimAtRenderer.enabled = index >= 0;
		if (index >= 0)
		{
			aimAtRenderer.material.mainTexture = aimAtTextures[index];
		}
	}

	public void PlayAudioAnimation(int state)
	{
		audioAnimation.gameObject.SetActive(state >= 0);
		if (state == 1)
		{
			audioAnimation.Play();
		}
		else
		{
			audioAnimation.Stop();
		}
	}
}

using UnityEngine;

/// <summary>
/// Swaps a 2D button's texture: the pressed look while touched, the normal (clickable) look
/// otherwise.
/// </summary>
public class SetUITextures : MonoBehaviour
{
	public Texture m_PressTexture;
	public Texture m_ClickTexture;

	public void SetPressTexture()
	{
		GetComponent<Renderer>().material.mainTexture = m_PressTexture;
	}

	public void SetClickTexture()
	{
		GetComponent<Renderer>().material.mainTexture = m_ClickTexture;
	}
}

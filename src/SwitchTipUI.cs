using UnityEngine;

/// <summary>
/// Guide tip shown on the scan UI (GameGlobal.tipUI): one texture per tip.
/// </summary>
public class SwitchTipUI : MonoBehaviour
{
	public Texture[] tipTextures;

	/// <summary>Shows the tip UI with tip index.</summary>
	public void EnableUI(int index)
	{
		GameGlobal.tipUI.GetComponent<Renderer>().enabled = true;
		SwitchTipUIS(index);
	}

	/// <summary>The tip UI shows tip index from now on.</summary>
	public void SwitchTipUIS(int index)
	{
		GameGlobal.tipUI.GetComponent<Renderer>().material.mainTexture = tipTextures[index];
	}
}

using UnityEngine;

/// <summary>
/// DIY lamp scan: 0 to 3 stars for how well the camera sees the page (GameControl.UpdateNFTStats
/// maps the tracker's NFT stats to them).
/// </summary>
public class NftStartValueCrlNGUI : MonoBehaviour
{
	/// <summary>The three star images, lit from the first.</summary>
	public GameObject[] stars;

	public void RecognitionZeroStart()
	{
		ShowStars(0);
	}

	public void RecognitionOneStart()
	{
		ShowStars(1);
	}

	public void RecognitionTwoStart()
	{
		ShowStars(2);
	}

	public void RecognitionThreeStart()
	{
		ShowStars(3);
	}

	void ShowStars(int count)
	{
		for (int i = 0; i < stars.Length; i++)
		{
			stars[i].SetActive(i < count);
		}
	}
}

using UnityEngine;

/// <summary>
/// The camera-background plane (the camera image behind the scene, on this object's renderer)
/// and the switches of page tracking (NFT) and card recognition. m_needCloseBg comes from an
/// action's camera_background "1": its model is shown without the camera image.
/// </summary>
public class VideoPlaneControl : MonoBehaviour
{
	public static VideoPlaneControl Instance;

	public bool m_needCloseBg = false;

	void Awake()
	{
		Instance = this;
	}

	public void openVideoPlaneFunc()
	{
		GetComponent<Renderer>().enabled = true;
	}

	public void closeVideoPlaneFunc()
	{
		GetComponent<Renderer>().enabled = false;
	}

	public void openNFTFunc()
	{
		Globals.TrackMgr.RunFrameTrack = true;
	}

	public void closeNFTFunc()
	{
		Globals.TrackMgr.RunFrameTrack = false;
	}

	public void openOrCloseBg()
	{
		if (m_needCloseBg)
		{
			closeVideoPlaneFunc();
		}
		else
		{
			openVideoPlaneFunc();
		}
	}

	public void openOrCloseNFT()
	{
		if (m_needCloseBg)
		{
			closeNFTFunc();
		}
		else
		{
			openNFTFunc();
		}
	}

	public void openOrCloseReg()
	{
		Globals.TrackMgr.RunRecognition = !m_needCloseBg;
	}
}

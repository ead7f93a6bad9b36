using UnityEngine;

/// <summary>
/// SDK scene component for the camera image; TrackerManager keeps its tracking values current.
/// </summary>
public class VideoCam : MonoBehaviour {
	public static VideoCam instance;

	/// <summary>Camera image size in pixels, as the native tracker captures it.</summary>
	public static int Width {
		get { return milpc.MILThread_GetCamImageWidth(); }
	}

	public static int Height {
		get { return milpc.MILThread_GetCamImageHeight(); }
	}

	/// <summary>Card id recognised last, -1 for none; set -1 to have a card in view count again.</summary>
	public int recognitionIDValue = -1;
	/// <summary>Tracking quality 0..1.</summary>
	public float nftStatsValue;
	public int setTemplateModeValue;

	public int getRecognitionIDValue {
		get { return recognitionIDValue; }
	}

	void Awake() {
		instance = this;
	}

	void OnDestroy() {
		if (instance == this)
			instance = null;
	}
}

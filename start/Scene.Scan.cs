using UnityEngine;

public static partial class Scene
{
	/// <summary>
	/// The scan session: GameControl, the book parsers (VXMLParse, VJsonParse) and MXRSDKFunction
	/// on "GameControl" with GameControl's inspector fields (the video plane prefab, the scan UI,
	/// the shake prompt, the camera image material, the card tip, the scene's light); the camera
	/// image plane behind everything (VideoPlaneControl); "Sound" with the 14 tip sounds; and
	/// "ScanUI" with the scan frame and line (DrawLineMove) and the tip and aim overlays that
	/// GameControl finds by name. The overlays stay active and show or hide by their renderers.
	/// </summary>
	static partial void BuildScan(GameObject gameControl)
	{
		GameControl control = gameControl.AddComponent<GameControl>();
		gameControl.AddComponent<VXMLParse>();
		gameControl.AddComponent<VJsonParse>();
		gameControl.AddComponent<MXRSDKFunction>();
		control.videoGameObject = Prefab("VideoTrackingPlane : MeshRenderer enabled=false; MoviePlayTrackControl; MoviePlayer enabled=false");
		control.LightsInScene = new[] { Add("Directional Light", null) };

		GameObject videoPlane = Add("VideoPlane", Camera, typeof(MeshRenderer), typeof(VideoPlaneControl));
		videoPlane.transform.localPosition = new Vector3(0f, 0f, 900f);
		control.cameraShowMat = videoPlane.GetComponent<Renderer>().material;

		// Built inactive, like everything below, so that the fields are set before Awake.
		GameObject sound = new GameObject("Sound");
		sound.SetActive(false);
		SoundControl soundControl = sound.AddComponent<SoundControl>();
		soundControl.soundClips = new AudioClip[14];
		for (int i = 0; i < soundControl.soundClips.Length; i++)
		{
			soundControl.soundClips[i] = new AudioClip { name = "Tip" + i };
		}
		sound.SetActive(true);

		GameObject scanUI = new GameObject("ScanUI");
		scanUI.SetActive(false);
		control.ScanUI = scanUI;
		foreach (string name in new[] { "ScanFrame", "SaoMiao", "TipUI", "AimATUI", "ModelPositionTip" })
		{
			Add(name, scanUI, typeof(MeshRenderer));
		}
		Add("WaterMark", scanUI, typeof(MeshRenderer), typeof(ResetUIPosAndScale));
		Add("Finger", Add("FingerTip", scanUI), typeof(MeshRenderer));

		DrawLineMove lineMove = scanUI.AddComponent<DrawLineMove>();
		lineMove.line = Add("ScanLine", scanUI, typeof(MeshRenderer));
		lineMove.enabled = false;

		control.yaoyiyaoUI = Add("YaoYiYaoUI", scanUI, typeof(MeshRenderer));
		control.yaoyiyaoUI.SetActive(false);
		scanUI.AddComponent<YaoYiYaoScript>().phoneIcon = control.yaoyiyaoUI.transform;

		RenZhiKaAimAtControl aimAt = Add("RenZhiAimAtUI", scanUI, typeof(MeshRenderer), typeof(RenZhiKaAimAtControl)).GetComponent<RenZhiKaAimAtControl>();
		aimAt.GetComponent<Renderer>().enabled = false;
		aimAt.aimAtTextures = new Texture[] { new Texture2D(4, 4) { name = "AimSearch" }, new Texture2D(4, 4) { name = "AimCard" }, new Texture2D(4, 4) { name = "AimFound" } };
		aimAt.audioAnimation = Add("AudioAnimation", aimAt.gameObject, typeof(MeshRenderer), typeof(Animation)).GetComponent<Animation>();
		aimAt.audioAnimation.clip = new AnimationClip { name = "Speaker", wrapMode = WrapMode.Loop };
		aimAt.audioAnimation.gameObject.SetActive(false);

		foreach (string name in new[] { "RecWordTipUI", "ScheduleBookTipUI" })
		{
			UITipRecWordControl tip = Add(name, scanUI, typeof(MeshRenderer), typeof(UITipRecWordControl)).GetComponent<UITipRecWordControl>();
			tip.tipTextures = new Texture[] { new Texture2D(4, 4) { name = name + "0" }, new Texture2D(4, 4) { name = name + "1" } };
			tip.GetComponent<Renderer>().enabled = false;
			tip.enabled = false;
		}
		control.RecWordTipUIGM = scanUI.transform.Find("RecWordTipUI").GetComponent<UITipRecWordControl>();
		scanUI.SetActive(true);
	}
}

using UnityEngine;
using UnityEngine.UI;

public static partial class Scene
{
	/// <summary>
	/// The per-mode controllers (each on its own object), the panorama sphere and hot points, the
	/// tip UIs and the DIY lamp's scan UI with GameControl's inspector fields for it.
	/// </summary>
	static partial void BuildModes(GameObject gameControl)
	{
		foreach (System.Type t in new[] { typeof(BaiKeBookControl), typeof(DrawBookControl), typeof(WordRecognitionControl), typeof(ClassScheduleControl),
			typeof(MagicMirrorBookControl), typeof(CourseWareControl), typeof(PuzzleControl), typeof(TaoBaoCardModelControl), typeof(ModelClickControlForProduct) })
		{
			Add(t.Name, null, t);
		}
		Add("SwitchTipUI", null, typeof(SwitchTipUI)).GetComponent<SwitchTipUI>().tipTextures = new Texture[] { new Texture2D(4, 4) };
		UITipControl fingerTip = Add("UITipControl", null, typeof(UITipControl)).GetComponent<UITipControl>();
		fingerTip.rotateTip = Add("RotateTip", fingerTip.gameObject, typeof(MeshRenderer));
		fingerTip.scaleTip = Add("ScaleTip", fingerTip.gameObject, typeof(MeshRenderer));
		fingerTip.HideAllUITip();

		// Panorama: the sphere round the camera and the hot point prefabs.
		PanoramaControl panorama = Add("PanoramaControl", null, typeof(PanoramaControl)).GetComponent<PanoramaControl>();
		panorama.panoSphere = Add("PanoSphere", panorama.gameObject, typeof(MeshRenderer));
		panorama.panoSphere.SetActive(false);
		PointControl points = gameControl.AddComponent<PointControl>();
		points.scenePoint = Prefab("ScenePoint : ScenePoint; AudioSource");
		points.videoPoint = Prefab("VideoPoint : VideoPoint\nVideoPoint/Plane : MeshRenderer enabled=false; TweenScale enabled=false\nVideoPoint/Frame : MeshRenderer");
		points.websitePoint = Prefab("WebsitePoint : WebsitePoint\nWebsitePoint/Biao : MeshRenderer");
		points.moviePlayer = Add("PanoMoviePlayer", null, typeof(MoviePlayer)).GetComponent<MoviePlayer>();

		// DIY lamp: shot button, scan frame and the star display; the lamp model.
		GameControl control = gameControl.GetComponent<GameControl>();
		control.ShenDeng = Prefab("ShenDeng : MeshRenderer");
		GameObject stars = Add("NftStars", null, typeof(RectTransform), typeof(Image), typeof(NftStartValueCrlNGUI));
		control.mNftStartValueCrl = stars.GetComponent<NftStartValueCrlNGUI>();
		control.mNftStartValueCrl.stars = new[] { Add("Star1", stars, typeof(RectTransform), typeof(Image)), Add("Star2", stars, typeof(RectTransform), typeof(Image)), Add("Star3", stars, typeof(RectTransform), typeof(Image)) };
		control.ShenDengUIList = new[] { Add("ShenDengShotButton", null, typeof(RectTransform), typeof(Image), typeof(Button)), Add("ShenDengScanFrame", null, typeof(RectTransform), typeof(Image)), stars };
		control.ShenDengShotBtnUI = new Sprite[3];
		for (int i = 0; i < 3; i++)
		{
			control.ShenDengShotBtnUI[i] = Sprite.Create(new Texture2D(4, 4) { name = "ShotButton" + i }, new Rect(0, 0, 4, 4), Vector2.zero);
		}
		foreach (GameObject ui in control.ShenDengUIList)
		{
			ui.SetActive(false);
		}
	}
}

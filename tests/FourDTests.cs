/*
 * Drives the enlarged 4D view through GameControl messages and checks what each one leaves in the
 * scene. Each test opens a fresh copy of the sample book, optionally writes a text model bundle
 * into it, and sends "ShowFourDModelDetailEvent" with a model path. It then taps, drags or pinches
 * through Engine and asserts on the model the 4D control holds. The helpers share the per-test
 * data root, and Open must run before Bundle or any message. The last test builds its own bare
 * scene to exercise GestureControlForARGyro alone.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The enlarged 4D view and a page model's placement, driven through GameControl with the sample
/// book (example/), taps on the model's colliders, and the gesture rules.
/// </summary>
public class FourDTests
{
	/// <summary>
	/// Data root of this test's book copy, set by Open and read by Bundle and the marker paths;
	/// xUnit makes a new instance per test, so no two tests share it.
	/// </summary>
	string root;

	/// <summary>
	/// Order matters: the camera feed is cleared and the scene built on the new root before the
	/// book JSON is loaded, so no marker is seen while the book loads.
	/// </summary>
	void Open()
	{
		root = SampleBook.Copy();
		Scene.munnarpc_set_camera(null);
		Scene.Build(root);
		Scene.Host.Print = false;
		Send("LoadBookMarker", SampleBook.Json);
	}

	static void Send(string method, string argument = null)
	{
		// The three frames after the message let work the handler spreads over later frames finish
		// before the caller asserts.
		Engine.SendMessage("GameControl", method, argument);
		Engine.Frame(3);
	}

	/// <summary>A model bundle of the book, models/name + the version suffix.</summary>
	void Bundle(string name, string lines)
	{
		// The file name is what a ".mxrfbx" model path resolves to, so "models/dino.mxrfbx" loads
		// the "dino" bundle written here. Each line of text names an object path, then its
		// components separated by ";", with field settings given as name=value.
		File.WriteAllText(SampleBook.BookFile(root, "models/" + name + "5x_android.unity3d"), "AssetBundle\n" + lines);
	}

	static GameObject FourDModel
	{
		// Null once the model is destroyed or when none was shown.
		get { return GameGlobal.m_fourdexperiencecontrol.getFourDModelGameObject; }
	}

	static void Tap(Transform target)
	{
		// Taps at the screen point of the transform's position, so whatever collider the main
		// camera's ray meets there takes the tap.
		Vector3 p = Camera.main.WorldToScreenPoint(target.position);
		Engine.Tap(new Vector2(p.x, p.y));
	}

	static void Drag(Vector2 from, Vector2 to)
	{
		// Each touch phase gets its own frame so the gesture code sees down, move and up
		// separately.
		Engine.TouchDown(from);
		Engine.Frame();
		Engine.TouchMove(to);
		Engine.Frame();
		Engine.TouchUp();
		Engine.Frame();
	}

	static void NoExceptions()
	{
		// Any logged exception fails the test, even one the message handlers caught and logged.
		Assert.DoesNotContain(Engine.Logs, l => l.StartsWith("Exception:"));
	}

	[Fact]
	public void FourDModelStandsBeforeTheCameraTakesGesturesAndGoes()
	{
		Open();
		Send("ShowFourDModelDetailEvent", "sample_book/models/car.mxrfbx");
		GameObject car = FourDModel;
		Assert.Equal("Car(Clone)", car.name);
		Assert.Equal(DreamBookModes.FourDExperienceMode, GameGlobal.m_gamecontrol.dreamBookMode);
		Assert.Same(Camera.main.transform, car.transform.parent);
		// The model hangs from the camera 3 units ahead and half a unit below.
		Assert.Equal(new Vector3(0f, -0.5f, 3f), car.transform.localPosition);
		Assert.Contains("MsgRemoveModelLoadingView", Scene.Host.Received);

		// No gyroscope here: a sideways drag of a quarter screen spins it a quarter turn.
		Drag(new Vector2(400f, 300f), new Vector2(400f + Screen.width / 4f, 300f));
		// localEulerAngles lies in [0, 360), so a quarter turn the negative way reads as 270.
		Assert.Equal(270f, car.transform.localEulerAngles.y, 2);
		Send("ResetModelPosAndScale");
		Assert.Equal(Quaternion.identity, car.transform.localRotation);

		Send("DestroyFourDModel");
		// Unity's overloaded == makes a destroyed object compare equal to null.
		Assert.True(car == null);
		Assert.Null(FourDModel);
		NoExceptions();
	}

	[Fact]
	public void MissingFourDModelIsLeftToDownloadAndNothingShows()
	{
		Open();
		Send("ShowFourDModelDetailEvent", "sample_book/models/dino.mxrfbx");
		// No "dino" bundle exists in this test's copy, so the path is only recorded as the one to
		// download.
		Assert.Equal("sample_book/models/dino.mxrfbx", GameGlobal.downLoadingModelPath);
		Assert.Null(FourDModel);
		Assert.DoesNotContain(Camera.main.GetComponentsInChildren<Transform>(), t => t.name.EndsWith("(Clone)"));
		NoExceptions();
	}

	[Fact]
	public void AGameShownInTheEnlargedViewEndsLoading()
	{
		Open();
		// Marks the next path as a game, so the ".unity3d" path below loads as a game bundle and
		// two seconds are allowed for it.
		Send("IsGameTypeModel");
		Send("ShowFourDModelDetailEvent", "sample_book/games/race5x_android.unity3d");
		Engine.Run(2f);
		Assert.Equal("Race(Clone)", FourDModel.name);
		Assert.False(GameGlobal.m_fourdexperiencecontrol.getIsModelLoading);
		NoExceptions();
	}

	[Fact]
	public void TapOnAColliderReachesTheModelsTouchEventOrItsNewerAnimationControl()
	{
		Open();
		Bundle("dino", "Dino : MHS_TOUCHEVENT; Animation\nDino/Head : BoxCollider; Transform localPosition=0,1,0\n");
		Send("ShowFourDModelDetailEvent", "sample_book/models/dino.mxrfbx");
		Tap(FourDModel.transform.Find("Head"));
		// Through MHS_TOUCHEVENT the tapped collider's name, "Head", is the animation that plays.
		Assert.True(FourDModel.GetComponent<Animation>().IsPlaying("Head"));

		// A model with a tap-to-animate setting gets its control, which takes the tap instead.
		Bundle("robo", "Robo : MHS_TOUCHEVENT; ModelAnimationTouchSetting_V103 touchAnimations=Head:Nod; Animation\nRobo/Head : BoxCollider; Transform localPosition=0,1,0\n");
		Send("ShowFourDModelDetailEvent", "sample_book/models/robo.mxrfbx");
		Assert.NotNull(FourDModel.GetComponent<ModelAnimationTouchControl_V103>());
		Tap(FourDModel.transform.Find("Head"));
		Assert.True(FourDModel.GetComponent<Animation>().IsPlaying("Nod"));
		NoExceptions();
	}

	[Fact]
	public void CollectingPointsThatComeWithTheModelAreTakenInOrder()
	{
		Open();
		// The eggs sit 4 units in front of the model, so a tap reaches each egg's own collider.
		Bundle("hunt", "Hunt : MeshRenderer\nHunt/CollectPoint : CollectPoint\nHunt/CollectPoint/Egg1 : BoxCollider; Transform localPosition=0,0,4\nHunt/CollectPoint/Egg2 : BoxCollider; Transform localPosition=2,0,4\n");
		Send("ShowFourDModelDetailEvent", "sample_book/models/hunt.mxrfbx");
		GameObject points = GameObject.Find("CollectPoint");
		// The points are moved out of the model to the scene root, yet they still go with it when
		// the model is destroyed.
		Assert.Null(points.transform.parent);
		Transform egg1 = points.transform.Find("Egg1"), egg2 = points.transform.Find("Egg2");

		Tap(egg2);
		// Egg2 tapped before Egg1 stays, so the points must be taken in order.
		Assert.True(egg2.gameObject.activeSelf);
		Tap(egg1);
		Tap(egg2);
		Assert.False(egg1.gameObject.activeSelf);
		Assert.False(egg2.gameObject.activeSelf);

		Send("DestroyFourDModel");
		Assert.True(points == null);
		NoExceptions();
	}

	[Fact]
	public void AModelSystemSetUpByItsBundleTakesTheCameraRoundItAtItsRadius()
	{
		Open();
		// References to the bundle's objects and assets, and list elements by index.
		Bundle("deer", "Deer : BoxCollider; Animation; MagicModelSystem PathSystem.CameraTrackObj=Deer TimeDelayEventSystem.0.EventName=PlayAudio TimeDelayEventSystem.0.Target=Deer/Voice\n"
			+ "Deer/Voice : AudioSource\nDeer/Ctrl : AniPlayCtrl m_MagicModelSystem=Deer m_EventAudio=Deer/Voice m_TeachAudio=Deer/Voice m_PlayAnimDatas.0.m_Anim=Jump m_PlayAnimDatas.0.m_ActionClip=Roar "
			+ "m_PlayAnimDatas.0.m_PlayTime=2 m_PlayAnimDatas.0.m_Radius=2 m_PlayAnimDatas.0.m_RotateCirle=0.5 m_PlayAnimDatas.0.showIndexs.0=0\nRoar : AudioClip length=1\n");
		Send("ShowFourDModelDetailEvent", "sample_book/models/deer.mxrfbx");
		// Arms the controller's play data, step 0, before the tap.
		Engine.SendMessage("Ctrl", "SetPlayAnimation", null);
		// Taken before the tap, because the model then moves with the camera while the circle
		// stays round this point.
		Vector3 centre = FourDModel.transform.position;
		Tap(FourDModel.transform);
		AudioSource voice = FourDModel.transform.Find("Voice").GetComponent<AudioSource>();
		Assert.Equal("Roar", voice.clip.name);
		Assert.True(voice.isPlaying);
		Assert.True(FourDModel.GetComponent<Animation>().IsPlaying("Jump"));

		// The model hangs under the camera; the camera still circles where the deer stood.
		Engine.Run(1.8f);
		for (int i = 0; i < 3; i++)
		{
			Assert.Equal(2f, Vector3.Distance(centre, Camera.main.transform.position), 2);
			Engine.Run(0.5f);
		}
		// Half a round: behind the deer.
		Assert.Equal(centre.z + 2f, Camera.main.transform.position.z, 1);
		NoExceptions();
	}

	[Fact]
	public void PageModelGoesToTheEnlargedViewWhenItsPageIsLostAndBack()
	{
		Open();
		// The special-style scene (an inspector setting of GameControl).
		GameGlobal.m_gamecontrol.isDrataToFun = true;
		// Page 2's marker image becomes the camera feed, so the page and its btn_model button are
		// tracked.
		Scene.munnarpc_set_camera(SampleBook.BookFile(root, "markers/page2.png"));
		Engine.Frame(3);
		Vector3 p = Camera.main.WorldToScreenPoint(GameObject.Find("btn_model").transform.position);
		Engine.Tap(new Vector2(p.x, p.y));
		Engine.Frame();
		GameObject car = GameGlobal.m_gamecontrol.customBookModelGameObject;
		Assert.Equal("LoadModel", car.transform.parent.name);

		// Losing the marker detaches the model and places it 3.5 units before the origin in world
		// space.
		Scene.munnarpc_set_camera(null);
		Engine.Frame(3);
		Assert.Null(car.transform.parent);
		Assert.Equal(new Vector3(0f, -0.5f, 3.5f), car.transform.position);
		Assert.True(car.GetComponent<GestureControlForARGyro>().isNormalToFourDMode);

		Scene.munnarpc_set_camera(SampleBook.BookFile(root, "markers/page2.png"));
		Engine.Frame(3);
		Assert.Equal("LoadModel", car.transform.parent.name);
		Assert.Equal(Vector3.zero, car.transform.localPosition);
		Assert.False(car.GetComponent<GestureControlForARGyro>().isNormalToFourDMode);
		NoExceptions();
	}

	[Fact]
	public void ModelUIIsLaidOutAgainWhenTheScreenTurns()
	{
		Open();
		Bundle("sign", "Sign : MeshRenderer\nSign/Panel : UIController; Transform localPosition=64,96,0\n");
		Send("ShowFourDModelDetailEvent", "sample_book/models/sign.mxrfbx");
		Transform panel = FourDModel.transform.Find("Panel");
		Assert.Equal(new Vector3(108f, 192f, 0f), panel.localPosition);

		Send("MsgChangeToLandScape");
		Assert.Equal(new Vector3(192f, 108f, 0f), panel.localPosition);

		// No model UI of the current mode: nothing to lay out.
		Send("ModelUIReset");
		NoExceptions();
	}

	/// <summary>
	/// Both fingers go down in the same frame so the gesture reads them as one pinch.
	/// </summary>
	static void TwoFingers(Vector2 a, Vector2 b, Vector2 toA, Vector2 toB)
	{
		Engine.TouchDown(a, 0);
		Engine.TouchDown(b, 1);
		Engine.Frame();
		Engine.TouchMove(toA, 0);
		Engine.TouchMove(toB, 1);
		Engine.Frame();
		Engine.TouchUp(0);
		Engine.TouchUp(1);
		Engine.Frame();
	}

	[Fact]
	public void GesturesTurnByModeScaleAndMoveOnlyWhileTheModelMay()
	{
		Scene.munnarpc_set_camera(null);
		Scene.Build(Path.Combine(Path.GetTempPath(), "gestures-test"));
		GameObject model = Scene.Add("Model", null, typeof(GestureControlForARGyro));
		model.transform.position = new Vector3(0f, 0f, 5f);
		Vector2 centre = new Vector2(540f, 960f), side = new Vector2(100f, 0f), up = new Vector2(0f, 270f);

		// On the page (the default) an up-down drag does nothing; before a fixed camera it tilts
		// the model a quarter turn.
		Drag(centre, centre + up);
		Assert.Equal(Quaternion.identity, model.transform.rotation);
		// Only after switching to the 4D-experience mode does the same 270-pixel up drag tilt the
		// model.
		model.GetComponent<GestureControlForARGyro>().switchGestureMode(GestureControlForARGyro.GestureMode.FourDExperienceMode);
		Drag(centre, centre + up);
		Assert.Equal(90f, model.transform.eulerAngles.x, 2);

		// Fingers spreading from 200 to 400 pixels apart double its size; moving together they
		// carry it along only while it may move.
		TwoFingers(centre - side, centre + side, centre - side * 2f + up, centre + side * 2f + up);
		Assert.Equal(2f, model.transform.localScale.x, 4);
		Assert.Equal(new Vector3(0f, 0f, 5f), model.transform.position);
		// canMove is a shared static; the finally resets it so later tests start with the model
		// fixed.
		GameGlobal.canMove = true;
		try
		{
			TwoFingers(centre - side, centre + side, centre - side + up, centre + side + up);
		}
		finally
		{
			GameGlobal.canMove = false;
		}
		Vector3 onScreen = Camera.main.WorldToScreenPoint(model.transform.position);
		// Moving both fingers up 270 pixels moves the model up 270 on screen, from y 960 to 1230,
		// at the same depth of 5.
		Assert.Equal(960f + 270f, onScreen.y, 2);
		Assert.Equal(5f, onScreen.z, 3);
		NoExceptions();
	}
}

/*
 * Drives a scan session against a copy of the sample book and checks what the scene and the host
 * receive. Each test calls Open, or builds the scene itself, then alternates Send, See and Tap and
 * asserts on Host.Received, tagged buttons, loaded models, players and sounds. Send delivers a
 * named method and an optional string to GameControl, See points the camera at a page picture or
 * at nothing, and Tap taps an object where the main camera projects it. Each helper then advances
 * a few frames. The helpers share the scene globals and root, so Open (or Build) must come before
 * See.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The scan session with the sample book, driven as the host and the camera
/// drive it (UnitySendMessage to GameControl, the tracker's camera file, taps).
/// </summary>
public class ScanSessionTests
{
	/// <summary>
	/// Folder of the book copy, set by Open or by a test that builds its own scene; See resolves
	/// page pictures under it, so it must be set first.
	/// </summary>
	string root;

	/// <summary>
	/// Shorthand for the scene's host, whose Received list holds the message strings the tests
	/// search and sometimes clear.
	/// </summary>
	HostActivity Host
	{
		get { return Scene.Host; }
	}

	void Open()
	{
		// Every test using Open starts here: a fresh copy, the camera cleared before Build so no
		// page is in view, Host.Print off, then the sample JSON sent through LoadBookMarker.
		root = SampleBook.Copy();
		Scene.munnarpc_set_camera(null);
		Scene.Build(root);
		Scene.Host.Print = false;
		Send("LoadBookMarker", SampleBook.Json);
	}

	static void Send(string method, string argument = null)
	{
		// Two frames follow each message, so effects applied on the next frame are in place before
		// the caller asserts.
		Engine.SendMessage("GameControl", method, argument);
		Engine.Frame(2);
	}

	/// <summary>The camera sees page 1 or 2 of the book, or no page (0).</summary>
	void See(int page)
	{
		// Page 0 means a null camera file, nothing in view; page n means markers/page{n}.png in
		// the copy, so See(2) shows markers/page2.png. Three frames let tracking report the
		// change.
		Scene.munnarpc_set_camera(page == 0 ? null : SampleBook.BookFile(root, "markers/page" + page + ".png"));
		Engine.Frame(3);
	}

	static void Tap(string objectName)
	{
		// GameObject.Find returns only active objects, so a hidden button cannot be tapped this
		// way and the lookup would throw on null.
		Engine.Tap(ScreenPoint(GameObject.Find(objectName)));
		Engine.Frame();
	}

	static Vector2 ScreenPoint(GameObject target)
	{
		// Keeps screen x and y and drops depth; y counts from the bottom, which is why click
		// asserts expect Screen.height minus y.
		Vector3 p = Camera.main.WorldToScreenPoint(target.transform.position);
		return new Vector2(p.x, p.y);
	}

	static string[] Shown(string tag)
	{
		// FindGameObjectsWithTag returns active objects only, and names are sorted so asserts can
		// compare with a fixed array whatever the scene order.
		return GameObject.FindGameObjectsWithTag(tag).Select(b => b.name).OrderBy(n => n).ToArray();
	}

	static GameObject Model(string name)
	{
		// Models are instantiated clones under LoadModel with the (Clone) suffix; Transform.Find
		// also finds inactive children, so a hidden model is still returned, while one moved
		// elsewhere gives null.
		Transform model = GameObject.Find("LoadModel").transform.Find(name + "(Clone)");
		return model == null ? null : model.gameObject;
	}

	static AudioSource TipSound(int index)
	{
		// Index counts the AudioSource components on Sound in their component order, from zero.
		return GameObject.Find("Sound").GetComponents<AudioSource>()[index];
	}

	static void NoExceptions()
	{
		// Fails on any logged line starting with Exception:, catching errors the scene logged
		// without throwing into the test.
		Assert.DoesNotContain(Engine.Logs, l => l.StartsWith("Exception:"));
	}

	[Fact]
	public void OpenBookAndSeePage2ShowsItsButtons()
	{
		Open();
		// Loading the book JSON puts GameControl in CustomBooksMode and asks the host to show
		// header and footer.
		Assert.Equal(DreamBookModes.CustomBooksMode, GameGlobal.m_gamecontrol.dreamBookMode);
		Assert.Contains("MsgSetHeadFooterVisibility True", Host.Received);

		See(2);
		// Page 2 is reported as marker index 1: the index counts from zero.
		Assert.Contains("MsgSetCurMarkerIndex 1", Host.Received);
		Assert.Equal(new[] { "btn_game", "btn_link", "btn_model", "btn_video" }, Shown("OnLineButton"));
		Assert.Equal(new[] { "my_note" }, Shown("CustomButton"));
		// The buttons sit under the TrackMarker object, so they follow its pose and visibility.
		Assert.Equal("TrackMarker", GameObject.Find("btn_model").transform.parent.gameObject.tag);
		Assert.True(GameGlobal.m_gamecontrol.yaoyiyaoUI.activeSelf);
		NoExceptions();
	}

	[Fact]
	public void MalformedJsonKeepsTheBookAndAnotherBookTracksItsOwnPages()
	{
		Open();
		// Malformed JSON leaves Book.instance() on the sample's book_id, and its pages still
		// track.
		Send("LoadBookMarker", "{\"book_id\": broken");
		Assert.Equal(SampleBook.Id, Book.instance().book_id);
		See(2);
		Assert.Contains("MsgSetCurMarkerIndex 1", Host.Received);

		// A second book, opened with page 2 still in view: its buttons go. Its only page (index 1)
		// uses the picture of the sample's page 1.
		string other = Path.Combine(root, "DreamBook", "other_book");
		// The other book sits under DreamBook in the copy, with others/config.xml and its picture
		// in markers.
		Directory.CreateDirectory(Path.Combine(other, "others"));
		Directory.CreateDirectory(Path.Combine(other, "markers"));
		File.Copy(SampleBook.BookFile(root, "markers/page1.png"), Path.Combine(other, "markers", "p.png"));
		// The config maps marker m5 to /markers/p.png and page_index 1 to m5, matching the
		// "1":"m5" entry in the JSON sent below.
		File.WriteAllText(Path.Combine(other, "others", "config.xml"),
			"<config><markers><marker><id>m5</id><path>/markers/p.png</path></marker></markers><pages><page><page_index>1</page_index><marker_id>m5</marker_id></page></pages></config>");
		// Cleared so the index assert below only sees messages sent after the switch.
		Host.Received.Clear();
		Send("LoadBookMarker", "{\"book_id\":\"other_book\",\"template_id\":\"1\",\"page\":{\"1\":\"m5\"}}");
		// Loading the new book removes the old book's buttons at once, although page 2 is still in
		// view.
		Assert.Empty(Shown("OnLineButton"));
		See(1);
		// Index 0 is the other book's only marker, matched by the copied page 1 picture.
		Assert.Contains("MsgSetCurMarkerIndex 0", Host.Received);
	}

	[Fact]
	public void PageWithoutDataOrOneButtonAndThePageAgain()
	{
		Open();
		// Marks index 0 as missing on the host, so seeing page 1 yields MsgIsNoData and no button
		// click.
		Host.MissingPages.Add(0);
		See(1);
		Assert.Contains("MsgIsNoData", Host.Received);
		Assert.DoesNotContain(Host.Received, m => m.StartsWith("MsgBtnClick"));

		// Page 1's only button runs at once: the host gets the audio, at the screen's centre.
		Host.MissingPages.Clear();
		// Losing the page first makes the next See(1) a fresh appearance of page 1.
		See(0);
		See(1);
		// The message holds a number, the button name, an empty field (the double space) and 540
		// 960, the centre of the 1080 by 1920 screen.
		Assert.Contains("MsgBtnClick 1 btn_audio  540 960", Host.Received);
		Assert.Contains("MsgActiveResetButton", Host.Received);
		Assert.Empty(Shown("OnLineButton"));

		// Page 2's four buttons go when the page is lost and come back when it is seen again.
		See(2);
		See(0);
		Assert.Empty(Shown("OnLineButton"));
		See(2);
		Assert.Equal(4, Shown("OnLineButton").Length);
		NoExceptions();
	}

	[Fact]
	public void ModelButtonShowsTheModelAndAgainSwitchesToGyro()
	{
		Open();
		See(2);
		// The first tap loads the Car clone, records it as customBookModelGameObject and leaves
		// the four buttons.
		Tap("btn_model");
		GameObject car = Model("Car");
		Assert.NotNull(car);
		Assert.Same(car, GameGlobal.m_gamecontrol.customBookModelGameObject);
		Assert.Equal(4, Shown("OnLineButton").Length);

		// A second tap enables GyroGameUpdate on the main camera and detaches the car from its
		// parent.
		Tap("btn_model");
		Assert.True(Camera.main.GetComponent<GyroGameUpdate>().enabled);
		Assert.Null(car.transform.parent);
		NoExceptions();
	}

	[Fact]
	public void SphereModelSurroundsTheCamera()
	{
		// Builds by hand because the copy must change before the scene loads: the config names
		// car_sphere.mxrfbx and the bundle is renamed to car_sphere5x_android.unity3d to match.
		root = SampleBook.Copy();
		string config = SampleBook.BookFile(root, "others/config.xml");
		File.WriteAllText(config, File.ReadAllText(config).Replace("/models/car.mxrfbx", "/models/car_sphere.mxrfbx"));
		File.Move(SampleBook.BookFile(root, "models/car5x_android.unity3d"), SampleBook.BookFile(root, "models/car_sphere5x_android.unity3d"));
		Scene.munnarpc_set_camera(null);
		Scene.Build(root);
		Send("LoadBookMarker", SampleBook.Json);
		See(2);
		Tap("btn_model");
		GameObject car = GameGlobal.m_gamecontrol.customBookModelGameObject;
		// The clone keeps the Car name, but sits at the camera's position with gyro already on.
		Assert.Equal("Car(Clone)", car.name);
		Assert.Equal(Camera.main.transform.position, car.transform.position);
		Assert.True(Camera.main.GetComponent<GyroGameUpdate>().enabled);
		NoExceptions();
	}

	[Fact]
	public void OtherButtonsReachTheHostWithTheirScreenPosition()
	{
		Open();
		See(2);
		Vector2 link = ScreenPoint(GameObject.Find("btn_link"));
		Tap("btn_link");
		// x is unchanged while y is flipped to Screen.height minus the Unity y, so the host gets a
		// top-left origin.
		Assert.Contains("MsgBtnClick 3 btn_link  " + link.x + " " + (Screen.height - link.y), Host.Received);

		Vector2 note = ScreenPoint(GameObject.Find("my_note"));
		Tap("my_note");
		Assert.Contains("MsgBtnClick 4 my_note  " + note.x + " " + (Screen.height - note.y), Host.Received);
		// A tapped custom button is left tinted gray.
		Assert.Equal(Color.gray, GameObject.Find("my_note").GetComponent<Renderer>().material.color);
		NoExceptions();
	}

	[Fact]
	public void LostPageHidesButtonsAndModelUnlessGyro()
	{
		Open();
		See(2);
		Host.Received.Clear();
		See(0);
		// Losing the page reports index -1, hides the buttons and enables m_linemove.
		Assert.Contains("MsgSetCurMarkerIndex -1", Host.Received);
		Assert.Empty(Shown("OnLineButton"));
		Assert.True(GameGlobal.m_linemove.enabled);

		See(2);
		Tap("btn_model");
		GameObject car = Model("Car");
		See(0);
		Assert.Empty(Shown("OnLineButton"));
		// Without gyro, losing the page hides the car.
		Assert.False(car.activeSelf);

		See(2);
		// The same car object shows again with the page, along with the four buttons.
		Assert.True(car.activeSelf);
		Assert.Equal(4, Shown("OnLineButton").Length);

		// After the second tap switches to gyro, a lost page leaves the car shown.
		Tap("btn_model");
		See(0);
		Assert.True(car.activeSelf);
		NoExceptions();
	}

	[Fact]
	public void ALostPageLeavesAModelThatLocksWhenLostOnTheScreenUntilThePageReturns()
	{
		Open();
		// Appended to the bundle before the tap loads the model: it sets lockWhenLost, pos 0,-1,4
		// and scale 2,2,2 for Car.
		File.AppendAllText(SampleBook.BookFile(root, "models/car5x_android.unity3d"), "Car : MHS_TOUCHEVENT setting.lockWhenLost setting.pos=0,-1,4 setting.scale=2,2,2\n");
		See(2);
		Tap("btn_model");
		GameObject car = Model("Car");
		See(0);
		Assert.True(car.activeSelf);
		// When the page is lost the car is reparented to the main camera with the configured local
		// position and scale.
		Assert.Equal(Camera.main.transform, car.transform.parent);
		Assert.Equal(new Vector3(0f, -1f, 4f), car.transform.localPosition);
		Assert.Equal(new Vector3(2f, 2f, 2f), car.transform.localScale);

		See(2);
		// The page's return puts the car back under LoadModel and resets its scale to one.
		Assert.Equal("LoadModel", car.transform.parent.name);
		Assert.Equal(Vector3.one, car.transform.localScale);
		NoExceptions();
	}

	[Fact]
	public void PageVideoPlaysOnThePlaneUntilThePageIsLost()
	{
		Open();
		See(2);
		Tap("btn_video");
		// Five more frames let the video start before the asserts.
		Engine.Frame(5);
		GameObject plane = GameObject.Find("VideoTrackingPlane");
		MoviePlayer player = plane.GetComponent<MoviePlayer>();
		Assert.Equal("LoadModel", plane.transform.parent.name);
		Assert.True(plane.GetComponent<Renderer>().enabled);
		// GetFullPath normalises the player's path so it compares with the BookFile path.
		Assert.Equal(SampleBook.BookFile(root, "videos/page2.mp4"), Path.GetFullPath(player.Movies[0].MovieFile));
		Assert.Equal("page2", plane.GetComponent<Renderer>().material.mainTexture.name);
		// The player status is read through milpc as an int and compared with the VideoStatus
		// value.
		Assert.Equal((int)VideoStatus.VID_STATUS_PLAYING, milpc.MIL_MoviePlayerGetStatus());

		See(0);
		// Losing the page hides the plane and stops the player.
		Assert.False(plane.GetComponent<Renderer>().enabled);
		Assert.Equal((int)VideoStatus.VID_STATUS_STOPPED, milpc.MIL_MoviePlayerGetStatus());
		NoExceptions();
	}

	[Fact]
	public void AVideoWhoseFileIsMissingLeavesThePlaneWithoutAPicture()
	{
		Open();
		See(2);
		Tap("btn_video");
		// After the file is deleted, the second tap leaves the plane enabled with no texture and
		// the player stopped.
		File.Delete(SampleBook.BookFile(root, "videos/page2.mp4"));
		Tap("btn_video");
		Renderer plane = GameObject.Find("VideoTrackingPlane").GetComponent<Renderer>();
		Assert.True(plane.enabled);
		Assert.Null(plane.material.mainTexture);
		Assert.Equal((int)VideoStatus.VID_STATUS_STOPPED, milpc.MIL_MoviePlayerGetStatus());
	}

	[Fact]
	public void ModelShowsWhenTheHostReportsItsDownload()
	{
		Open();
		string bundle = SampleBook.BookFile(root, "models/car5x_android.unity3d");
		// Renaming the bundle to .part makes the tap find no model; renaming it back alone does
		// not load it.
		File.Move(bundle, bundle + ".part");
		See(2);
		Tap("btn_model");
		Assert.Null(Model("Car"));

		File.Move(bundle + ".part", bundle);
		// LoadResSuc with 0 leaves the model unloaded; with 1 the Car clone appears.
		Send("LoadResSuc", "0");
		Assert.Null(Model("Car"));
		Send("LoadResSuc", "1");
		Assert.NotNull(Model("Car"));
		NoExceptions();
	}

	[Fact]
	public void GameLoadsAndGameOverShowsTheLinkedModel()
	{
		Open();
		See(2);
		// btn_game loads the Race clone and asks the host to hide its head views.
		Tap("btn_game");
		Assert.NotNull(Model("Race"));
		Assert.Contains("MsgHideHeadViews", Host.Received);

		// Gameshowmodel removes Race, shows the linked Truck and asks the host to show head views
		// again.
		Send("Gameshowmodel");
		Assert.Null(Model("Race"));
		Assert.NotNull(Model("Truck"));
		Assert.Contains("MsgShowHeadViews", Host.Received);

		// After Back the page seen again has its buttons.
		Send("ResetParameterWhenBack");
		// Back, a lost page and the page again must restore a working btn_link.
		See(0);
		See(2);
		Tap("btn_link");
		Assert.Contains(Host.Received, m => m.StartsWith("MsgBtnClick 3 btn_link"));
		NoExceptions();
	}

	[Fact]
	public void BackResetsTheScanAndTellsTheHost()
	{
		Open();
		// With no model open, Back sends MsgClickBackBtnWhenCustomBooksMode.
		Send("ResetParameterWhenBack");
		Assert.Contains("MsgClickBackBtnWhenCustomBooksMode", Host.Received);

		See(2);
		Tap("btn_model");
		Host.Received.Clear();
		// With a model open, Back sends MsgIsScanMode instead, hides the car and leaves gyro off.
		Send("ResetParameterWhenBack");
		Assert.Contains("MsgIsScanMode", Host.Received);
		Assert.DoesNotContain("MsgClickBackBtnWhenCustomBooksMode", Host.Received);
		Assert.False(Model("Car").activeSelf);
		Assert.False(Camera.main.GetComponent<GyroGameUpdate>().enabled);
		NoExceptions();
	}

	[Fact]
	public void SpokenRemindersUntilAPageAndTheFingerTipOnce()
	{
		Open();
		// ShowGuideUITip starts tip sound 6; after 12.2 seconds of run time without a page, sound
		// 7 plays.
		Send("ShowGuideUITip");
		Assert.True(TipSound(6).isPlaying);
		Engine.Run(12.2f);
		Assert.True(TipSound(7).isPlaying);
		// Seeing a page stops sound 7 and starts 5, and sound 8 has not played 12.2 seconds later.
		See(2);
		Assert.False(TipSound(7).isPlaying);
		Assert.True(TipSound(5).isPlaying);
		Engine.Run(12.2f);
		Assert.False(TipSound(8).isPlaying);

		// Deleting the key makes the finger tip count as unseen; about a second after the model
		// tap the key is set to 1.
		PlayerPrefs.DeleteKey("ShowFingerUITip");
		Tap("btn_model");
		Engine.Run(1.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("ShowFingerUITip"));
		NoExceptions();
	}

	[Fact]
	public void OrientationMessagesTurnTheScreenAndRescaleTheScanUI()
	{
		Open();
		// Landscape scales ScanUI by 1.8 and FingerTip x to 1080/640*1.3, which is 2.19375,
		// checked to three decimals.
		Send("MsgChangeToLandScape");
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		Assert.Equal(Vector3.one * 1.8f, GameGlobal.m_gamecontrol.ScanUI.transform.localScale);
		Assert.Equal(1080f / 640f * 1.3f, GameObject.Find("FingerTip").transform.localScale.x, 3);

		// Portrait restores ScanUI to one and sets RecWordTipUI x to 594*1080/640, which is
		// 1002.375.
		Send("MsgChangeToPortrait");
		Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
		Assert.Equal(Vector3.one, GameGlobal.m_gamecontrol.ScanUI.transform.localScale);
		Assert.Equal(594f * 1080f / 640f, GameObject.Find("RecWordTipUI").transform.localScale.x, 3);

		// This message also turns the screen but clears the static canChange, so the test sets it
		// back for later tests.
		Send("MsgGetOfflineOritation", "Landscape");
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		Assert.False(ResetUIPosAndScale.canChange);
		ResetUIPosAndScale.canChange = true;
		NoExceptions();
	}

	[Fact]
	public void CameraSwitchMirrorsAndBackgroundAndRecognitionToggle()
	{
		Open();
		// Both values are static and may carry over from earlier tests, so they are read first;
		// each switch flips both, and _YAxis takes the new mirroring value.
		int mirroring = TELLALORFunctionS.mirroring;
		bool mirror = Globals.TrackOptions.trackOptions.MIRROR;
		Send("MsgFrontCameraSwitch");
		Assert.Equal(1 - mirroring, TELLALORFunctionS.mirroring);
		Assert.Equal(!mirror, Globals.TrackOptions.trackOptions.MIRROR);
		Assert.Equal(1 - mirroring, GameGlobal.m_gamecontrol.cameraShowMat.GetFloat("_YAxis"));
		// A second switch restores the starting mirroring.
		Send("MsgFrontCameraSwitch");
		Assert.Equal(mirroring, TELLALORFunctionS.mirroring);

		// MsgCloseCamBg and MsgOpenCamBg toggle the VideoPlane renderer.
		Send("MsgCloseCamBg");
		Assert.False(GameObject.Find("VideoPlane").GetComponent<Renderer>().enabled);
		Send("MsgOpenCamBg");
		Assert.True(GameObject.Find("VideoPlane").GetComponent<Renderer>().enabled);

		// With recognition closed page 2 reports no index; reopening reports index 1 within three
		// frames while the page is still in view.
		Send("MsgCloseRecFunc");
		See(2);
		Assert.DoesNotContain("MsgSetCurMarkerIndex 1", Host.Received);
		Send("MsgOpenRecFunc");
		Engine.Frame(3);
		Assert.Contains("MsgSetCurMarkerIndex 1", Host.Received);
		NoExceptions();
	}

	[Fact]
	public void PickerStopsTrackingAndCaptureWritesPictures()
	{
		Open();
		See(2);
		// Entering the picker clears the buttons and turns RunFrameTrack off.
		Send("EnterPickerImageAndVideo");
		Assert.Empty(Shown("OnLineButton"));
		Assert.False(Globals.TrackMgr.RunFrameTrack);

		string picture = Path.Combine(Application.persistentDataPath, "Capture.png");
		// Capture.png is deleted first, so the load below proves PickerImage wrote it.
		File.Delete(picture);
		Send("StartPickerVideo");
		Engine.Frame(3);
		Send("StopPickerVideo");
		// Counted right after StopPickerVideo; three more frames must add no file, and the
		// recording frames must have written at least three.
		int frames = Directory.GetFiles(Path.Combine(Application.persistentDataPath, "CaptureVideo")).Length;
		Engine.Frame(3);
		Assert.True(frames >= 3);
		Assert.Equal(frames, Directory.GetFiles(Path.Combine(Application.persistentDataPath, "CaptureVideo")).Length);

		Send("PickerImage");
		Texture2D shot = new Texture2D(2, 2);
		Assert.True(shot.LoadImage(File.ReadAllBytes(picture)));
		// The capture is as wide as the screen.
		Assert.Equal(Screen.width, shot.width);

		Host.Received.Clear();
		// Leaving the picker turns tracking back on, reports index 1 again and restores the four
		// buttons.
		Send("LeavePickerImageAndVideo");
		Assert.True(Globals.TrackMgr.RunFrameTrack);
		Assert.Contains("MsgSetCurMarkerIndex 1", Host.Received);
		Assert.Equal(4, Shown("OnLineButton").Length);
		NoExceptions();
	}

	[Fact]
	public void ModelCollidersReachTheHostOrTheModelAnimation()
	{
		Open();
		See(2);
		Tap("btn_model");
		Host.Received.Clear();
		// Wheel reaches the host as a single collider touch message naming act_model; Door instead
		// plays the model's open animation.
		Tap("Wheel");
		Assert.Equal(new[] { "MsgModelColliderTouchEvent act_model Wheel" }, Host.Received.ToArray());
		Tap("Door");
		Assert.True(Model("Car").GetComponent<Animation>().IsPlaying("open"));

		// HideWaterMark and ShowWaterMark toggle the WaterMark renderer.
		Send("HideWaterMark");
		Assert.False(GameObject.Find("WaterMark").GetComponent<Renderer>().enabled);
		Send("ShowWaterMark");
		Assert.True(GameObject.Find("WaterMark").GetComponent<Renderer>().enabled);
		NoExceptions();
	}
}

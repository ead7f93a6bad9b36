/*
 * Drives the sample courseware end to end. Each test copies the courseware into a fresh temporary
 * folder, builds the scene there and sends GameControl a message to open it. It then clicks, taps
 * or holds UI objects found by path and checks the animator state, the voice source, camera-space
 * positions and the messages the host received. Because Engine.Logs collects every Debug message,
 * NoExceptions fails a test that logged any exception. The last test checks the text decoders
 * directly, with no scene.
 */
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using KeJian;
using KeJian.Data;

/// <summary>The sample courseware (example/courseware) opened through GameControl and played.</summary>
public class CourseWareTests
{
	/// <summary>A fresh scene and a fresh copy of the sample courseware; returns its folder.</summary>
	static string Setup([CallerFilePath] string source = "")
	{
		// The process id keeps separate test processes apart; within one process every call clears
		// this same root, so each test starts from an untouched copy.
		string root = Path.Combine(Path.GetTempPath(), "courseware-test-" + System.Environment.ProcessId);
		if (Directory.Exists(root))
		{
			Directory.Delete(root, true);
		}
		// CallerFilePath gives this source file's path at compile time, so the sample is found
		// beside the tests' folder whatever the working directory is.
		string example = Path.Combine(Path.GetDirectoryName(source), "..", "example", "courseware");
		string folder = Path.Combine(root, "cw");
		foreach (string file in Directory.GetFiles(example, "*", SearchOption.AllDirectories))
		{
			string to = Path.Combine(folder, Path.GetRelativePath(example, file));
			Directory.CreateDirectory(Path.GetDirectoryName(to));
			File.Copy(file, to);
		}
		// The scene is built over the root, one level above the courseware folder that is
		// returned.
		Scene.Build(root);
		return folder;
	}

	static void Open(string folder, string method = "Show4DCourseWareTemplates")
	{
		Engine.SendMessage("GameControl", method, folder);
		// Loading gets one second of engine time before the test looks at the result.
		Engine.Run(1f);
	}

	static GameObject Actor => GameObject.Find("Actor");
	static Animator Model => Actor.transform.Find("Model").GetComponent<Animator>();
	static AudioSource Voice => Actor.GetComponents<AudioSource>()[0];

	static void Click(string path)
	{
		Engine.Click(GameObject.Find(path));
		// Three frames let the click's effects show before the next check.
		Engine.Frame(3);
	}

	static void NoExceptions()
	{
		// Debug.LogException writes with the prefix "Exception: ", so any exception logged that
		// way fails the test.
		Assert.DoesNotContain(Engine.Logs, l => l.StartsWith("Exception:"));
	}

	[Fact]
	public void ACourseWareOpensWithItsModelBeforeTheCameraAndOneButtonPerStep()
	{
		Open(Setup());
		Assert.Equal(Actor.transform, Model.transform.parent);
		Assert.True(Model.GetCurrentAnimatorStateInfo(0).IsName("Idle"));
		// InverseTransformPoint gives the actor's position in camera-local coordinates, so a z of
		// 4 means four units ahead along the camera's forward axis.
		Vector3 seen = Camera.main.transform.InverseTransformPoint(Actor.transform.position);
		Assert.Equal(4f, seen.z, 3);
		// The home page holds one button per step, each named by its index.
		Assert.Equal(new[] { "0", "1", "2" }, GameObject.Find("Full/HomePage/Buttons").transform.Cast<Transform>().Select(t => t.name));
		Assert.Equal("Head", GameObject.Find("Text_Ctrl/Text_0").GetComponent<Text>().text);
		Assert.Contains("MsgRemoveCWModelLoadingView", Scene.Host.Received);
		NoExceptions();
	}

	[Fact]
	public void KnowledgeButtonsPlayTheirStepsAndTheControlsMoveThroughThem()
	{
		Open(Setup());
		Click("Buttons/0");
		Assert.True(GameObject.Find("Full/KnowledgePage").activeSelf);
		Assert.True(Model.GetCurrentAnimatorStateInfo(0).IsName("Walk"));
		Assert.Equal("voice1", Voice.clip.name);
		Assert.True(Voice.isPlaying);

		Click("Full/KnowledgePage/Next");
		Assert.True(Model.GetCurrentAnimatorStateInfo(0).IsName("Fly"));
		Assert.Equal("voice2", Voice.clip.name);
		Assert.True(GameObject.Find("Model/Wing").activeSelf);
		Assert.Equal("heart", GameObject.Find("Full/KnowledgePage/Picture").GetComponent<Image>().sprite.name);

		Click("Full/KnowledgePage/Previous");
		Assert.True(Model.GetCurrentAnimatorStateInfo(0).IsName("Walk"));
		// Going back from step 2 to step 1 removes the wing and the picture that step 2 showed.
		Assert.Null(GameObject.Find("Model/Wing"));
		Assert.Null(GameObject.Find("Full/KnowledgePage/Picture"));

		// Step 1 has a second view: its button puts the model there.
		Click("Views/List/1");
		Vector3 seen = Camera.main.transform.InverseTransformPoint(Actor.transform.position);
		// In camera-local terms the model now sits one unit to the right and five ahead, instead
		// of the opening four ahead.
		Assert.Equal(1f, seen.x, 3);
		Assert.Equal(5f, seen.z, 3);

		Click("Full/KnowledgePage/Home");
		Assert.True(GameObject.Find("Full/HomePage").activeSelf);
		Assert.True(Model.GetCurrentAnimatorStateInfo(0).IsName("Idle"));
		Assert.False(Voice.isPlaying);

		// The model's tappable lid plays its own action.
		Vector3 lid = Camera.main.WorldToScreenPoint(GameObject.Find("Model/Lid").transform.position);
		// The lid's world position is turned into screen pixels and tapped there, as a finger
		// would.
		Engine.Tap(new Vector2(lid.x, lid.y));
		Assert.True(Model.GetCurrentAnimatorStateInfo(0).IsName("Open"));
		NoExceptions();
	}

	[Fact]
	public void AStepsEndOffersReplayAndThePlayControlsPauseAndMute()
	{
		Open(Setup());
		Click("Buttons/0");
		KnowledgeButtonControl knowledge = Object.FindObjectOfType<KnowledgeButtonControl>();
		Engine.Run(0.5f);
		// The step's end falls between 0.5 and 1.5 seconds after its button, and replay is offered
		// only then.
		Assert.False(knowledge.isActionOverShow);
		Engine.Run(1f);
		Assert.True(knowledge.isActionOverShow);
		// At a step's end, Play replays the step and restarts the voice.
		Click("Play_Ctrl/Play");
		Assert.False(knowledge.isActionOverShow);
		Assert.True(Voice.isPlaying);

		// During playback Play toggles a pause, which sets timeScale to 0 and then back to 1.
		Click("Play_Ctrl/Play");
		Assert.Equal(0f, Time.timeScale);
		Click("Play_Ctrl/Play");
		Assert.Equal(1f, Time.timeScale);
		Click("Full/KnowledgePage/Voice");
		Assert.True(Voice.mute);
		Click("Full/KnowledgePage/BGM");
		// The BGM button mutes the actor's third audio source.
		Assert.True(Actor.GetComponents<AudioSource>()[2].mute);
		NoExceptions();
	}

	[Fact]
	public void HoldingAKnowledgeButtonFadesItsPointInEveryTime()
	{
		Open(Setup());
		// The hold runs twice, so the second hold must fade the point in again instead of reusing
		// the state left by the first.
		for (int hold = 0; hold < 2; hold++)
		{
			Engine.Press(GameObject.Find("Buttons/0"));
			Engine.Run(0.3f);
			Renderer point = GameObject.Find("Head/LinkPoint0").GetComponent<Renderer>();
			// Reading .material gives the renderer its own copy. At 0.3 s the fade is part way,
			// and by 0.8 s the point is fully opaque.
			Assert.InRange(point.material.color.a, 0.01f, 0.9f);
			Engine.Run(0.5f);
			Assert.Equal(1f, point.material.color.a, 3);
			Engine.Release();
			// 1.1 s after the release, the point and the knowledge page are both gone.
			Engine.Run(1.1f);
			Assert.Null(GameObject.Find("Head/LinkPoint0"));
			Assert.Null(GameObject.Find("Full/KnowledgePage"));
		}
		NoExceptions();
	}

	[Fact]
	public void ALoopingTextureEffectWithOneTexturePlaysInItsStep()
	{
		string folder = Setup();
		string model = Path.Combine(folder, "ZiYuanKu", "Model", "modelAnim.unity3d");
		// Adds a looping TextureChangerEffect with one texture, Feather, to the model file, and
		// declares that texture at the end of the file.
		File.WriteAllText(model, File.ReadAllText(model).Replace("m_AbleType=Enable", "m_AbleType=Enable; TextureChangerEffect m_IsLoop m_Duration=1 m_MaxProgress=1 m_Textures.0=Feather") + "Feather : Texture\n");
		Engine.SendMessage("GameControl", "Show4DCourseWareTemplates", folder);
		// Waits for the wing to appear, for at most 100 frames rather than a fixed time.
		for (int frame = 0; frame < 100 && GameObject.Find("Model/Wing") == null; frame++)
		{
			Engine.Frame();
		}
		// The wing's shader blends _MainTex into _Tex by _Progress.
		Material wing = GameObject.Find("Model/Wing").GetComponent<Renderer>().material;
		// Clearing the blend makes the later check depend on the effect alone. Later .material
		// reads return this same instance, so the effect's changes show through this reference.
		wing.SetFloat("_Progress", 0f);
		wing.SetTexture("_Tex", null);
		Engine.Run(1f);
		Click("Buttons/1");
		Engine.Run(1f);
		Assert.True(Model.GetCurrentAnimatorStateInfo(0).IsName("Fly"));
		Assert.Equal("Feather", wing.mainTexture.name);
		NoExceptions();
	}

	[Fact]
	public void TheLayoutSwitchScreenshotModeAndExitWorkOnTheOpenCourseWare()
	{
		string folder = Setup();
		Open(folder);
		Click("Buttons/1");
		Click("Full/Switch");
		// Switch moves the same step into the ModelOnly layout, picture included.
		Assert.True(GameObject.Find("ModelOnly/KnowledgePage").activeSelf);
		Assert.Equal("heart", GameObject.Find("ModelOnly/KnowledgePage/Picture").GetComponent<Image>().sprite.name);

		// "0" hides the UI for a screenshot and "1" brings it back.
		Engine.SendMessage("NewCourseWareControl", "ShowOrCloseUI", "0");
		Engine.Run(0.2f);
		Assert.Null(GameObject.Find("NewCourseWarePage/UI"));
		Assert.Contains("MsgCanDoScreenShot", Scene.Host.Received);
		Engine.SendMessage("NewCourseWareControl", "ShowOrCloseUI", "1");

		// A second courseware replaces the first; exit and the host's reset take it away.
		Open(folder);
		// Opening a second time leaves exactly one actor, so the first courseware was replaced.
		Assert.Single(Object.FindObjectsOfType<BaseActor>());
		Click("Full/HomePage/Exit");
		Assert.Contains("MsgClickBackBtnWhenCustomBooksMode", Scene.Host.Received);
		// ResetCWModel, sent as the host would send it, removes the actor and the page within one
		// frame.
		Engine.SendMessage("GameControl", "ResetCWModel", null);
		Engine.Frame();
		Assert.Null(Actor);
		Assert.Null(GameObject.Find("NewCourseWarePage"));
		NoExceptions();
	}

	[Fact]
	public void AModelPackageOpensInItsIdleAction()
	{
		// When opened as a model package, there is no courseware page and the actor stands in
		// front of the camera.
		Open(Setup(), "ShowNewEggsTemplates");
		Assert.True(Model.GetCurrentAnimatorStateInfo(0).IsName("Idle"));
		Assert.Null(GameObject.Find("NewCourseWarePage"));
		Assert.True(Camera.main.transform.InverseTransformPoint(Actor.transform.position).z > 0f);
		Assert.Contains("MsgUnityHideGroudShow", Scene.Host.Received);
		NoExceptions();
	}

	[Fact]
	public void AMissingAssetFileIsLoggedAndTheRestLoads()
	{
		string folder = Setup();
		// Without audio.txt, loading logs an error, but the steps still play with no voice clip.
		File.Delete(Path.Combine(folder, "KeJianAsset", "audio.txt"));
		Open(folder);
		Assert.Contains(Engine.Logs, l => l.StartsWith("Error: Load Audio Error"));
		Click("Buttons/0");
		Assert.True(Model.GetCurrentAnimatorStateInfo(0).IsName("Walk"));
		Assert.Null(Voice.clip);
		NoExceptions();
	}

	[Fact]
	public void TheTextFormatsRoundTripViewsAndReadEmptyFieldsAsNone()
	{
		ViewPointData view = new ViewPointData(new Vector3(10.5f, -20f, 0.1f), 3.25f, new Vector3(1f / 3f, 2f, -4f), 0.5f);
		// Three views, one of them null, decode to four entries: the null one reads back as a view
		// that IsNull accepts, and the fourth entry is null.
		ViewPointData[] views = DeEnCode.DeCodeCamViewDatas(DeEnCode.EnCodeCamViewDatas(new[] { view, null, view }));
		Assert.Equal(4, views.Length);
		Assert.Equal(view.m_PosVector, views[0].m_PosVector);
		Assert.True(ViewPointData.IsNull(views[1]));
		Assert.Null(views[3]);

		// Two lines give two steps. In the first, the empty fields read as -1 and "2,3" becomes
		// effects 2 and 3. The "|" line has no effects and a single null camera entry.
		ActionData.Data[] steps = ActionData.Convert("Walk|0||2,3\r\n|\n").m_ActionDatas;
		Assert.Equal(2, steps.Length);
		Assert.Equal(new[] { 0, -1, -1 }, new[] { steps[0].m_AudioIndex, steps[0].m_SoundIndex, steps[0].m_UIImageIndex });
		Assert.Equal(new[] { 2, 3 }, steps[0].m_EffIndexs);
		Assert.Empty(steps[1].m_EffIndexs);
		Assert.Null(Assert.Single(steps[1].m_CamData));
		// The first line is the BGM name, empty here, and each later line is a clip.
		SoundClipData sound = SoundClipData.Convert("\nbell.wav\n");
		Assert.Equal("", sound.m_BGMName);
		Assert.Equal("bell.wav", Assert.Single(sound.m_ClipDatas).m_ClipName);
		// Empty input still yields one image with an empty name, and a camera view with no idle
		// view.
		Assert.Equal("", Assert.Single(UIImageData.Convert("").m_UIImages).m_ImgName);
		Assert.Null(CameraViewData.Convert("").m_AnglePosValue.m_IdleViewData);
	}
}

using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The book modes driven through GameControl with example's mode_book (see SampleBook):
/// one book serves every mode, its mode set by the JSON's template_id and track_mode.
/// </summary>
public class ModesTests
{
	const string Book = SampleBook.ModesId;
	static string root;

	/// <summary>A fresh scene on a new data root holding the book; returns the book's JSON for template.</summary>
	static string Open(string template, string trackMode = "0")
	{
		root = SampleBook.Copy();
		Scene.munnarpc_set_camera(null);
		Scene.Build(root);
		return "{\"book_id\":\"" + Book + "\",\"template_id\":\"" + template + "\",\"track_mode\":\"" + trackMode + "\",\"page\":{\"0\":\"m0\",\"1\":\"m1\"}}";
	}

	static void Camera(string file)
	{
		Scene.munnarpc_set_camera(file);
		Engine.Frame(5);
	}

	static string Page(int index)
	{
		return SampleBook.BookFile(root, "markers/page" + index + ".png", Book);
	}

	static void Send(string method, string arg = null)
	{
		Engine.SendMessage("GameControl", method, arg);
		Engine.Frame(3);
	}

	static void NoExceptions()
	{
		Assert.DoesNotContain(Engine.Logs, l => l.StartsWith("Exception:"));
	}

	[Theory]
	[InlineData("1", "5")]   // word cards
	[InlineData("22", "0")]  // encyclopedia
	[InlineData("17", "0")]  // class schedule
	public void ARecognisedCardRunsItsButton(string template, string trackMode)
	{
		Send("LoadBookMarker", Open(template, trackMode));
		Camera(Page(0));
		Assert.Contains("MsgBtnClick 1 b0  540 960", Scene.Host.Received);
		NoExceptions();
	}

	[Fact]
	public void AWordCardTheHostLacksHasNoData()
	{
		Send("LoadBookMarker", Open("1", "5"));
		Scene.Host.MissingPages.Add(0);
		Camera(Page(0));
		Assert.Contains("MsgIsNoData", Scene.Host.Received);
		Assert.DoesNotContain(Scene.Host.Received, m => m.StartsWith("MsgBtnClick"));
	}

	[Theory]
	[InlineData("22")]
	[InlineData("17")]
	public void TheHostsModelMarkerChangeShowsTheModel(string template)
	{
		Send("LoadBookMarker", Open(template));
		Send("BaiKeBookModelMarkerChanged", "1");
		Engine.Run(4f);
		Assert.NotNull(GameObject.Find("Model1(Clone)"));
		NoExceptions();
	}

	[Fact]
	public void AnEncyclopediaModelLostAgainKeepsOneFourDControl()
	{
		// Opened as a picture book first, so the tracker holds its pages; then as an encyclopedia.
		string json = Open("1");
		Send("LoadBookMarker", json);
		Send("LoadBookMarker", json.Replace("\"template_id\":\"1\"", "\"template_id\":\"22\""));
		// The 4D-experience style (an inspector setting of BaiKeBookControl).
		GameGlobal.m_baikebookcontrol.isZhongShaoFun = true;
		Send("BaiKeBookModelMarkerChanged", "1");
		Engine.Run(4f);
		// The host turns page tracking on; the model's page is seen, then lost.
		Send("MsgOpenRecFunc");
		Camera(Page(1));
		Camera(Path.Combine(root, "none.png"));
		Assert.Single(GameObject.Find("Model1(Clone)").GetComponents<FourDExperienceModelControl>());
		NoExceptions();
	}

	[Theory]
	[InlineData("22")]
	[InlineData("17")]
	public void TheFallbackHandlerRunsACardsButtonAfterItsTapHandler(string template)
	{
		Send("LoadBookMarker", Open(template));
		// Card 0 seen runs its tap handler; then its fallback handler runs the same button.
		Camera(Page(0));
		Scene.Host.Received.Clear();
		if (template == "22")
		{
			GameGlobal.m_vxmlparse.ReadBaiKeMarkerButtonLast(0);
		}
		else
		{
			GameGlobal.m_vxmlparse.ReadClassScheduleMarkerButtonLast(0);
		}
		Assert.Contains("MsgBtnClick 1 b0  540 960", Scene.Host.Received);
		NoExceptions();
	}

	[Fact]
	public void APanoramaBuildsItsPointsAndKeepsLockedButtonsShut()
	{
		string json = Open("26");
		Send("MsgGetSecurityBookLockedBtn", "[\"Button3\"]");
		Send("LoadBookMarker", json);
		Send("ShowPanoramaEvent", Book + ",Button1");
		Assert.Single(Object.FindObjectsOfType<ScenePoint>());
		Assert.Single(Object.FindObjectsOfType<VideoPoint>());
		WebsitePoint website = Object.FindObjectOfType<WebsitePoint>();

		Engine.Tap(UnityEngine.Camera.main.WorldToScreenPoint(website.transform.position));
		Assert.Contains("http://example.com/pano", Engine.OpenedURLs);

		// The scene point opens Button2; its door sound plays on into it.
		AudioSource door = Object.FindObjectOfType<ScenePoint>().GetComponent<AudioSource>();
		Engine.Tap(UnityEngine.Camera.main.WorldToScreenPoint(door.transform.position));
		Engine.Frame();
		Assert.Null(Object.FindObjectOfType<WebsitePoint>());
		Assert.True(door != null && door.isPlaying);
		Engine.Run(1f);

		// Button2's scene point leads to the locked Button3: the host's unlock view, Button2 stays.
		Engine.Tap(UnityEngine.Camera.main.WorldToScreenPoint(Object.FindObjectOfType<ScenePoint>().transform.position));
		Engine.Frame();
		Assert.Contains("MsgGoToActiveView", Scene.Host.Received);
		Assert.NotNull(Object.FindObjectOfType<ScenePoint>());

		Send("ResetParameterWhenBack");
		Assert.Null(Object.FindObjectOfType<ScenePoint>());
		Assert.Contains("MsgClickBackBtnWhenCustomBooksMode", Scene.Host.Received);
		NoExceptions();
	}

	[Fact]
	public void APanoramaVideoPointPlaysUntilThePanoramaIsLeft()
	{
		Send("LoadBookMarker", Open("26"));
		Send("ShowPanoramaEvent", Book + ",Button1");
		VideoPoint video = Object.FindObjectOfType<VideoPoint>();
		Engine.Tap(UnityEngine.Camera.main.WorldToScreenPoint(video.transform.position));
		Engine.Frame(5);
		Assert.True(video.transform.Find("Plane").GetComponent<Renderer>().enabled);
		Assert.Equal((int)VideoStatus.VID_STATUS_PLAYING, milpc.MIL_MoviePlayerGetStatus());

		Send("ResetParameterWhenBack");
		Assert.Equal((int)VideoStatus.VID_STATUS_STOPPED, milpc.MIL_MoviePlayerGetStatus());
		NoExceptions();
	}

	[Fact]
	public void DiyStarsFollowTheStatsAndAMarkerBringsTheLamp()
	{
		string json = Open("1");
		Send("LoadBookMarker", json);
		Send("EnterDIYType");
		GameControl control = GameGlobal.m_gamecontrol;
		string near = Path.Combine(root, "near.png"), far = Path.Combine(root, "far.png");
		// Page 0's picture with its last fifth changed, and with every byte changed.
		byte[] page = File.ReadAllBytes(Page(0));
		File.WriteAllBytes(near, page.Select((b, i) => i < page.Length * 4 / 5 ? b : (byte)~b).ToArray());
		File.WriteAllBytes(far, page.Select(b => (byte)~b).ToArray());

		Camera(near);
		Assert.Equal(3, control.mNftStartValueCrl.stars.Count(s => s.activeSelf));
		Assert.True(control.ShenDengUIList[0].GetComponent<Button>().enabled);
		Camera(far);
		Assert.Equal(0, control.mNftStartValueCrl.stars.Count(s => s.activeSelf));
		Assert.False(control.ShenDengUIList[0].GetComponent<Button>().enabled);

		Camera(Page(0));
		Assert.NotNull(GameObject.Find("LoadModel/ShenDeng(Clone)"));

		// resetShenDeng takes the page away; lost and seen again it brings the lamp back, and a
		// page-model book opened then shows its model.
		Send("resetShenDeng");
		Camera(far);
		Camera(Page(0));
		Assert.NotNull(GameObject.Find("LoadModel/ShenDeng(Clone)"));
		Send("LoadBookMarker", json.Replace("\"template_id\":\"1\"", "\"template_id\":\"10\""));
		Camera(Page(1));
		Assert.NotNull(GameObject.Find("LoadModel/Model1(Clone)"));
		NoExceptions();
	}

	/// <summary>
	/// Each mode shows page 1's model (the mirror without tracking); Back takes it away (the
	/// course-ware book leaves that to the host) and then tells the host.
	/// </summary>
	[Theory]
	[InlineData("10", true, true)]
	[InlineData("20", true, true)]
	[InlineData("16", false, true)]
	[InlineData("18", true, false)]
	public void BackResetsTheMode(string template, bool tracked, bool modelGoes)
	{
		Send("LoadBookMarker", Open(template));
		if (tracked)
		{
			Camera(Page(1));
		}
		Assert.NotNull(GameObject.Find("Model1(Clone)"));
		Send("ResetParameterWhenBack");
		Send("ResetParameterWhenBack");
		Assert.Equal(modelGoes, GameObject.Find("Model1(Clone)") == null);
		Assert.Contains("MsgClickBackBtnWhenCustomBooksMode", Scene.Host.Received);
		NoExceptions();
	}

	[Theory]
	[InlineData("20", true)]
	[InlineData("21", false)]
	public void ALostTaoBaoCardKeepsItsModelInViewOnlyForTemplate20(string template, bool kept)
	{
		Send("LoadBookMarker", Open(template));
		Camera(Page(1));
		Camera(Path.Combine(root, "none.png"));
		GameObject model = GameObject.Find("Model1(Clone)");
		Assert.Equal(kept, model != null && model.GetComponent<FourDExperienceModelControl>() != null);
		Camera(Page(1));
		Assert.Equal("LoadModel", GameObject.Find("Model1(Clone)").transform.parent.name);
	}

	[Fact]
	public void ADrawBookShowsThePageModelAndReportsOnlyTheFirstPageAfterAReset()
	{
		Send("LoadBookMarker", Open("0"));
		Camera(Page(1));
		Assert.Equal("LoadModel", GameObject.Find("Model1(Clone)").transform.parent.name);
		Camera(Page(0));
		Assert.Single(Scene.Host.Received, m => m.StartsWith("MsgSetCurMarkerIndex "));
		Send("ResetDrawBookWhenClickButton");
		Assert.Contains("MsgSetCurMarkerIndex 0", Scene.Host.Received);
	}
}

using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// J11-J14: the book modes driven through GameControl. One generated book serves every mode: page
/// 0 (marker m0) has an audio button, page 1 (m1) a model button; its page images double as the
/// recognition cards; a panorama (Button1, Button2) sits under panorama/.
/// </summary>
public class ModesTests
{
	const string Book = "MB";
	static string root;

	const string Config = @"<config>
<markers><marker><id>m0</id><path>/markers/p0.png</path></marker><marker><id>m1</id><path>/markers/p1.png</path></marker></markers>
<pages><page><page_index>0</page_index><marker_id>m0</marker_id></page><page><page_index>1</page_index><marker_id>m1</marker_id></page></pages>
<buttons>
<button><id>b0</id><action_type>DE_ACTION_3D_BUTTON</action_type><parameters><marker_id>m0</marker_id></parameters></button>
<button><id>b1</id><action_type>DE_ACTION_3D_BUTTON</action_type><parameters><marker_id>m1</marker_id></parameters></button>
</buttons>
<events>
<event><action_id>b0</action_id><triggers><trigger><actions><action><id>50</id><action_type>DE_ACTION_AUDIO</action_type><parameters><audio_id>a0</audio_id></parameters></action></actions></trigger></triggers></event>
<event><action_id>b1</action_id><triggers><trigger><actions><action><id>60</id><action_type>DE_ACTION_3D_MODEL</action_type><parameters><model_id>mod1</model_id><marker_id>m1</marker_id></parameters></action></actions></trigger></triggers></event>
</events>
<models><model><id>mod1</id><path>/models/m1.obj</path></model></models>
<audios><audio><id>a0</id><path>/audio/a0.mp3</path></audio></audios>
</config>";

	static byte[] Image(int seed)
	{
		return Enumerable.Range(0, 100).Select(i => (byte)(i * 7 + seed * 31)).ToArray();
	}

	static void Write(string path, string text)
	{
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllText(path, text);
	}

	/// <summary>A fresh scene on a new data root holding the book; returns the book's JSON for template.</summary>
	static string Open(string template, string trackMode = "0")
	{
		root = Path.Combine(Path.GetTempPath(), "h7-modes-" + System.Guid.NewGuid().ToString("N"));
		string book = Path.Combine(root, "DreamBook", Book);
		Write(Path.Combine(book, "others", "config.xml"), Config);
		Write(Path.Combine(book, "models", "m15x_android.unity3d"), "AssetBundle\nModel1 : MeshRenderer");
		Write(Path.Combine(book, "markers", "wordrecognition_Model3.tellalor"), "p0.png\np1.png\n");
		File.WriteAllBytes(Path.Combine(book, "markers", "p0.png"), Image(0));
		File.WriteAllBytes(Path.Combine(book, "markers", "p1.png"), Image(1));
		Write(Path.Combine(book, "panorama", "Button1.json"), "{\"image\":\"panorama/hall.jpg\",\"points\":[" +
			"{\"type\":\"scene\",\"button_id\":\"Button2\",\"position\":[-2,0,8]}," +
			"{\"type\":\"video\",\"video_path\":\"panorama/v.mp4\",\"position\":[0,-3,8]}," +
			"{\"type\":\"website\",\"url\":\"http://example.com/pano\",\"position\":[2,0,8]}]}");
		Write(Path.Combine(book, "panorama", "Button2.json"), "{\"points\":[]}");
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
		return Path.Combine(root, "DreamBook", Book, "markers", "p" + index + ".png");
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
		Assert.Contains("MsgBtnClick 1 b0 /audio/a0.mp3 540 960", Scene.Host.Received);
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
	public void APanoramaBuildsItsPointsAndKeepsLockedButtonsShut()
	{
		string json = Open("26");
		Send("MsgGetSecurityBookLockedBtn", "[\"Button2\"]");
		Send("LoadBookMarker", json);
		Send("ShowPanoramaEvent", Book + ",Button1");
		Assert.Single(Object.FindObjectsOfType<ScenePoint>());
		Assert.Single(Object.FindObjectsOfType<VideoPoint>());
		WebsitePoint website = Object.FindObjectOfType<WebsitePoint>();

		Engine.Tap(UnityEngine.Camera.main.WorldToScreenPoint(website.transform.position));
		Assert.Contains("http://example.com/pano", Engine.OpenedURLs);

		Engine.Tap(UnityEngine.Camera.main.WorldToScreenPoint(Object.FindObjectOfType<ScenePoint>().transform.position));
		Engine.Frame();
		Assert.Contains("MsgGoToActiveView", Scene.Host.Received);
		Assert.NotNull(Object.FindObjectOfType<WebsitePoint>());

		Send("ResetParameterWhenBack");
		Assert.Null(Object.FindObjectOfType<WebsitePoint>());
		Assert.Contains("MsgClickBackBtnWhenCustomBooksMode", Scene.Host.Received);
		NoExceptions();
	}

	[Fact]
	public void DiyStarsFollowTheStatsAndAMarkerBringsTheLamp()
	{
		Send("LoadBookMarker", Open("1"));
		Send("EnterDIYType");
		GameControl control = GameGlobal.m_gamecontrol;
		string near = Path.Combine(root, "near.png"), far = Path.Combine(root, "far.png");
		File.WriteAllBytes(near, Image(0).Take(80).Concat(Image(5).Skip(80)).ToArray());
		File.WriteAllBytes(far, Image(0).Select(b => (byte)~b).ToArray());

		Camera(near);
		Assert.Equal(3, control.mNftStartValueCrl.stars.Count(s => s.activeSelf));
		Assert.True(control.ShenDengUIList[0].GetComponent<Button>().enabled);
		Camera(far);
		Assert.Equal(0, control.mNftStartValueCrl.stars.Count(s => s.activeSelf));
		Assert.False(control.ShenDengUIList[0].GetComponent<Button>().enabled);

		Camera(Page(0));
		Assert.NotNull(GameObject.Find("LoadModel/ShenDeng(Clone)"));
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

/*
 * Checks the scene's SDK UI under simulated touches and screen changes. Build makes the scene on a
 * temp path and runs five frames. Each test then drives Engine touches and reads back material
 * colors, positions, render queues and scales. Tests that subscribe to the static
 * TouchManage.WhenTouchClick remove their handler in finally, or it would keep firing in later
 * tests.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The SDK UI of the scene (start/Scene.SdkUI.cs) under touches and screen changes.</summary>
public class SdkUiTests
{
	/// <summary>
	/// Opaque white, the color a button returns to once a touch ends.
	/// </summary>
	static readonly Color White = new Color(1f, 1f, 1f, 1f);

	static void Build()
	{
		Scene.Build(Path.Combine(Path.GetTempPath(), "sdkui-test"));
		Engine.Frame(5);
	}

	static Material Mat(string name)
	{
		// Renderer.material returns the object's own material instance, so each color or queue
		// read is that object's.
		return GameObject.Find(name).GetComponent<Renderer>().material;
	}

	static void NoExceptions()
	{
		Assert.DoesNotContain(Engine.Logs, l => l.StartsWith("Exception:"));
	}

	[Fact]
	public void ATapOnAButtonTintsItAndClicksIt()
	{
		Build();
		Mybutton button = GameObject.Find("MenuButton").GetComponent<Mybutton>();
		Color atClick = default(Color);
		// Captures the button color at the moment the click event fires, to tell the hover tint
		// during the click from the white restored after it.
		TouchManage.WhenTouch_delegate record = td => { if (td.obj == button.gameObject) atClick = Mat("MenuButton").color; };
		TouchManage.WhenTouchClick += record;
		try
		{
			// (270, 420) is the menu button on the 1080 by 1920 screen; while held it shows
			// m_clickColor.
			Engine.TouchDown(new Vector2(270f, 420f));
			Engine.Frame();
			Assert.Equal(button.m_clickColor, Mat("MenuButton").color);
			Engine.TouchUp();
			Engine.Frame(2);
			// At click time the button shows m_overColor, and two frames after release it is
			// white.
			Assert.Equal(button.m_overColor, atClick);
			Assert.Equal(White, Mat("MenuButton").color);
			NoExceptions();
		}
		finally
		{
			TouchManage.WhenTouchClick -= record;
		}
	}

	[Fact]
	public void AHeldOrDraggedTouchIsNoClick()
	{
		Build();
		int clicks = 0;
		TouchManage.WhenTouch_delegate count = td => clicks++;
		TouchManage.WhenTouchClick += count;
		try
		{
			// First a touch held for five frames, then one moved 30 pixels before release; neither
			// counts as a click.
			Engine.TouchDown(new Vector2(270f, 420f));
			Engine.Frame(5);
			Engine.TouchUp();
			Engine.Frame(2);
			Engine.TouchDown(new Vector2(270f, 420f));
			Engine.Frame();
			Engine.TouchMove(new Vector2(300f, 420f));
			Engine.TouchUp();
			Engine.Frame(2);
			Assert.Equal(0, clicks);
			Assert.Equal(White, Mat("MenuButton").color);
		}
		finally
		{
			TouchManage.WhenTouchClick -= count;
		}
	}

	[Fact]
	public void ADragMovesOnlyADraggableElement()
	{
		Build();
		Vector3 item = GameObject.Find("DragItem").transform.position;
		Vector3 button = GameObject.Find("MenuButton").transform.position;
		// The last drag starts on nothing: it must reach no element.
		foreach (Vector2 from in new[] { new Vector2(810f, 420f), new Vector2(270f, 420f), new Vector2(540f, 900f) })
		{
			// Each drag moves by (100, 200) in two steps; DragItem at (810, 420) ends exactly that
			// far away, while the drag on MenuButton at (270, 420) moves nothing.
			Engine.TouchDown(from);
			Engine.Frame();
			Engine.TouchMove(from + new Vector2(50f, 20f));
			Engine.Frame();
			Engine.TouchMove(from + new Vector2(100f, 200f));
			Engine.Frame();
			Engine.TouchUp();
			Engine.Frame(2);
		}
		Assert.Equal(item + new Vector3(100f, 200f, 0f), GameObject.Find("DragItem").transform.position);
		Assert.Equal(button, GameObject.Find("MenuButton").transform.position);
		NoExceptions();
	}

	[Fact]
	public void AFingerLeftFromTwoReachesNoElement()
	{
		Build();
		Vector3 item = GameObject.Find("DragItem").transform.position;
		// Before any one-finger touch, then after a tap on the draggable item.
		for (int i = 0; i < 2; i++)
		{
			// Finger 0 on the menu button and finger 1 on empty space go down together; after
			// finger 0 lifts, moving finger 1 must not drag anything, and the tap on DragItem sets
			// up the second round.
			Engine.TouchDown(new Vector2(270f, 420f));
			Engine.TouchDown(new Vector2(540f, 900f), 1);
			Engine.Frame();
			Engine.TouchUp(0);
			Engine.Frame(2);
			Engine.TouchMove(new Vector2(640f, 1100f), 1);
			Engine.Frame();
			Engine.TouchUp(1);
			Engine.Frame(2);
			Engine.Tap(new Vector2(810f, 420f));
			Engine.Frame();
		}
		Assert.Equal(item, GameObject.Find("DragItem").transform.position);
		NoExceptions();
	}

	[Fact]
	public void ANewScreenSizeRescalesTheRootAndTouchesFollow()
	{
		Build();
		// At 720 by 1280 UIROOT scales by 720/1080 and 1280/1920, both two thirds; the camera's
		// orthographic size becomes half the height, 640, and it sits at (360, -640).
		Engine.SetScreen(720, 1280);
		Engine.Frame();
		Assert.Equal(new Vector3(720f / 1080f, 1280f / 1920f, 1f), GameObject.Find("UIROOT").transform.localScale);
		Camera cam = GameObject.Find("SDKUICamera").GetComponent<Camera>();
		Assert.Equal(640f, cam.orthographicSize);
		Assert.Equal(new Vector3(360f, -640f, 0f), cam.transform.localPosition);
		// The menu button (270, 420 on 1080x1920) is now at (180, 280).
		Engine.TouchDown(new Vector2(180f, 280f));
		Engine.Frame();
		Assert.Equal(GameObject.Find("MenuButton").GetComponent<Mybutton>().m_clickColor, Mat("MenuButton").color);
	}

	[Fact]
	public void ContainersKeepSeparateBandsAndATouchedOneGoesOnTop()
	{
		Build();
		// The dialog's queue band starts above the end of the menu's. A tap on the menu panel at
		// (560, 420) lifts the menu's band above the dialog's, taking its children's queues along
		// and keeping DragItem above MenuButton.
		MUIContainer menu = GameObject.Find("MenuPanel").GetComponent<MUIContainer>();
		MUIContainer dialog = GameObject.Find("DialogPanel").GetComponent<MUIContainer>();
		Assert.True(dialog.m_renderQueue > menu.m_RenderQueueEnd);
		Assert.True(Mat("DialogButton").renderQueue > Mat("DragItem").renderQueue);
		// The menu panel itself, between its button and its draggable item.
		Engine.Tap(new Vector2(560f, 420f));
		Engine.Frame();
		Assert.True(menu.m_renderQueue > dialog.m_RenderQueueEnd);
		Assert.True(Mat("DragItem").renderQueue > Mat("MenuButton").renderQueue);
		Assert.True(Mat("MenuButton").renderQueue > Mat("DialogButton").renderQueue);
		NoExceptions();
	}

	[Fact]
	public void TheWindowBuildsItsGridOfButtons()
	{
		Build();
		// BG is scaled to (3, 1, 2), and children 0 to 5 each carry an MUIButton; child 5 sits at
		// (-20, 0.1, -990).
		Transform window = GameObject.Find("Window").transform;
		Assert.Equal(new Vector3(3f, 1f, 2f), window.FindChild("BG").localScale);
		string[] items = Enumerable.Range(0, 6).Select(i => i.ToString()).ToArray();
		Assert.All(items, n => Assert.NotNull(window.FindChild(n).GetComponent<MUIButton>()));
		Assert.Equal(new Vector3(-20f, 0.1f, -990f), window.FindChild("5").position);
		Texture2D icon = new Texture2D(4, 4);
		// ChangeItem accepts index 4 and sets its icon as the main texture; indices 6 and 7 return
		// false.
		Assert.True(window.GetComponent<MUIWindow>().ChangeItem(new MUI_item { _icon = icon }, 4));
		Assert.Same(icon, window.FindChild("4").GetComponent<Renderer>().material.mainTexture);
		Assert.False(window.GetComponent<MUIWindow>().ChangeItem(new MUI_item { _icon = icon }, 7));
		Assert.False(window.GetComponent<MUIWindow>().ChangeItem(new MUI_item { _icon = icon }, 6));
	}
}

/*
 * Builds the courseware part of the scene: a disabled blur on the main camera, the courseware
 * loader, and NewCourseWareControl with its generated prefabs. CourseWarePrefab writes one bundle
 * line per object for both layouts, builds the prefab from those lines, then fills the page
 * controllers' fields with arrays holding one entry per layout, always in CourseWareLayouts order.
 * The Full layout starts shown on its home page; ModelOnly and both knowledge pages start
 * inactive.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using KeJian;
using KeJian.Manager;

public static partial class Scene
{
	/// <summary>The two layouts of the courseware page: the full page, and the model with a side bar.</summary>
	static readonly string[] CourseWareLayouts = { "Full", "ModelOnly" };

	/// <summary>
	/// The courseware: "KeJianManager" (loads a courseware folder), "NewCourseWareControl" with its
	/// prefabs — the Actor, the 4D courseware "FourDCourseWare" (GameManager and the page
	/// "NewCourseWarePage") and the 4D model viewer (NewFourDManager) — and the blur it lays on the
	/// camera behind the page.
	/// </summary>
	static partial void BuildCourseWare(GameObject gameControl)
	{
		// The blur starts off, and the same camera is handed to the control as maoboli below.
		Camera.AddComponent<BlurEffect>().enabled = false;
		Add("KeJianManager", null, typeof(KeJianManager));
		NewCourseWareControl control = Add("NewCourseWareControl", null, typeof(NewCourseWareControl)).GetComponent<NewCourseWareControl>();
		control.maoboli = Camera;
		control.actorPrefab = Prefab("Actor : BaseActor");
		control.fourDModelPrefab = Prefab("FourDModel : NewFourDManager");
		// Built last, once the actor and model prefabs exist, from the bundle lines written in
		// CourseWarePrefab.
		control.fourDCourseWarePrefab = CourseWarePrefab();
	}

	/// <summary>
	/// NewCourseWarePage/UI/&lt;layout&gt; holds Switch (to the other layout), HomePage (title, one
	/// knowledge button per step under Buttons, Exit) and KnowledgePage (Home, Next, Previous, Voice, BGM,
	/// SeePoint, ItemBank, Trigger showing Play_Ctrl with Play, Fast, Slow and the Rate, Views with
	/// the view buttons under List, and the step's Picture).
	/// </summary>
	static GameObject CourseWarePrefab()
	{
		// Each line is a path and its components separated by "; ". These header lines make the
		// root with GameManager, and the page with the three controllers that are wired below.
		StringBuilder lines = new StringBuilder("FourDCourseWare : GameManager\nFourDCourseWare/NewCourseWarePage : RectTransform; HomePageControl; KnowledgeButtonControl; UIImageManager\nFourDCourseWare/NewCourseWarePage/Mask : RectTransform\n");
		foreach (string layout in CourseWareLayouts)
		{
			// Every layout gets the same subtree under UI/<layout>/, so a path such as
			// "KnowledgePage/Next" exists once in each layout.
			string at = "FourDCourseWare/NewCourseWarePage/UI/" + layout + "/";
			foreach (string button in new[] { "HomePage/Exit", "KnowledgePage/Home", "KnowledgePage/Next", "KnowledgePage/Previous", "KnowledgePage/Voice", "KnowledgePage/BGM", "KnowledgePage/SeePoint", "KnowledgePage/ItemBank", "KnowledgePage/Trigger", "KnowledgePage/Views", "KnowledgePage/Play_Ctrl/Play", "KnowledgePage/Play_Ctrl/Fast", "KnowledgePage/Play_Ctrl/Slow" })
			{
				// Thirteen buttons per layout, each with an Image and a Button so that buttons()
				// below finds one.
				lines.Append(at + button + " : RectTransform; Image; Button\n");
			}
			lines.Append(at + "HomePage/Title : Text\n" + at + "HomePage/Buttons : RectTransform\n" + at + "Switch : RectTransform; Image\n"
				+ at + "KnowledgePage/Play_Ctrl : CanvasGroup\n" + at + "KnowledgePage/Play_Ctrl/Rate/Text : Text\n"
				+ at + "KnowledgePage/Views/List : RectTransform\n" + at + "KnowledgePage/Picture : RectTransform; Image\n");
		}
		GameObject prefab = Prefab(lines.ToString());
		Transform page = prefab.transform.Find("NewCourseWarePage");
		// layouts[0] is Full and layouts[1] is ModelOnly, following CourseWareLayouts.
		Transform[] layouts = Array.ConvertAll(CourseWareLayouts, layout => page.Find("UI/" + layout));
		// each("Switch") returns Full's Switch, then ModelOnly's. buttons does the same but
		// returns their Button components, so every array below holds two entries in layout order.
		Func<string, Transform[]> each = path => Array.ConvertAll(layouts, t => t.Find(path));
		Func<string, Button[]> buttons = path => Array.ConvertAll(each(path), t => t.GetComponent<Button>());
		// Only the Full layout is visible at start.
		layouts[1].gameObject.SetActive(false);
		// Both layouts open on HomePage, with KnowledgePage hidden.
		foreach (Transform t in each("KnowledgePage"))
		{
			t.gameObject.SetActive(false);
		}

		GameManager manager = prefab.GetComponent<GameManager>();
		// One knowledge-page object, UI, holds both layouts.
		manager.KnowledgePages = new[] { page.Find("UI").gameObject };
		manager.m_WordPrefab = Prefab("Word : Text");
		manager.m_LineObjPrefab = Prefab("TagLine : LineRenderer; ModelTagLine");

		HomePageControl home = page.GetComponent<HomePageControl>();
		home.m_MaskObj = page.Find("Mask").gameObject;
		// The point a held knowledge button marks: clear until it fades in.
		home.m_LinkPointPrefab = Prefab("LinkPoint : MeshRenderer");
		// Alpha 0 on a transparent shader keeps the point invisible until its colour's alpha is
		// raised.
		home.m_LinkPointPrefab.GetComponent<Renderer>().sharedMaterial = new Material(Shader.Find("Transparent/Diffuse")) { color = new Color(1f, 1f, 1f, 0f) };
		GameObject knowButton = Prefab("KnowButton : RectTransform; Image\nKnowButton/Image : RectTransform; Image");
		// One entry per layout; knowledge buttons are made from knowButton under that layout's
		// Buttons, each 120 high.
		home.knowBtnDatas = Array.ConvertAll(each("HomePage/Buttons"), t => new HomePageControl.KnowButtonData { buttonParent = t, buttonHeight = 120, buttonPrefab = knowButton });
		home.Exit_Btns = buttons("HomePage/Exit");
		Transform[] switches = each("Switch");
		// Each layout's Switch opens the other layout and closes its own: Full's Switch opens
		// ModelOnly, and ModelOnly's Switch opens Full.
		home.switchDatas = new[]
		{
			new HomePageControl.ScreenSwitchData { switchBtns = new[] { switches[0].gameObject }, openScreen = layouts[1], closeScreen = layouts[0] },
			new HomePageControl.ScreenSwitchData { switchBtns = new[] { switches[1].gameObject }, openScreen = layouts[0], closeScreen = layouts[1] }
		};
		home.swicthBtnPosxs = new HomePageControl.switchbtnposx { PosxHaveSeePoint = -200f, PosxNoSeePoint = -100f };
		home.Bookname = Array.ConvertAll(each("HomePage/Title"), t => t.GetComponent<Text>());
		// homePage and knowledgePage take only the Full layout's copies, unlike the per-layout
		// arrays around them.
		home.homePage = layouts[0].Find("HomePage");
		home.knowledgePage = layouts[0].Find("KnowledgePage");

		KnowledgeButtonControl knowledge = page.GetComponent<KnowledgeButtonControl>();
		knowledge.home_Btns = buttons("KnowledgePage/Home");
		knowledge.itemBank_Btns = buttons("KnowledgePage/ItemBank");
		knowledge.seePoint_Btns = buttons("KnowledgePage/SeePoint");
		knowledge.seePointSelects = each("KnowledgePage/Views");
		knowledge.tikuPosx = new KnowledgeButtonControl.itemBankPosx { PosxHaveSeePoint = -300f, PosxNoSeePoint = -200f };
		knowledge.voice_Btns = buttons("KnowledgePage/Voice");
		knowledge.BGM_Btns = buttons("KnowledgePage/BGM");
		knowledge.play_Btns = buttons("KnowledgePage/Play_Ctrl/Play");
		knowledge.fast_Btns = buttons("KnowledgePage/Play_Ctrl/Fast");
		knowledge.slow_Btns = buttons("KnowledgePage/Play_Ctrl/Slow");
		knowledge.next_Btns = buttons("KnowledgePage/Next");
		knowledge.previous_Btns = buttons("KnowledgePage/Previous");
		knowledge.rateShows = each("KnowledgePage/Play_Ctrl/Rate");
		knowledge.trigger_Btn = buttons("KnowledgePage/Trigger");
		knowledge.play_Ctrls = each("KnowledgePage/Play_Ctrl");
		GameObject viewButton = Prefab("ViewButton : RectTransform; Image; SeeViewData\nViewButton/Image : RectTransform; Image\nViewButton/Text : RectTransform; Text");
		// View buttons follow the same per-layout pattern as the knowledge buttons, each 100 high,
		// under Views/List.
		knowledge.m_BtnDatas = Array.ConvertAll(each("KnowledgePage/Views/List"), t => new KnowledgeButtonControl.ModelViewData { btnParent = t, btnHeight = 100, btnPrefab = viewButton });
		knowledge.tip = "-";

		// Each layout counts as one screen with a single slot, its KnowledgePage/Picture image.
		page.GetComponent<UIImageManager>().m_Screens = Array.ConvertAll(layouts, t => new UIImageManager.ScreenSlots { m_Screen = t.gameObject, m_Slots = new[] { t.Find("KnowledgePage/Picture").GetComponent<Image>() } });
		return prefab;
	}
}

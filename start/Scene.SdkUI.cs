using UnityEngine;

/// <summary>
/// The SDK UI as the SDK scene holds it: "SDKUI" (MUIScreenAutoMatch, reference 1080x1920) with
/// "UIROOT" and the orthographic "SDKUICamera" (TouchManage), one unit a pixel, the top-left screen
/// corner at UIROOT's origin. Two containers of MUI quads on layer UI (the menu along the bottom
/// with a button and a draggable item, a dialog above it with a button) and a 3x2 grid window.
/// It sits 1000 units behind the main camera, out of its view. Beside it, the XML demo
/// "XMLParseControl" with the folder of its file under Application.dataPath.
/// </summary>
public static partial class Scene
{
	public const int UILayer = 5;
	public static GameObject SdkUI;

	static partial void BuildSdkUI()
	{
		// A fresh app: the container stack starts empty.
		MUIContainerManager.m_allContainers.Clear();
		MUIContainerManager.m_endQueue = 0;

		// Built inactive so that the fields are set before Awake, as the scene's saved values are.
		SdkUI = new GameObject("SDKUI");
		SdkUI.SetActive(false);
		SdkUI.transform.position = new Vector3(0f, 0f, -1000f);
		SdkUI.AddComponent<MUIScreenAutoMatch>().m_defaultScreenWidthHeight = new Vector2(1080f, 1920f);
		GameObject root = Add("UIROOT", SdkUI);

		GameObject uiCamera = Add("SDKUICamera", SdkUI);
		uiCamera.transform.localPosition = new Vector3(540f, -960f, 0f);
		Camera cam = uiCamera.AddComponent<Camera>();
		cam.orthographic = true;
		cam.orthographicSize = 960f;
		cam.cullingMask = 1 << UILayer;
		cam.depth = 1f;
		uiCamera.AddComponent<TouchManage>().m_mask = 1 << UILayer;

		MUIContainer menu = UIElement<MUIContainer>("MenuPanel", root, new Vector3(540f, -1500f, 10f), new Vector3(1080f, 400f, 1f));
		Mybutton button = UIElement<Mybutton>("MenuButton", menu.gameObject, new Vector3(-0.25f, 0f, -1f), new Vector3(0.25f, 0.3f, 1f));
		button.m_renderQueue = 1;
		button.m_clickColor = new Color(0.6f, 0.6f, 0.6f, 1f);
		button.m_overColor = new Color(0.8f, 0.8f, 1f, 1f);
		MUI drag = UIElement<MUI>("DragItem", menu.gameObject, new Vector3(0.25f, 0f, -1f), new Vector3(0.15f, 0.3f, 1f));
		drag.m_renderQueue = 2;
		drag.m_canDrag = true;
		MUIContainer dialog = UIElement<MUIContainer>("DialogPanel", root, new Vector3(540f, -500f, 10f), new Vector3(600f, 400f, 1f));
		Mybutton ok = UIElement<Mybutton>("DialogButton", dialog.gameObject, new Vector3(0f, -0.25f, -1f), new Vector3(0.5f, 0.25f, 1f));
		ok.m_renderQueue = 1;
		ok.m_clickColor = button.m_clickColor;
		ok.m_overColor = button.m_overColor;

		MUIWindow window = Add("Window", SdkUI).AddComponent<MUIWindow>();
		window.gameObject.layer = UILayer;
		window._widthItemCount = 3;
		window._heightItemCount = 2;
		window._itemSizeSpace = 10f;
		window._subButton = Prefab("WindowItem : MeshFilter; MeshRenderer; MeshCollider");
		window._subButton.layer = UILayer;

		SdkUI.SetActive(true);

		Add("XMLParseControl", null, typeof(XMLParseControl));
		System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.dataPath + XMLParseControl.EDITOR_PATH));
	}

	/// <summary>An MUI quad (mesh, renderer, collider come with it) on the UI layer.</summary>
	static T UIElement<T>(string name, GameObject parent, Vector3 localPos, Vector3 localScale) where T : MUI_Base
	{
		GameObject go = Add(name, parent);
		go.layer = UILayer;
		go.transform.localPosition = localPos;
		go.transform.localScale = localScale;
		T ui = go.AddComponent<T>();
		// z: the distance from the UI camera, which a drag keeps.
		ui.m_defaultScreenPos = new Vector3(0f, 0f, go.transform.position.z - parent.transform.root.position.z);
		return ui;
	}
}

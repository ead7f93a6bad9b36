/*
 * Page images go to Globals.TrackMgr, and buttons are built as children of the tracked page and
 * kept in pageButtons. Update raycasts each tap to either an OnLineButton or whichever model owner
 * holds the hit collider. Every model loader goes through LoadBundleModel, which maps the path to
 * its Android bundle, replaces the old model and bundle through DestroyModelMemory, parents the
 * new instance under the LoadModel object and registers it with GameGlobal.m_gamecontrol. The
 * public loaders then add touch, gesture or gyro handling on top. Gyro mode detaches the model
 * from LoadModel, and once EnableCanTapToSwitch has run, a tap on empty space puts it back.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The SDK side of the scan session: hands the book's page images to the tracker, builds the page
/// buttons on the tracked page (TrackerManager.Page) and takes the taps on them and on the shown
/// model's colliders, loads the book's model and game bundles onto the page, switches between page
/// (normal) and gyro tracking, and captures the view.
/// </summary>
public class MXRSDKFunction : MonoBehaviour
{
	//ButtonsAndModelsShowControl的参数：模型和按钮都显示、只显示按钮、都隐藏
	public static int Model_Anim_On = 1;
	/// <summary>
	/// With Buttons_Anim_On the buttons show and the model hides; any value other than these two
	/// hides both, just as All_Anim_Off does.
	/// </summary>
	public static int Buttons_Anim_On = 2;
	public static int All_Anim_Off = 3;

	//当前页只有一个按钮，直接执行，不显示按钮
	public static bool onlyHaveOneButton = false;
	//当前模型在config.xml中有碰撞器事件
	public static bool isModelContainCollider = false;

	public DreamBookModes dreamBookMode = DreamBookModes.CustomBooksMode;

	//跟踪到的页在OnLineTrack列表中的序号
	public int markerIndex = -1;

	//等待下载完成后要加载的是游戏
	public bool isGameCallBack = false;

	/// <summary>
	/// Every button is built with buttonColor and returns to it in resetOnlineBtnColor;
	/// OnLineButton.Click sets buttonPressedColor.
	/// </summary>
	public Color buttonColor = Color.white;
	public Color buttonPressedColor = Color.gray;

	/// <summary>
	/// Kept from OnLineTrack so LoadCutOutModelOnPage can take a page image by its position; the
	/// index passed there must be inside this array.
	/// </summary>
	private string[] markerImagePaths = new string[0];
	/// <summary>
	/// Every button built since the last DestroyUIAndModel. Entries can be destroyed objects, which
	/// compare equal to null, so the loops check each one.
	/// </summary>
	private List<GameObject> pageButtons = new List<GameObject>();
	/// <summary>
	/// The visibility chosen last; it is applied to buttons built afterwards so a new button
	/// matches the others.
	/// </summary>
	private bool isButtonsShow = true;
	/// <summary>
	/// The bundle of the current model; DestroyModelMemory unloads it together with every asset it
	/// loaded.
	/// </summary>
	private AssetBundle modelBundle;
	/// <summary>
	/// Set by LoadBundleModel and null while a bundle is still to be downloaded, so callers test it
	/// after yielding before they touch the model.
	/// </summary>
	private GameObject loadedModel;
	/// <summary>
	/// Set only by EnableCanTapToSwitch and cleared when the model returns to the page or is
	/// destroyed.
	/// </summary>
	private bool canTapToSwitch = false;

	/// <summary>
	/// Hands the page images to the tracker; a page found later is reported with its position in
	/// markerPaths. isLocalMarker keeps the SDK's call shape: the images are local files here.
	/// </summary>
	public void OnLineTrack(string[] markerPaths, bool isLocalMarker)
	{
		markerImagePaths = markerPaths;
		// A new marker list makes any earlier tracked index meaningless.
		markerIndex = -1;
		// A false result is only logged; the paths are kept either way.
		if (!Globals.TrackMgr.SetMarkers(markerPaths))
		{
			Debug.LogWarning("OnLineTrack: a page image could not be read");
		}
	}

	#region 按钮
	/// <summary>
	/// Builds a page button at x/z on the tracked page. imagePath (relative to the books folder)
	/// is its face; a tap runs the config.xml action buttonId, or, for a custom button, goes to
	/// the host.
	/// </summary>
	public void ShowOnLineButton(float x, float z, string buttonId, int actionType, bool isCustomButton, string imagePath)
	{
		GameObject button = new GameObject(buttonId);
		button.tag = isCustomButton ? "CustomButton" : "OnLineButton";
		button.AddComponent<MeshRenderer>().material.color = buttonColor;
		// The thin 1 x 0.1 x 1 box gives Update's raycast something to hit.
		button.AddComponent<BoxCollider>().size = new Vector3(1f, 0.1f, 1f);
		OnLineButton onLineButton = button.AddComponent<OnLineButton>();
		onLineButton.buttonId = buttonId;
		onLineButton.actionType = actionType;
		onLineButton.isCustomButton = isCustomButton;

		// Parenting to the page puts x and z in the page's local space; resetting rotation and
		// scale lays the button flat at unit size.
		button.transform.parent = Globals.TrackMgr.Page.transform;
		button.transform.localPosition = new Vector3(x, 0f, z);
		button.transform.localEulerAngles = Vector3.zero;
		button.transform.localScale = Vector3.one;
		// The new button follows the current visibility.
		button.SetActive(isButtonsShow);
		pageButtons.Add(button);

		// The face loads asynchronously, so until the texture arrives the button shows only its
		// colour.
		StartCoroutine(LoadButtonImage(button, imagePath));
	}

	IEnumerator LoadButtonImage(GameObject button, string imagePath)
	{
		WWW www = new WWW("file://" + GameGlobal.appPath + GameGlobal.defaultResourcePath + imagePath);
		yield return www;
		// The button may be destroyed while its image loads, and a failed load leaves the plain
		// colour.
		if (string.IsNullOrEmpty(www.error) && button != null)
		{
			button.GetComponent<Renderer>().material.mainTexture = www.texture;
		}
	}

	public void ButtonsAndModelsShowControl(int showState)
	{
		isButtonsShow = showState == Buttons_Anim_On || showState == Model_Anim_On;
		foreach (GameObject button in pageButtons)
		{
			if (button != null)
			{
				button.SetActive(isButtonsShow);
			}
		}
		GameObject model = GameGlobal.m_gamecontrol.customBookModelGameObject;
		if (model != null)
		{
			// Only Model_Anim_On shows the model; both other states hide it.
			model.SetActive(showState == Model_Anim_On);
		}
	}

	public void resetOnlineBtnColor()
	{
		foreach (GameObject button in pageButtons)
		{
			if (button != null)
			{
				button.GetComponent<Renderer>().material.color = buttonColor;
			}
		}
	}

	//按钮恢复成刚生成时的样子（颜色和大小）
	public void resetOnlineBtns()
	{
		resetOnlineBtnColor();
		foreach (GameObject button in pageButtons)
		{
			if (button != null)
			{
				// Scale goes back to the unit size it was built with.
				button.transform.localScale = Vector3.one;
			}
		}
	}

	//点击按钮或模型上的碰撞器；模型切到陀螺仪后，点击空白处让模型回到识别图上
	void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			// Only the first collider along the ray counts, so a button in front of a model takes
			// the tap.
			if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
			{
				OnLineButton onLineButton = hit.collider.GetComponent<OnLineButton>();
				if (onLineButton != null)
				{
					onLineButton.Click();
				}
				else
				{
					TouchModelCollider(hit.collider);
				}
			}
			else if (canTapToSwitch)
			{
				SwitchToNormalTrackingMode();
			}
		}
	}

	//模型上的碰撞器交给显示该模型的一方：4D放大视图（及其收集点）、书页模型、百科模型
	void TouchModelCollider(Collider touched)
	{
		// The handlers match the part by this name.
		string colliderName = touched.name;
		GameObject fourDModel = GameGlobal.m_fourdexperiencecontrol.getFourDModelGameObject;
		GameObject pageModel = GameGlobal.m_gamecontrol.customBookModelGameObject;
		GameObject baiKeModel = GameGlobal.m_baikebookcontrol.getModel;
		// The 4D view is tested first, so a collider under both the 4D model and the page model
		// goes there. Anything under a CollectPoint also counts, even outside fourDModel.
		if ((fourDModel != null && touched.transform.IsChildOf(fourDModel.transform)) || touched.GetComponentInParent<BMDemo4.CollectPoint>() != null)
		{
			GameGlobal.m_fourdexperiencecontrol.TouchModelColliderEventFourDExperience(colliderName);
			GameGlobal.m_vxmlparse.NewTouchEvent(colliderName);
		}
		else if (pageModel != null && touched.transform.IsChildOf(pageModel.transform))
		{
			GameGlobal.m_gamecontrol.TouchModelCutOut(touched.gameObject);
			GameGlobal.m_gamecontrol.TouchModelColliderEventMHS(colliderName);
			GameGlobal.m_vxmlparse.TouchModelColliderEvent(colliderName);
		}
		else if (baiKeModel != null && touched.transform.IsChildOf(baiKeModel.transform))
		{
			GameGlobal.m_baikebookcontrol.BaiKeBookTouchModelEvent(colliderName);
		}
	}

	/// <summary>
	/// After a model was switched to gyro tracking, the next tap beside the buttons and the
	/// model's colliders brings it back onto the page.
	/// </summary>
	public IEnumerator EnableCanTapToSwitch()
	{
		// Taps within 0.5 s of starting this coroutine do not switch the model back; it must be
		// run with StartCoroutine.
		yield return new WaitForSeconds(0.5f);
		canTapToSwitch = true;
	}
	#endregion

	#region 跟踪模式
	//陀螺仪跟踪：模型离开识别图，留在原处，相机随陀螺仪转动
	public void SwitchToGyroTrackingMode()
	{
		// Camera.main must carry a GyroGameUpdate.
		Camera.main.GetComponent<GyroGameUpdate>().enabled = true;
		GameObject model = GameGlobal.m_gamecontrol.customBookModelGameObject;
		// Only a model sitting directly under LoadModel is detached. Setting parent to null keeps
		// its world position, so it stays where it was on screen.
		if (model != null && model.transform.parent == GameObject.Find("LoadModel").transform)
		{
			model.transform.parent = null;
		}
	}

	//识别图跟踪：模型回到识别图上
	public void SwitchToNormalTrackingMode()
	{
		Camera.main.GetComponent<GyroGameUpdate>().enabled = false;
		canTapToSwitch = false;
		GameObject model = GameGlobal.m_gamecontrol.customBookModelGameObject;
		// Only a model without a parent is reattached, and it snaps to LoadModel's origin.
		if (model != null && model.transform.parent == null)
		{
			model.transform.parent = GameObject.Find("LoadModel").transform;
			model.transform.localPosition = Vector3.zero;
			model.transform.localEulerAngles = Vector3.zero;
		}
	}
	#endregion

	#region 模型加载
	//模型路径换成Android包的路径，如 b1/models/car.mxrfbx → b1/models/car5x_android.unity3d；.unity3d路径不变
	static string BundlePath(string modelPath)
	{
		if (modelPath.EndsWith(".unity3d"))
		{
			return modelPath;
		}
		// The path needs a '.', since the part from the last dot on is cut.
		return modelPath.Substring(0, modelPath.LastIndexOf('.')) + GameGlobal.unityVersionInt + "x_android.unity3d";
	}

	/// <summary>
	/// Loads the bundle of modelPath and shows its main asset on the page as the book's model
	/// (loadedModel). A bundle not downloaded yet is left to the host: its path is kept for
	/// LoadResSuc and loadedModel stays null.
	/// </summary>
	IEnumerator LoadBundleModel(string modelPath, bool isGame)
	{
		// Cleared first so callers see null when the bundle is not on disk.
		loadedModel = null;
		string bundlePath = BundlePath(modelPath);
		if (!File.Exists(bundlePath))
		{
			// The previous model stays shown; the path and the game flag are kept for the host to
			// finish the download.
			GameGlobal.downLoadingModelPath = bundlePath;
			isGameCallBack = isGame;
			yield break;
		}

		// The old model and bundle go before the new bundle is opened.
		DestroyModelMemory();
		WWW www = new WWW("file://" + bundlePath);
		yield return www;
		modelBundle = www.assetBundle;
		loadedModel = Instantiate(modelBundle.mainAsset) as GameObject;
		loadedModel.transform.parent = GameObject.Find("LoadModel").transform;
		loadedModel.transform.localPosition = Vector3.zero;
		loadedModel.transform.localEulerAngles = Vector3.zero;
		loadedModel.transform.localScale = Vector3.one;

		// The new model is registered before ButtonsAndModelsShowControl runs, which shows both it
		// and the buttons.
		GameGlobal.m_gamecontrol.setCustomBookModelGameObject = loadedModel;
		ButtonsAndModelsShowControl(Model_Anim_On);
	}

	//模型：可触摸、可手势操作
	public IEnumerator LoadNormalModel(string modelPath)
	{
		yield return StartCoroutine(LoadBundleModel(modelPath, false));
		if (loadedModel != null)
		{
			GameGlobal.m_gamecontrol.setTouchModelRoot = loadedModel;
			GameGlobal.m_gamecontrol.AddModelAnimationControl();
			// A gesture component that ships in the bundle is kept, not doubled.
			if (loadedModel.GetComponent<GestureControlForARGyro>() == null)
			{
				loadedModel.AddComponent<GestureControlForARGyro>();
			}
			// The finger tip runs in its own coroutine and is not waited for.
			StartCoroutine(GameGlobal.m_gamecontrol.ShowFingerUITip(loadedModel, true, true));
		}
	}

	public IEnumerator LoadUThreeDModel(string modelPath)
	{
		yield return StartCoroutine(LoadNormalModel(modelPath));
	}

	//课件模型：离开识别图后仍留在眼前
	public IEnumerator CourseWareLoadUThreeDModel(string modelPath)
	{
		// After a normal load the model leaves the page at once.
		yield return StartCoroutine(LoadNormalModel(modelPath));
		if (loadedModel != null)
		{
			SwitchToGyroTrackingMode();
		}
	}

	//平面模型：平铺在识别图上，没有手势
	public IEnumerator LoadPlaneModel(string modelResourcePath)
	{
		// Plane models get a touch root and animation control but no gesture component.
		yield return StartCoroutine(LoadBundleModel(GameGlobal.appPath + GameGlobal.defaultResourcePath + modelResourcePath, false));
		if (loadedModel != null)
		{
			GameGlobal.m_gamecontrol.setTouchModelRoot = loadedModel;
			GameGlobal.m_gamecontrol.AddModelAnimationControl();
		}
	}

	//球形模型：以相机为中心，随陀螺仪四周观看
	public IEnumerator LoadSphereModel(string modelResourcePath)
	{
		yield return StartCoroutine(LoadBundleModel(GameGlobal.appPath + GameGlobal.defaultResourcePath + modelResourcePath, false));
		if (loadedModel != null)
		{
			SwitchToGyroTrackingMode();
			// Detaching comes first; the world position is then set to the camera's, putting the
			// camera inside the sphere.
			loadedModel.transform.position = Camera.main.transform.position;
			GameGlobal.m_gamecontrol.setTouchModelRoot = loadedModel;
			GameGlobal.m_gamecontrol.AddModelAnimationControl();
		}
	}

	//切除模型：模型放进识别图中，模型外框贴上该页的识别图
	public void LoadCutOutModel(string modelResourcePath, int pageMarkerIndex)
	{
		StartCoroutine(LoadCutOutModelOnPage(modelResourcePath, pageMarkerIndex));
	}

	IEnumerator LoadCutOutModelOnPage(string modelResourcePath, int pageMarkerIndex)
	{
		yield return StartCoroutine(LoadBundleModel(GameGlobal.appPath + GameGlobal.defaultResourcePath + modelResourcePath, false));
		if (loadedModel != null)
		{
			// The model's own root Renderer is the page surface; a model without one keeps its own
			// look.
			Renderer pageSurface = loadedModel.GetComponent<Renderer>();
			if (pageSurface != null)
			{
				// The texture comes from the page image file given to OnLineTrack at
				// pageMarkerIndex.
				WWW www = new WWW("file://" + markerImagePaths[pageMarkerIndex]);
				yield return www;
				pageSurface.material.mainTexture = www.texture;
			}
		}
	}

	public void LoadMXRFBXModel(string modelResourcePath, float modelScale, string isModelAnimationLoop, string modelAnimationName)
	{
		StartCoroutine(LoadMXRFBXModelOnPage(modelResourcePath, modelScale, isModelAnimationLoop, modelAnimationName));
	}

	IEnumerator LoadMXRFBXModelOnPage(string modelResourcePath, float modelScale, string isModelAnimationLoop, string modelAnimationName)
	{
		yield return StartCoroutine(LoadNormalModel(GameGlobal.appPath + GameGlobal.defaultResourcePath + modelResourcePath));
		if (loadedModel != null)
		{
			// The uniform scale replaces the unit scale LoadBundleModel set.
			loadedModel.transform.localScale = Vector3.one * modelScale;
			TouchToPlayModelAnimation(isModelAnimationLoop, modelAnimationName);
		}
	}

	//游戏包放在识别图上，隐藏宿主的头部界面
	public IEnumerator LoadGame(string gamePath)
	{
		// The game flag is passed along so a pending download remembers that a game was asked for.
		yield return StartCoroutine(LoadBundleModel(gamePath, true));
		if (loadedModel != null)
		{
			GameInteraction.MsgHideHeadViews();
		}
	}

	//点击模型碰撞器播放模型动画，loop为"true"时循环
	public void TouchToPlayModelAnimation(string isModelAnimationLoop, string modelAnimationName)
	{
		// The first Animation under the current model is used, and modelAnimationName must be one
		// of its clips.
		Animation modelAnimation = GameGlobal.m_gamecontrol.customBookModelGameObject.GetComponentInChildren<Animation>();
		// Only the exact lowercase "true" loops; anything else plays once.
		modelAnimation[modelAnimationName].wrapMode = isModelAnimationLoop.Equals("true") ? WrapMode.Loop : WrapMode.Once;
		modelAnimation.CrossFade(modelAnimationName);
	}
	#endregion

	#region 销毁
	//销毁当前页的按钮和模型
	public void DestroyUIAndModel()
	{
		foreach (GameObject button in pageButtons)
		{
			Destroy(button);
		}
		// Clearing stops later resets and visibility changes from reaching the destroyed buttons.
		pageButtons.Clear();
		DestroyModelMemory();
	}

	//销毁模型并释放模型包
	public void DestroyModelMemory()
	{
		// This destroys the registered model, which is not always the latest loadedModel.
		Destroy(GameGlobal.m_gamecontrol.customBookModelGameObject);
		GameGlobal.m_gamecontrol.setCustomBookModelGameObject = null;
		if (modelBundle != null)
		{
			// Unload(true) also frees every asset loaded from the bundle.
			modelBundle.Unload(true);
			modelBundle = null;
		}
		canTapToSwitch = false;
		// Unity is asked to free assets nothing references any more.
		Resources.UnloadUnusedAssets();
	}

	//销毁LoadModel下的模型；按钮在页上，保留
	public void DestroyLoadModelChilds()
	{
		ModelControl.modelDestroyThisChilds(GameObject.Find("LoadModel"));
	}
	#endregion

	#region 拍照和录像
	//录像：每帧截屏存到 persistentDataPath/CaptureVideo/，直到StopCapture
	public void CaptureVideoInUnity()
	{
		// StopCoroutine by name only reaches coroutines started by name, so both calls use the
		// string form. The stop comes first, so each start leaves a single recorder.
		StopCoroutine("CaptureVideoFrames");
		StartCoroutine("CaptureVideoFrames");
	}

	public void StopCapture()
	{
		StopCoroutine("CaptureVideoFrames");
	}

	IEnumerator CaptureVideoFrames()
	{
		string videoFolder = Application.persistentDataPath + "/CaptureVideo";
		if (Directory.Exists(videoFolder))
		{
			// Each recording starts from an empty folder, so the previous one is lost.
			Directory.Delete(videoFolder, true);
		}
		Directory.CreateDirectory(videoFolder);
		// The loop never ends on its own; only StopCapture ends it.
		for (int frame = 0; ; frame++)
		{
			yield return new WaitForEndOfFrame();
			// Names are zero-padded to five digits, so frame 7 is saved as 00007.png.
			Application.CaptureScreenshot(videoFolder + "/" + frame.ToString("D5") + ".png");
		}
	}

	//拍照：存到 persistentDataPath/Capture.png
	public IEnumerator GetCapture()
	{
		// Waiting for the end of the frame means the rendered frame is the one saved; each photo
		// overwrites the last.
		yield return new WaitForEndOfFrame();
		Application.CaptureScreenshot(Application.persistentDataPath + "/Capture.png");
	}
	#endregion
}

/// <summary>
/// A page button built by MXRSDKFunction.ShowOnLineButton. A tap marks it pressed (until the
/// colours are reset) and runs its config.xml action at the button's place; a custom button's
/// tap goes straight to the host.
/// </summary>
public class OnLineButton : MonoBehaviour
{
	public string buttonId;
	public int actionType;
	public bool isCustomButton;

	public void Click()
	{
		// The pressed colour stays until resetOnlineBtnColor runs.
		GetComponent<Renderer>().material.color = GameGlobal.m_mxrsdkfunction.buttonPressedColor;
		if (isCustomButton)
		{
			// A custom button goes to the host with an empty string and the button's world
			// position.
			GameGlobal.m_gamecontrol.OnLineButtonClickEvent(actionType, buttonId, string.Empty, transform.position, true);
		}
		else
		{
			// Other buttons run their config.xml action at the button's world position.
			GameGlobal.m_vxmlparse.ReadButtonURL(actionType, buttonId, transform.position, true);
		}
	}
}

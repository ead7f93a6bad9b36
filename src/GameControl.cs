/*
 * Drives the AR book screen: it reacts to marker and text-recognition events from TrackerEvents,
 * keeps the current book, marker, mode and display flags, and passes work to the per-mode
 * controllers reached through GameGlobal and to the host app through GameInteraction. A book is
 * loaded through LoadBookMarker or PreLoadBookMarker, which choose dreamBookMode and set up
 * tracking. After that, each marker that appears either rebuilds that marker's buttons or shows
 * the current model again. A button click is stored and sent to the host, and LoadResSuc later
 * either replays the click or loads the downloaded model. Moving into FourDExperienceMode saves
 * the previous mode as a number in bookMode so the network-switch handlers can restore it, and
 * every mode change is copied to several controllers so they agree. The orientation methods
 * rescale a fixed set of tip UI objects against a 640x960 reference layout.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// Many methods below write dreamBookMode and flags on the controllers held in GameGlobal, so these
/// objects share one mode state that must be changed together.
/// </summary>
public class GameControl : MonoBehaviour
{

	/// <summary>
	/// Set to true when a marker or a recognition result appears, and set to false on loss and on
	/// every reset. ResetParameterWhenBack reads it to choose between scan mode and the shake
	/// prompt.
	/// </summary>
	private bool isTracking = false; //是否正在追踪标志位

	/// <summary>
	/// True while a model picked from a button is on screen. It selects between the two
	/// markerAppear coroutines and the loss branches, and while it is true Update keeps m_linemove
	/// switched off.
	/// </summary>
	private bool isShowModel = false; //是否正在展示模型

	/// <summary>
	/// Taken from the main camera in Start. Many methods read its gyroBool and enabled fields, so
	/// they can only run after Start has assigned it.
	/// </summary>
	private GyroGameUpdate m_gyrogameupdate = null;

	//梦想书的模式
	public DreamBookModes dreamBookMode = DreamBookModes.CustomBooksMode;

	private bool RunCameraForCode;

	public bool isNewScanWay = false;

	//处理扫描逻辑
	private bool isDealWithScan = false;

	//是否是切除模型，就是切除墙壁上图案将立体模型置入墙壁形成模型的立体感
	private bool isCutOutModel = false;

	//模板模式的值
	private int templateModeValue = -1;

	//通过点击模型上的某个3D物件来触发某事件
	private GameObject touchModelRoot = null;

	//是否锁定模型标志
	private bool isLockModel = false;

	//需要顺序展示多个模型种类的模型
	public GameObject customBookModelGameObject = null;

	//立刻识别到标志
	private bool isAlreadyTrackedMarker = false;

	//语音计数器
	private int soundTipIndex = 0;

	//判断是否是特殊风格的模式
	public bool isDrataToFun = false;

	//判断是否是平面模型
	private bool isPlaneModel = false;


	//判读是否是新代码,方便老代码和新代码冲突时，采用新代码
	private bool isNewCode = false;

	#region
	/// <summary>
	/// Stays null until the first ResetUIPosAndrScale call. That method treats null here as its cue
	/// to look up every tip object by name and compute the ratios, which happens only once.
	/// </summary>
	private GameObject fingerTip = null;
	private GameObject scanFrameObj = null;
	private GameObject scanLine = null;
	/// <summary>
	/// Computed once in ResetUIPosAndrScale as the screen's short side divided by 640 (widthRatio)
	/// and its long side divided by 960 (heightRatio), whatever the orientation. On 1080x1920 that
	/// gives 1.6875 and 2.0.
	/// </summary>
	private float widthRatio = 0f;
	private float heightRatio = 0f;
	private GameObject AimATUI = null;
	private GameObject RenZhiAimAtUI = null;
	private GameObject RecWordTipUI = null;
	private GameObject TipUI = null;
	private GameObject DrawBookScanUI = null;
	private GameObject ScheduleBookTipUI = null;
	private GameObject ModelPositionTip = null;

	//涂色书标志
	private bool isDrawBook = false;

	public UITipRecWordControl RecWordTipUIGM;
	#endregion

	#region
	/// <summary>
	/// Base positions and sizes in 640x960 reference units, filled by the first ResetUIPosAndrScale
	/// call. ModelPositionTipPos and ModelPositionTipScl are not filled there and keep zero and
	/// one.
	/// </summary>
	private Vector3 fingerTipPos = Vector3.zero;
	private Vector3 fingerTipScl = Vector3.one;
	private Vector3 scanFrameObjPos = Vector3.zero;
	private Vector3 scanFrameObjScl = Vector3.one;
	private Vector3 scanLinePos = Vector3.zero;
	private Vector3 scanLineScl = Vector3.one;
	private Vector3 AimATUIPos = Vector3.zero;
	private Vector3 AimATUIScl = Vector3.one;
	private Vector3 RenZhiAimAtUIPos = Vector3.zero;
	private Vector3 RenZhiAimAtUIScl = Vector3.one;
	private Vector3 RecWordTipUIPos = Vector3.zero;
	private Vector3 RecWordTipUIScl = Vector3.one;
	private Vector3 TipUIObjPos = Vector3.zero;
	private Vector3 TipUIObjScl = Vector3.one;
	private Vector3 DrawBookScanUIObjPos = Vector3.zero;
	private Vector3 DrawBookScanUIObjScl = Vector3.one;
	private Vector3 ScheduleBookTipUIPos = Vector3.zero;
	private Vector3 ScheduleBookTipUIScl = Vector3.one;
	private Vector3 ModelPositionTipPos = Vector3.zero;
	private Vector3 ModelPositionTipScl = Vector3.one;

	/// <summary>
	/// In MsgGetOfflineOritation the draw-book layout reset runs on the first call only, because
	/// that call sets this flag to false.
	/// </summary>
	private bool isFirstToDrawBook = true;

	#endregion

	/// <summary>
	/// When the camera is switched, its "_YAxis" float is set to the mirroring value 0 or 1, so the
	/// preview flips together with the tracker.
	/// </summary>
	public Material cameraShowMat;

	/// <summary>
	/// Set by LoadBookMarker and true only when the book's recognition_type is exactly "1". Null or
	/// any other value gives false.
	/// </summary>
	public bool Isrecognition_type;

	/// <summary>
	/// Set by LoadBookMarker and true only when the book's new_book field is exactly "1".
	/// </summary>
	public bool IsNewBook;

	/// <summary>
	/// Holds the locked-button JSON given to MsgGetSecurityBookLockedBtn. PreLoadBookMarker passes
	/// it on to the panorama controller through getLockedBtnListString.
	/// </summary>
	public string jsonString;

	#region
	/// <summary>
	/// No method in this class reads or writes this flag.
	/// </summary>
	private bool isShowFourDModelDetailEvent = false;
	#endregion

	//老地球仪
	public GameObject m_GroundButton;

	#region

	/// <summary>
	/// Index of the marker whose buttons were built most recently. -1 means none, so the next
	/// marker of any index is treated as new. The markerAppear coroutines compare this value with
	/// the incoming index.
	/// </summary>
	private int markerId = -1;

	/// <summary>
	/// Id of the current book. PreLoadBookMarker, MsgGetBookGUID and setBookName set it,
	/// ResetParameter and EnterPickerImageAndVideo clear it, and it is used to read buttons and to
	/// build the path "others/" + id for link models.
	/// </summary>
	private string bookName = string.Empty;

	//点击到模型的按钮ID，用来切换旋转大小
	public string modelButtonId = string.Empty;


	//记录上次模式的信息
	private int bookMode = -1;
	private bool isFirstInto = true;
	#endregion

	//读取课件名称，课件每次名称都会变化，为了保存2D模式中上次模式，需要特殊处理
	public string _CWTitleName;

	#region
	/// <summary>
	/// Comes from the book's exsit_model field or from MsgReturnShowTipType. ShowFingerUITip does
	/// nothing when it is false.
	/// </summary>
	public bool isNeedShowModelTip = true;
	/// <summary>
	/// At -1 it never matches. At any other value, readRecognitionControl sends recognition results
	/// whose index is at or above it to the host's active view and does not build the marker's
	/// buttons.
	/// </summary>
	private int ttBookLockIndex = -1;

	private string testString = "/storage/emulated/0/DreamBook/test.unity3d";

	//记录重新连接上网后是否需要恢复成竖屏,恢复成横屏时，不需要修改横竖版Banner
	private bool needResumePortrait = true;

	/// <summary>
	/// AnliOperation sets this after its first query, so the host is asked about anti-aliasing once
	/// for the lifetime of this component.
	/// </summary>
	bool doNeedCloseAntiAliasing = false;

	bool NeedCloseAntiAliasing;

	public string _showCWAnliCompare;
	#endregion

	//是否启动添加标记位
	bool isUpdateNFTStats;

	/// <summary>
	/// UpdateNFTStats calls one of its four Recognition*Start methods, one for each
	/// tracking-quality band.
	/// </summary>
	public NftStartValueCrlNGUI mNftStartValueCrl;



	//平滑过度
	bool isLerpMode = false;
	/// <summary>
	/// AssetBundle loaded once by LoadRandomColorEggs and reused afterwards. Once it is set, later
	/// calls ignore the path they are given.
	/// </summary>
	AssetBundle bundle;


	// 卡通神灯
	public GameObject[] ShenDengUIList;

	/// <summary>
	/// True after PlayVideo. While it is true, marker appear and loss take the video branches, and
	/// Update keeps m_linemove switched off.
	/// </summary>
	bool isShowVideo = false;

	/// <summary>
	/// Prefab that resetVideoPlane instantiates into GameGlobal.videoTrackingPlane when that plane
	/// does not exist yet.
	/// </summary>
	public GameObject videoGameObject;

	/// <summary>
	/// Lamp prefab that LoadShenDeng instantiates the first time a marker appears in DIY mode.
	/// </summary>
	public GameObject ShenDeng;
	/// <summary>
	/// UpdateNFTStats picks sprite 0, 1 or 2 by quality band, so this array needs at least three
	/// entries.
	/// </summary>
	public Sprite[] ShenDengShotBtnUI;

	/// <summary>
	/// No method in this class reads or writes this field.
	/// </summary>
	string currentModelId;

	public GameObject[] LightsInScene;

	/// <summary>
	/// Set in ShowFourDModelDetailEvent from the host's answer and only logged there.
	/// </summary>
	public bool isSuperFourD = false;
	public bool needCloseWordRec;
	/// <summary>
	/// Shown on return when a marker is still tracked and it has more than one button. Hidden again
	/// on marker loss and by resetYaoyiyao.
	/// </summary>
	public GameObject yaoyiyaoUI;
	/// <summary>
	/// Scaled to 1.8 in landscape and to 1 in portrait by the orientation methods and by
	/// resetScanUI.
	/// </summary>
	public GameObject ScanUI;

	//==Camera Anli Start==
	public int currentMarkerIdTemp = 0;

	/// <summary>
	/// The last arguments given to OnLineButtonClickEvent. They are kept so LoadResSuc can replay
	/// the click once the resource has downloaded, and resetCustomBtn clears them.
	/// </summary>
	int m_buttonType = -1;
	bool m_isMoreButton = false;
	string m_buttonId = string.Empty;
	string m_url = string.Empty;
	Vector3 m_position = Vector3.zero;

	/// <summary>
	/// Set by IsGameTypeModel. While it is true, ResetParameterWhenBack takes the game-return
	/// branch and then clears it.
	/// </summary>
	public bool isGameMode = false;
	/// <summary>
	/// Consumed by Show4DCourseWareIE, which waits, forces portrait and clears the flag, so the
	/// wait happens once for each time IsGameTypeModel is called.
	/// </summary>
	public bool isNeedWaitChangeScreenOrientation = false;

	/// <summary>
	/// Built by setLinkModelPath, then rewritten in GameOverShowModel to name the file or folder
	/// that is actually loaded.
	/// </summary>
	public string linkModelAllPath = string.Empty;
	public string show_style="0";//0游戏，1其他模型
	/// <summary>
	/// The id given to SetGameLinkModelID. GameOverShowModel splits it at '.' into a name and a
	/// type.
	/// </summary>
	public string linkModelID = string.Empty;

	/// <summary>
	/// "2" makes word-recognition model loading use the resource-store root plus ResStore_Path plus
	/// "_0" instead of the button's path. It is reset to "1" each time a marker appears and on
	/// back.
	/// </summary>
	public string ResStore_Type = "1";
	public string ResStore_Path = string.Empty;


	/// <summary>
	/// Set only by ShowPreviewFourDModelDetailEventType. No method in this class reads it.
	/// </summary>
	public string previewType = "1";

	//是否是横板，是的话就需要把横板UI还原成竖版。
	public bool isNeedChangeScreenOrientation = true;

	//==Camera Anli End==

	// Use this for initialization
	void Start()
	{
		// The main camera must carry a GyroGameUpdate, because most of the tracking and loss
		// handlers read it.
		m_gyrogameupdate = Camera.main.GetComponent<GyroGameUpdate>();
	}


	/// <summary>
	/// Static flag that the orientation methods set. When it is true, the next ResetUIPosAndrScale
	/// applies landscape scaling and then sets it back to false, so every landscape relayout needs
	/// it set again.
	/// </summary>
	public static bool canChange = false;

	public bool SetIsShowModel
	{
		set
		{
			isShowModel = value;
		}
	}

	public string setBookName
	{
		set
		{
			bookName = value;
		}
	}

	public string setModeButtonId
	{
		set
		{
			modelButtonId = value;
		}
	}

	public int getTemplateModeValue
	{
		get
		{
			return templateModeValue;
		}
	}

	public int setTemplateModeValue
	{
		set
		{
			templateModeValue = value;
		}
	}

	/// <summary>
	/// The root that AddModelAnimationControl and CheckIfNewModelAnimationMode inspect to decide
	/// which touch path a model uses.
	/// </summary>
	public GameObject setTouchModelRoot
	{
		set
		{
			touchModelRoot = value;
		}
	}

	public GameObject setCustomBookModelGameObject
	{
		set
		{
			customBookModelGameObject = value;
		}
	}

	/// <summary>
	/// Handlers are added here and removed in OnDisable, so a disabled component receives no
	/// tracker events and re-enabling it does not add them twice.
	/// </summary>
	void OnEnable()
	{
		TrackerEvents.WhenMarkerAppear += markerAppearControl;
		TrackerEvents.WhenMarkerDisappear += markerDisappearControl;

		//文字识别中的事件
		TrackerEvents.WhenReadRecognitionEvent += readRecognitionControl;
		TrackerEvents.WhenReadRecognitionLostEvent += readRecognitionLostControl;
	}

	void OnDisable()
	{
		TrackerEvents.WhenMarkerAppear -= markerAppearControl;
		TrackerEvents.WhenMarkerDisappear -= markerDisappearControl;

		//文字识别中的事件
		TrackerEvents.WhenReadRecognitionEvent -= readRecognitionControl;
		TrackerEvents.WhenReadRecognitionLostEvent -= readRecognitionLostControl;
	}

	/// <summary>
	/// Runs only in CustomBooksMode. Unlike markerAppearControl it has no missing-data check and no
	/// video or shown-model branch: it always stops the tips, plays sound 5 and takes the
	/// not-showing-model path.
	/// </summary>
	private void readRecognitionControl(int RecognitionID)
	{
		if (dreamBookMode.Equals(DreamBookModes.CustomBooksMode))
		{
			isAlreadyTrackedMarker = true;
			StopAllSoundTip();
			GameGlobal.m_soundcontrol.soundPlayByIndex(5);

			isTracking = true;

			int markerIdTemp = RecognitionID;

			//更新当前Marker下标
			GameInteraction.MsgSetCurMarkerIndex(markerIdTemp);

			//跳到运营界面
			if (ttBookLockIndex > -1 && markerIdTemp >= ttBookLockIndex)
			{
				GameInteraction.MsgGoToActiveView();
				return;
			}

			StartCoroutine(markerAppearWhenIsNotShowModel(markerIdTemp));
		}
	}

	/// <summary>
	/// Only clears the current marker index and hides everything. isTracking is left unchanged
	/// here.
	/// </summary>
	private void readRecognitionLostControl(int RecognitionID)
	{
		if (dreamBookMode.Equals(DreamBookModes.CustomBooksMode))
		{
			GameInteraction.MsgSetCurMarkerIndex(-1);
			GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.All_Anim_Off);
		}
	}

	/// <summary>
	/// Entry point for image markers. CustomBooksMode runs the full marker flow and DIY re-attaches
	/// the lamp model. In any other mode only the tip-sound step below can run.
	/// </summary>
	private void markerAppearControl(TrackerMarker Marker)
	{
		// For template values 22, 23 and 24 the tracked flag is not set and the sound tips keep
		// going. Any other value, including -1, stops them.
		if (templateModeValue != 22 && templateModeValue != 23 && templateModeValue != 24)
		{
			isAlreadyTrackedMarker = true;
			StopAllSoundTip();
		}

		if (dreamBookMode.Equals(DreamBookModes.CustomBooksMode))
		{
			// Sound 5 is played after StopAllSoundTip, which leaves index 5 alone, so this sound
			// is not cut off.
			GameGlobal.m_soundcontrol.soundPlayByIndex(5);

			isTracking = true;
			int markerIdTemp = Marker.Index;

			currentMarkerIdTemp = Marker.Index;

			GameGlobal.m_mxrsdkfunction.markerIndex = Marker.Index;


			GameInteraction.MsgSetCurMarkerIndex(markerIdTemp);
			GameInteraction.MsgSetDownloadMarkerIndex(markerIdTemp);

			Debug.Log("====MsgSetDownloadMarkerIndex====="+markerIdTemp);

			// Reset before branching, so a store path from an earlier marker is not used for this
			// one.
			ResStore_Type = "1";
			ResStore_Path = string.Empty;
			// When the host has no data for the marker it is told so and the method returns.
			// markerId stays unchanged, so the same marker is handled as new if it appears again.
			bool isMarkerNotExist = GameInteraction.MsgIsMarkerNotExist(markerIdTemp);

			if (isMarkerNotExist)
			{
				GameInteraction.MsgIsNoData();
				return;
			}
			else
			{
				// Video playback takes precedence over the model state. isShowModel is cleared
				// here so the video coroutine starts from a known state.
				if (isShowVideo)
				{
					isShowModel = false;
					StartCoroutine(markerAppearWhenIsShowVideo(markerIdTemp));
				}
				else
				{
					Debug.Log("====isShowModel===="+ isShowModel);
					if (!isShowModel)
					{
						StartCoroutine(markerAppearWhenIsNotShowModel(markerIdTemp));
					}
					else
					{
						StartCoroutine(markerAppearWhenIsShowModel(markerIdTemp));
					}
				}
			}
		}
		else if (dreamBookMode.Equals(DreamBookModes.DIY))
		{
			// In DIY mode, tracking moves to gyro mode. The lamp is created on the first
			// appearance; after that the existing model is parented under LoadModel at 0.8 scale.
			Globals.TrackMgr.isTracking = true;
			GameGlobal.m_linemove.enabled = false;
			GameGlobal.m_mxrsdkfunction.SwitchToGyroTrackingMode();
			GameObject tLoadModel = GameObject.Find("LoadModel");
			if (tLoadModel!=null)
			{
				tLoadModel.transform.localScale = Vector3.one * 0.8f;
				// Without a model, LoadShenDeng creates one and the scan view is closed. Once a
				// model exists, later appearances only re-parent it.
				if (customBookModelGameObject == null)
				{
					StartCoroutine(LoadShenDeng(tLoadModel));
					closeScanView();
				}
				else
				{
					customBookModelGameObject.transform.parent = tLoadModel.transform;
					customBookModelGameObject.transform.localScale = Vector3.one*0.8f;
					customBookModelGameObject.transform.localPosition = new Vector3(0, 0, 0);
					
					// Rotation is zeroed only when gyro is off. With gyro on, the model keeps its
					// current orientation.
					if (!m_gyrogameupdate.gyroBool)
					{
						customBookModelGameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
					}
				}
				// Set after every DIY appearance that finds LoadModel. The gyro branch on loss
				// sets it back to true.
				GameGlobal.canMove = false;
			}
		}
	}

	/// <summary>
	/// Mirrors markerAppearControl: CustomBooksMode handles video, no model and shown model in that
	/// order, and DIY either switches to gyro or detaches the model.
	/// </summary>
	private void markerDisappearControl(TrackerMarker Marker)
	{
		if (dreamBookMode.Equals(DreamBookModes.CustomBooksMode))
		{
			isTracking = false;

			GameGlobal.m_modelclickcontrolforproduct.StopPlayAudioAnimation();

			// Video branch: hides the plane and restores camera following. resetVideoPlane also
			// clears isShowVideo and isShowModel.
			if (isShowVideo)
			{
				GameGlobal.videoTrackingPlane.GetComponent<MeshRenderer>().enabled = false;
				GameGlobal.m_linemove.enabled = true;
				GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.All_Anim_Off);

				isTracking = false;
				resetVideoPlane();

				GameInteraction.MsgDisActiveResetButton();
				Debug.Log("==MsgDisActiveResetButton==");
			}
			else if (!isShowModel)
			{
				// No model shown: the whole marker UI is dropped and the index goes back to -1,
				// but markerId is kept, so the same marker can come back without rebuilding its
				// buttons.
				Debug.Log("==未显示模型时丢失111==");
				GameInteraction.MsgDisActiveResetButton();
				yaoyiyaoUI.SetActive(false);
				GameGlobal.m_yaoyiyaoscript.reset(false);
				GameInteraction.MsgSetCurMarkerIndex(-1);
				GameGlobal.m_linemove.enabled = true;
				GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.All_Anim_Off);
			}
			else
			{
				// A model is on screen, so LostMarkerEvent decides whether to lock it to the
				// camera, switch it to 4D, or hide it.
				Debug.Log("==显示模型时丢失111==");
				LostMarkerEvent();
			}
		}
		else if (dreamBookMode.Equals(DreamBookModes.DIY))
		{
			// When gyro is on, tracking is handed to gyro and the model can move freely. When it
			// is off, the model is taken out to the scene root at scale 5 with a zero transform,
			// which needs customBookModelGameObject to be set.
			if (m_gyrogameupdate.gyroBool)//从单相机AR切换到陀螺仪,排除断网状态
			{
				Globals.TrackMgr.isTracking = false;
				GameGlobal.m_mxrsdkfunction.SwitchToGyroTrackingMode();

				GameGlobal.canMove = true;

				isLerpMode = false;
			}
			else
			{
				//当低版本的时候，相当于手机是竖屏一直没有变
				customBookModelGameObject.transform.parent = null;
				// Needs customBookModelGameObject to be non-null; markerAppearControl assigns it
				// on a DIY appearance.
				customBookModelGameObject.transform.localScale = Vector3.one * 5;
				customBookModelGameObject.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
				customBookModelGameObject.transform.localPosition = new Vector3(0, 0, 0);
			}
		}
	}

	/// <summary>
	/// Switches camera following off, waits one frame (a plain value yielded from a coroutine
	/// resumes on the next frame), then either rebuilds everything for a new marker or shows the
	/// same marker's buttons again.
	/// </summary>
	IEnumerator markerAppearWhenIsNotShowModel(int markerIdTemp)
	{
		GameGlobal.m_linemove.enabled = false;
		yield return 5;

		//判断是否是上次的Marker
		if (markerId != markerIdTemp)
		{
			// Example: markerId 2 and an incoming 3 clear the model paths, buttons, video plane
			// and audio, set markerId to 3 and build marker 3's buttons. An incoming 2 only shows
			// the buttons again and re-reads them.
			resetModelPath();
			resetBtn();
			modelButtonId = string.Empty;
			isCutOutModel = false;
			isPlaneModel = false;

			resetVideoPlane();
			GameInteraction.MsgStopAllAudio();

			markerId = markerIdTemp;

			InstantiateTrackButtons(markerId);
		}
		else
		{
			GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.Buttons_Anim_On);

			GameGlobal.m_vxmlparse.ReadSameMarkerButton(markerId);
		}
	}


	/// <summary>
	/// Same frame wait as the not-showing-model path. A new marker also unlocks the model and
	/// rebuilds its buttons after a 0.5 s delay. The same marker restores the model that was on
	/// show.
	/// </summary>
	IEnumerator markerAppearWhenIsShowModel(int markerIdTemp)
	{
		GameGlobal.m_linemove.enabled = false;
		yield return 5;
		if (markerId != markerIdTemp)
		{
			resetBtn();
			resetModelPath();
			isCutOutModel = false;
			isPlaneModel = false;
			GameInteraction.MsgStopAllAudio();
			markerId = markerIdTemp;
			modelButtonId = string.Empty;
			isLockModel = false;
			StartCoroutine(InstantiateTrackNormalButtons(markerId));
		}
		else
		{
			// Same marker while a model is showing: the model is put back into its tracked pose
			// instead of rebuilding the buttons.
			TrackMarkerEvent();
		}
	}


	//所有跟踪到marker的显示事件都在这里
	private void TrackMarkerEvent()
	{
		// Restores the shown model when its marker is seen again. A locked model is moved back
		// from the camera under LoadModel; in the isDrataToFun style a plane model is made visible
		// or a model that was switched to 4D is returned to normal.
		GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.Model_Anim_On);

		// isLockModel was set by LostMarkerEvent when it parked the model on the camera. It is
		// cleared at the end so the restore runs once.
		if (isLockModel)
		{
			if (customBookModelGameObject != null)
			{
				GestureControlForARGyro m_gesturecontrolforargyro = customBookModelGameObject.GetComponent<GestureControlForARGyro>();
				if (m_gesturecontrolforargyro != null)
				{
					Destroy(m_gesturecontrolforargyro);
				}

				// If LoadModel is not found, the model keeps its current parent but still gets the
				// identity transform below.
				GameObject tLoadModel = GameObject.Find("LoadModel");
				if (tLoadModel != null)
				{
					customBookModelGameObject.transform.parent = tLoadModel.transform;
				}

				customBookModelGameObject.transform.localPosition = Vector3.zero;
				customBookModelGameObject.transform.localEulerAngles = Vector3.zero;
				customBookModelGameObject.transform.localScale = Vector3.one;


				// A new gesture component replaces the one destroyed above. When gyro is off, it
				// is also switched to FourDExperienceMode.
				if (m_gyrogameupdate.gyroBool)
				{
					customBookModelGameObject.AddComponent<GestureControlForARGyro>();
				}
				else
				{
					customBookModelGameObject.AddComponent<GestureControlForARGyro>();
					m_gesturecontrolforargyro = customBookModelGameObject.GetComponent<GestureControlForARGyro>();
					if (m_gesturecontrolforargyro != null)
					{
						m_gesturecontrolforargyro.switchGestureMode(GestureControlForARGyro.GestureMode.FourDExperienceMode);
					}
				}

				isLockModel = false;
			}
		}
		else if (isDrataToFun)
		{
			// Plane models were muted and hidden on loss, so here they get volume 1 and their
			// materials and particles back.
			if (isPlaneModel && customBookModelGameObject)
			{
				SoundControl.setSoundVolumeByModel(customBookModelGameObject, 1.0f);
				ModelControl.modelMaterialsSetVisible(customBookModelGameObject, true);
				ModelControl.modelParticleRendererSetVisible(customBookModelGameObject, true);
			}
			// Regular models, neither cut-out nor plane, are undone from the 4D switch that
			// LostMarkerEvent made. Cut-out and plane models only show again while the gyro
			// updater is disabled.
			if (!isCutOutModel && !isPlaneModel)
			{
				ResetFourDExperienceModelToNormal();
			}
			else if (!m_gyrogameupdate.enabled)
			{
				GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.Model_Anim_On);
				GameGlobal.m_linemove.enabled = false;
			}
		}
	}

	/// <summary>
	/// Public loss handler that callers can use outside the tracker event. Without a model it
	/// resets the index and UI; with one it defers to LostMarkerEvent.
	/// </summary>
	public void LostEventWhenTracking()
	{
		isTracking = false;
		if (!isShowModel)
		{
			GameInteraction.MsgSetCurMarkerIndex(-1);
			GameGlobal.m_linemove.enabled = true;
			GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.All_Anim_Off);
		}
		else
		{
			LostMarkerEvent();
		}
	}

	/// <summary>
	/// Decides what happens to a shown model when its marker is lost. A lockWhenLost setting on the
	/// model's MHS_TOUCHEVENT fixes it to the camera; otherwise the isDrataToFun style hides it or
	/// switches it to 4D; otherwise the UI is dropped only while the gyro updater is disabled.
	/// </summary>
	public void LostMarkerEvent()
	{
		bool lockWhenLost = false;

		// lockWhenLost stays false when there is no model or no MHS_TOUCHEVENT, so the lock branch
		// needs both.
		if (customBookModelGameObject != null)
		{
			MHS_TOUCHEVENT m_mhs_touchevent = customBookModelGameObject.GetComponent<MHS_TOUCHEVENT>();
			if (m_mhs_touchevent != null)
			{
				MHS_Setting mhsSetting = m_mhs_touchevent.setting;
				lockWhenLost = mhsSetting.lockWhenLost;
			}
		}

		Debug.Log("===lockWhenLost==="+lockWhenLost);

		// The model is parented to the main camera with the pos, rotation and scale from its MHS
		// setting, so it stays in view without a marker. isLockModel lets TrackMarkerEvent undo
		// this when the marker comes back.
		if (lockWhenLost)
		{
			if (customBookModelGameObject != null)
			{
				isLockModel = true;

				MHS_TOUCHEVENT m_mhs_touchevent = customBookModelGameObject.GetComponent<MHS_TOUCHEVENT>();

				MHS_Setting mhsSetting = m_mhs_touchevent.setting;

				Vector3 MHS_Pos = mhsSetting.pos;

				Vector3 MHS_Rotation = mhsSetting.rotation;

				Vector3 MHS_Scale = mhsSetting.scale;

				// Both gyro branches remove the gesture component, so touch gestures cannot move
				// the locked model until TrackMarkerEvent adds a new one.
				if (!m_gyrogameupdate.gyroBool)
				{
					GestureControlForARGyro m_gesturecontrolforargyro = customBookModelGameObject.GetComponent<GestureControlForARGyro>();
					if (m_gesturecontrolforargyro != null)
					{
						Destroy(m_gesturecontrolforargyro);
					}
				}
				else
				{
					GestureControlForARGyro m_gesturecontrolforargyro = customBookModelGameObject.GetComponent<GestureControlForARGyro>();
					if (m_gesturecontrolforargyro != null)
					{
						Destroy(m_gesturecontrolforargyro);
					}
				}

				customBookModelGameObject.transform.parent = Camera.main.transform;

				customBookModelGameObject.transform.localPosition = MHS_Pos;

				customBookModelGameObject.transform.localEulerAngles = MHS_Rotation;

				customBookModelGameObject.transform.localScale = MHS_Scale;
			}
		}
		else if (isDrataToFun)
		{
			// Plane models are muted and hidden rather than moved. TrackMarkerEvent reverses this.
			if (isPlaneModel && customBookModelGameObject)
			{
				SoundControl.setSoundVolumeByModel(customBookModelGameObject, 0f);
				ModelControl.modelMaterialsSetVisible(customBookModelGameObject, false);
				ModelControl.modelParticleRendererSetVisible(customBookModelGameObject, false);
			}

			// Regular models switch to the 4D presentation. Cut-out and plane models drop the
			// marker UI, and only when the gyro updater is disabled.
			if (!isCutOutModel && !isPlaneModel)
			{
				NormalToFourDExperienceModel();
			}
			else if (!m_gyrogameupdate.enabled)
			{
				GameInteraction.MsgSetCurMarkerIndex(-1);
				GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.All_Anim_Off);
				GameGlobal.m_linemove.enabled = true;
			}
		}
		else
		{
			// Default style: while the gyro updater is enabled the model is left exactly as it is.
			// When it is disabled, the marker UI is dropped and camera following comes back.
			if (!m_gyrogameupdate.enabled)
			{
				GameInteraction.MsgSetCurMarkerIndex(-1);
				GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.All_Anim_Off);
				GameGlobal.m_linemove.enabled = true;
			}
		}
	}

	/// <summary>
	/// Switches a regular model into the 4D presentation. It makes sure SetModelTransform is
	/// present, adds a FourDExperienceModelControl, and uses gyro or AR initialisation depending on
	/// gyroBool. ResetFourDExperienceModelToNormal undoes this.
	/// </summary>
	private void NormalToFourDExperienceModel()
	{
		if (customBookModelGameObject != null)
		{
			SetModelTransform m_setmodeltransform = customBookModelGameObject.GetComponent<SetModelTransform>();
			if (m_setmodeltransform == null)
			{
				customBookModelGameObject.AddComponent<SetModelTransform>();
				m_setmodeltransform = customBookModelGameObject.GetComponent<SetModelTransform>();
			}

			//设置成横屏位置，并将其尺寸放大
			customBookModelGameObject.AddComponent<FourDExperienceModelControl>();
			// With gyro on, the control only resets rotation and scale. With gyro off,
			// ARToFourDExperience converts from the AR pose.
			FourDExperienceModelControl m_fourdexperiencemodelcontrol = customBookModelGameObject.GetComponent<FourDExperienceModelControl>();
			if (m_fourdexperiencemodelcontrol != null)
			{
				if (m_gyrogameupdate.gyroBool)
				{
					m_fourdexperiencemodelcontrol.InitModelTransformRotAndScale();
				}
				else
				{
					m_fourdexperiencemodelcontrol.ARToFourDExperience();
				}
			}
		}

		// The gesture flag is raised only when gyro is off, matching
		// ResetFourDExperienceModelToNormal, which clears it under the same condition.
		if (!m_gyrogameupdate.gyroBool)
		{
			if (customBookModelGameObject != null)
			{
				GestureControlForARGyro m_gesturecontrolforargyro = customBookModelGameObject.GetComponent<GestureControlForARGyro>();
				if (m_gesturecontrolforargyro != null)
				{
					m_gesturecontrolforargyro.isNormalToFourDMode = true;
				}
			}
		}

		// Called even when there is no model.
		VideoPlaneControl.Instance.openOrCloseNFT();
	}

	/// <summary>
	/// Removes the 4D control and puts the model back at the LoadModel origin. Rotation is zeroed
	/// only when gyro is off, and when LoadModel is missing the model is left where it is.
	/// </summary>
	private void ResetFourDExperienceModelToNormal()
	{
		if (customBookModelGameObject != null)
		{
			//设置成正常位置，取消缩放
			GameObject tLoadModel = GameObject.Find("LoadModel");
			if (tLoadModel != null)
			{
				FourDExperienceModelControl m_fourdexperiencemodelcontrol = customBookModelGameObject.GetComponent<FourDExperienceModelControl>();
				if (m_fourdexperiencemodelcontrol != null)
				{
					Destroy(m_fourdexperiencemodelcontrol);
				}

				customBookModelGameObject.transform.parent = tLoadModel.transform;
				customBookModelGameObject.transform.localPosition = Vector3.zero;

				if (!m_gyrogameupdate.gyroBool)
				{
					customBookModelGameObject.transform.localEulerAngles = Vector3.zero;
				}
			}
		}

		// Clears the flag that NormalToFourDExperienceModel set on the gesture component, under
		// the same gyro-off condition.
		if (!m_gyrogameupdate.gyroBool)
		{
			Debug.Log("===ResetFourDExperienceModelToNormal===");
			if (customBookModelGameObject != null)
			{
				Debug.Log("===ResetFourDExperienceModelToNormal=111==");
				if (customBookModelGameObject.GetComponent<GestureControlForARGyro>() != null)
				{
					Debug.Log("===ResetFourDExperienceModelToNormal=222==");
					GestureControlForARGyro m_gesturecontrolforargyro = customBookModelGameObject.GetComponent<GestureControlForARGyro>();
					if (m_gesturecontrolforargyro != null)
					{
						Debug.Log("===ResetFourDExperienceModelToNormal=333==");
						m_gesturecontrolforargyro.isNormalToFourDMode = false;
					}
				}
			}
		}
	}


	/// <summary>
	/// Reacts only to a collider named exactly "CutOut": it punches a rotation of 60 degrees about
	/// z over 5 s and plays the object's own clip unless it is already playing.
	/// </summary>
	public void TouchModelCutOut(GameObject colliderObject)
	{
		if (colliderObject.name.Equals("CutOut"))
		{
			iTween.PunchRotation(colliderObject, iTween.Hash("amount", new Vector3(0, 0, 60), "time", 5));
			AudioSource m_audiosource = colliderObject.GetComponent<AudioSource>();
			if (m_audiosource != null)
			{
				if (m_audiosource.clip != null)
				{
					if (!m_audiosource.isPlaying)
					{
						m_audiosource.Play();
					}
				}
			}
		}
	}

	/// <summary>
	/// Models with the newer touch-animation components take the new path. Otherwise the touch goes
	/// to MHS_TOUCHEVENT on the current model, and nothing happens when neither exists.
	/// </summary>
	public void TouchModelColliderEventMHS(string colliderName)
	{
		if (GameGlobal.m_gamecontrol.CheckIfNewModelAnimationMode())
		{
			GameGlobal.m_gamecontrol.NewModelAnimationTouchEvent(colliderName);
		}
		else
		{
			if (customBookModelGameObject != null)
			{
				MHS_TOUCHEVENT m_mhs_touchevent = customBookModelGameObject.GetComponent<MHS_TOUCHEVENT>();
				if (m_mhs_touchevent != null)
				{
					m_mhs_touchevent.TouchModelEvent(colliderName);
				}
			}
		}
	}

	/// <summary>
	/// Shared tail of every reset variant. It clears the tracking, marker and model flags and calls
	/// each mode controller's reset. Some of those resets are coroutines started on this component,
	/// so StopAllCoroutines here would also cancel them.
	/// </summary>
	private void ResetParameterCommon()
	{
		RenZhiKaAimAtControl.instance.SetAimAtUITex(-1);
		isAlreadyTrackedMarker = false;
		StopAllSoundTip();
		HideFingerUITip();

		isTracking = false;
		markerId = -1;
		isShowModel = false;

		modelButtonId = string.Empty;

		// Clearing the single-button flag lets the next marker turn on tap-to-switch and the shake
		// prompt again.
		MXRSDKFunction.onlyHaveOneButton = false;
		isLockModel = false;
		isCutOutModel = false;

		isPlaneModel = false;

		// Needs a PointControl on the same GameObject, because GetComponent returns null
		// otherwise.
		GetComponent<PointControl>().resetPara();

		StartCoroutine(GameGlobal.m_drawbookcontrol.DrawBookResetParameter());
		GameGlobal.m_fourdexperiencecontrol.FourDExperienceResetParameter();
		GameGlobal.m_wordrecognitioncpntrol.WordRecognitionResetParameter();
		StartCoroutine(GameGlobal.m_baikebookcontrol.BaiKeBookResetParameter());
		StartCoroutine(GameGlobal.m_classschedulecontrol.ClassScheduleResetParameter());

		// The magic-mirror controller is reset only while that mode is active. The other
		// controllers are reset in every mode.
		if (dreamBookMode.Equals(DreamBookModes.MagicMirrorMode))
		{
			GameGlobal.m_magicMirrorBookControl.MagicMirrorBookResetParameter();
		}

		StartCoroutine(GameGlobal.m_courseWareControl.CourseWareResetParameter());
	}

	//RunRecognition,RunFrameTrack,DrawMarker一旦设置为false，Marker将不被识别到.//
	private void ResetParameter()
	{
		// Full reset for leaving a book: recognition and frame tracking stop, old markers are
		// destroyed and bookName is cleared. The narrower variants below keep recognition running
		// and keep the markers.
		Globals.TrackMgr.RunRecognition = false;
		//跟踪标志位
		Globals.TrackMgr.RunFrameTrack = false;
		GameGlobal.m_linemove.enabled = false;

		// 销毁老的Marker
		DestroyOldMarker();

		bookName = string.Empty;

		ResetParameterCommon();
	}

	/// <summary>
	/// Used before 4D, preview and course-ware loads. Frame tracking stops and the UI and model are
	/// removed, but recognition and the markers stay.
	/// </summary>
	private void ResetParameterWhenFourDExperience()
	{
		//跟踪标志位
		Globals.TrackMgr.RunFrameTrack = false;

		// 关闭相机跟随
		GameGlobal.m_linemove.enabled = false;

		GameGlobal.m_mxrsdkfunction.DestroyUIAndModel();

		ResetParameterCommon();

	}



	/// <summary>
	/// Like the 4D variant but leaves frame tracking as it is. ShowNewEggs and Show4DCourseWare use
	/// it before they switch to 4D mode.
	/// </summary>
	private void ResetParameterWhenCW()
	{
		// 关闭相机跟随
		GameGlobal.m_linemove.enabled = false;

		GameGlobal.m_mxrsdkfunction.DestroyUIAndModel();

		ResetParameterCommon();

	}



	/// <summary>
	/// Same steps as ResetParameterWhenFourDExperience.
	/// </summary>
	private void ResetParameterWhenScan()
	{
		//跟踪标志位
		Globals.TrackMgr.RunFrameTrack = false;

		// 关闭相机跟随
		GameGlobal.m_linemove.enabled = false;

		GameGlobal.m_mxrsdkfunction.DestroyUIAndModel();

		ResetParameterCommon();

	}




	/// <summary>
	/// Leaving the online game is a full reset with ResetParameter.
	/// </summary>
	private void LeaveOnLineGame()
	{
		ResetParameter();
	}

	//切换在线模式向离线模式
	private void WhenSwitchOnLineToOffline()
	{
		// Going offline saves the current mode as a number in bookMode (CustomBooks 0 up to
		// ClassSchedule 6). If already in 4D, it restores the mode saved earlier and copies it to
		// every controller.
		lock (this)
		{
			ResetParameterWhenFourDExperience();


			if (dreamBookMode.Equals(DreamBookModes.CustomBooksMode))
			{
				bookMode = 0;
			}
			else if (dreamBookMode.Equals(DreamBookModes.DrawBooksMode))
			{
				bookMode = 1;
			}
			else if (dreamBookMode.Equals(DreamBookModes.PuzzleMode))
			{
				bookMode = 2;
			}
			else if (dreamBookMode.Equals(DreamBookModes.WordRecognitionMode))
			{
				bookMode = 3;
			}
			else if (dreamBookMode.Equals(DreamBookModes.TaoBaoCardMode))
			{
				bookMode = 4;

			}
			else if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
			{
				bookMode = 5;
			}
			else if (dreamBookMode.Equals(DreamBookModes.ClassScheduleMode))
			{
				bookMode = 6;
			}
			else if (dreamBookMode.Equals(DreamBookModes.FourDExperienceMode))
			{
				// The default is CustomBooksMode. A bookMode outside 0 to 6, such as the 7 that
				// ShowFourDModelDetailEvent stores for CourseWareMode or the initial -1, therefore
				// restores CustomBooksMode.
				DreamBookModes CurtModes = DreamBookModes.CustomBooksMode;
				switch (bookMode)
				{
					case 0:
						CurtModes = DreamBookModes.CustomBooksMode;
						break;
					case 1:
						CurtModes = DreamBookModes.DrawBooksMode;
						break;
					case 2:
						CurtModes = DreamBookModes.PuzzleMode;
						break;
					case 3:
						CurtModes = DreamBookModes.WordRecognitionMode;
						break;
					case 4:
						CurtModes = DreamBookModes.TaoBaoCardMode;
						break;
					case 5:
						CurtModes = DreamBookModes.BaiKeBookMode;
						break;
					case 6:
						CurtModes = DreamBookModes.ClassScheduleMode;
						break;
					default:
						break;
				}


				// The restored mode is written to this component and to eight controllers so they
				// stay in agreement.
				dreamBookMode = CurtModes;
				GameGlobal.m_puzzlecontrol.dreamBookMode = CurtModes;
				GameGlobal.m_taobaocardmodelcontrol.dreamBookMode = CurtModes;
				GameGlobal.m_baikebookcontrol.dreamBookMode = CurtModes;
				GameGlobal.m_classschedulecontrol.dreamBookMode = CurtModes;
				GameGlobal.m_fourdexperiencecontrol.dreamBookMode = CurtModes;
				GameGlobal.m_mxrsdkfunction.dreamBookMode = CurtModes;
				GameGlobal.m_modelclickcontrolforproduct.dreamBookMode = CurtModes;
				GameGlobal.m_wordrecognitioncpntrol.dreamBookMode = CurtModes;
			}
		}
	}


	//切换离线模式向在线模式
	private void WhenSwitchOfflineToOnLine()
	{
		// Coming back online re-enables the tracking that the current mode needs. Modes with no
		// branch here, such as DrawBooksMode or CourseWareMode, are left untouched.
		if (dreamBookMode.Equals(DreamBookModes.CustomBooksMode))
		{
			//开启相机跟随功能
			GameGlobal.m_linemove.enabled = true;

			//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
			Globals.TrackOptions.EnableIsColorAR(0);
			//开启跟随功能
			Globals.TrackMgr.RunFrameTrack = true;

		}
		else if (dreamBookMode.Equals(DreamBookModes.PuzzleMode))
		{
			//关闭相机跟随功能
			GameGlobal.m_linemove.enabled = false;

			//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
			Globals.TrackOptions.EnableIsColorAR(0);
			//开启跟随功能
			Globals.TrackMgr.RunFrameTrack = true;
		}
		else if (dreamBookMode.Equals(DreamBookModes.TaoBaoCardMode))
		{
			//关闭相机跟随功能
			GameGlobal.m_linemove.enabled = false;

			//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
			Globals.TrackOptions.EnableIsColorAR(0);
			//开启跟随功能
			Globals.TrackMgr.RunFrameTrack = true;

		}
		else if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
		{
			// Baike and class-schedule modes turn recognition back on instead of restarting frame
			// tracking.
			StartCoroutine(GameGlobal.m_baikebookcontrol.BaiKeBookResetParameterWhenReTrack());

			//由于重启Nft会销毁陀螺仪模块，造成断网后陀螺仪功能不能使用的问题
			//最终解决方法为在移动端测试可能会出现问题，于是采用开启识别模式
			Globals.TrackMgr.RunRecognition = true;
		}
		else if (dreamBookMode.Equals(DreamBookModes.ClassScheduleMode))
		{
			StartCoroutine(GameGlobal.m_classschedulecontrol.ClassScheduleResetParameterWhenReTrack());

			Globals.TrackMgr.RunRecognition = true;
		}
		else if (dreamBookMode.Equals(DreamBookModes.FourDExperienceMode))
		{
			// Returning online from 4D resets the 4D scene, restores the mode from bookMode like
			// the offline switch does, and turns recognition back on for 5 and 6. Frame tracking
			// is turned on in every case.
			ResetParameterWhenFourDExperience();


			if (dreamBookMode.Equals(DreamBookModes.FourDExperienceMode))
			{
				DreamBookModes CurtModes = DreamBookModes.CustomBooksMode;
				switch (bookMode)
				{
					case 0:
						CurtModes = DreamBookModes.CustomBooksMode;
						break;
					case 1:
						CurtModes = DreamBookModes.DrawBooksMode;
						break;
					case 2:
						CurtModes = DreamBookModes.PuzzleMode;
						break;
					case 3:
						CurtModes = DreamBookModes.WordRecognitionMode;
						break;
					case 4:
						CurtModes = DreamBookModes.TaoBaoCardMode;
						break;
					case 5:
						CurtModes = DreamBookModes.BaiKeBookMode;
						Globals.TrackMgr.RunRecognition = true;
						break;
					case 6:
						CurtModes = DreamBookModes.ClassScheduleMode;
						Globals.TrackMgr.RunRecognition = true;
						break;
					default:
						break;
				}


				dreamBookMode = CurtModes;
				GameGlobal.m_puzzlecontrol.dreamBookMode = CurtModes;
				GameGlobal.m_taobaocardmodelcontrol.dreamBookMode = CurtModes;
				GameGlobal.m_baikebookcontrol.dreamBookMode = CurtModes;
				GameGlobal.m_classschedulecontrol.dreamBookMode = CurtModes;
				GameGlobal.m_fourdexperiencecontrol.dreamBookMode = CurtModes;
				GameGlobal.m_mxrsdkfunction.dreamBookMode = CurtModes;
				GameGlobal.m_modelclickcontrolforproduct.dreamBookMode = CurtModes;
				GameGlobal.m_wordrecognitioncpntrol.dreamBookMode = CurtModes;
			}

			//开启跟随功能
			Globals.TrackMgr.RunFrameTrack = true;
		}
	}

	/// <summary>
	/// Destroys every object tagged TrackMarker, then has the SDK helper free the model's memory.
	/// When no tagged object exists, only the memory release runs.
	/// </summary>
	public void DestroyOldMarker()
	{
		GameObject[] markers = GameObject.FindGameObjectsWithTag("TrackMarker");
		if (markers.Length != 0)
		{
			foreach (GameObject marker in markers)
			{
				Destroy(marker);
			}
		}

		GameGlobal.m_mxrsdkfunction.DestroyModelMemory();
	}

	/// <summary>
	/// Before the host's picker opens, tracking stops, tips and the model are removed and the
	/// marker and book state is cleared, so after returning the first marker is treated as new.
	/// </summary>
	private void EnterPickerImageAndVideo()
	{
		//通知Unity跟踪aar,相机进入图片拾取器
		Globals.TrackMgr.RunFrameTrack = false;

		GameGlobal.m_linemove.enabled = false;

		//隐藏所有提示界面
		HideAllUITip();

		GameGlobal.m_mxrsdkfunction.DestroyUIAndModel();

		isTracking = false;
		markerId = -1;
		isShowModel = false;

		bookName = string.Empty;
		modelButtonId = string.Empty;
	}

	/// <summary>
	/// Only turns frame tracking back on. The state that EnterPickerImageAndVideo cleared is not
	/// restored.
	/// </summary>
	private void LeavePickerImageAndVideo()
	{
		//通知Unity跟踪aar,相机离开图片拾取器
		Globals.TrackMgr.RunFrameTrack = true;
	}

	private void StartPickerVideo()
	{
		GameGlobal.m_mxrsdkfunction.CaptureVideoInUnity();
	}

	private void StopPickerVideo()
	{
		GameGlobal.m_mxrsdkfunction.StopCapture();
	}

	private void PickerImage()
	{
		StartCoroutine(GameGlobal.m_mxrsdkfunction.GetCapture());
	}

	private void SwitchCamera()
	{
	}

	/// <summary>
	/// Prepares a book for scanning. It sends the id to every controller, starts from
	/// CustomBooksMode, lets ReadMarkerTrackingMode read the book's tracking mode, then configures
	/// camera following, NFT size, colour AR, frame tracking and the marker source for the
	/// resulting mode.
	/// </summary>
	private void PreLoadBookMarker(string bookGUID)
	{
		Debug.Log("==PreLoadBookMarker==Start====");

		// Stored before the controllers are told, because the branches below read this.bookName.
		this.bookName = bookGUID;

		//设置模式
		dreamBookMode = DreamBookModes.CustomBooksMode;

		GameGlobal.m_drawbookcontrol.setBookName = bookName;
		GameGlobal.m_puzzlecontrol.setBookName = bookName;
		GameGlobal.m_taobaocardmodelcontrol.setBookName = bookName;
		GameGlobal.m_baikebookcontrol.setBookName = bookName;
		GameGlobal.m_classschedulecontrol.setBookName = bookName;
		GameGlobal.m_courseWareControl.setBookName = bookName;
		GameGlobal.m_magicMirrorBookControl.setBookName = bookName;

		//// Marker跟踪模式
		GameGlobal.m_vxmlparse.ReadMarkerTrackingMode(bookName);

		// The branch below is chosen from dreamBookMode as it stands after ReadMarkerTrackingMode.
		// If that call leaves the mode unchanged, the CustomBooksMode branch runs.
		Debug.Log("====dreamBookMode==="+ dreamBookMode);

		if (dreamBookMode.Equals(DreamBookModes.CustomBooksMode))
		{
			//开启相机跟随功能
			if (!GameGlobal.isColorEggs)
			{
				// In colour-egg sessions camera following stays off even for custom books.
				GameGlobal.m_linemove.enabled = true;
			}

			//提示语音的界面
			GameGlobal.m_switchtipui.EnableUI(0);
			milpc.MILThread_SetNFTSize(60000, 0.7f);

			//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
			Globals.TrackOptions.EnableIsColorAR(0);
			//开启跟随功能
			Globals.TrackMgr.RunFrameTrack = true;


			GameGlobal.m_vxmlparse.ReadMarkerPath(bookName);

			GameInteraction.MsgSetHeadFooterVisibility(true);

		}
		else if (dreamBookMode.Equals(DreamBookModes.DrawBooksMode))
		{
			//设置涂色书标志为真
			isDrawBook = true;

			//禁用相机跟随功能
			GameGlobal.m_linemove.enabled = false;
			// The colouring book is the only mode here that enables colour AR (1), and it uses its
			// own NFT size values.
			milpc.MILThread_SetNFTSize(190000, 0.35f);

			//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
			Globals.TrackOptions.EnableIsColorAR(1);
			//开启跟随功能
			Globals.TrackMgr.RunFrameTrack = true;

			GameGlobal.m_vxmlparse.ReadMarkerPath(bookName);

		}
		else if (dreamBookMode.Equals(DreamBookModes.PuzzleMode))
		{
			//禁用相机跟随功能
			GameGlobal.m_linemove.enabled = false;
			milpc.MILThread_SetNFTSize(60000, 0.7f);
			//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
			Globals.TrackOptions.EnableIsColorAR(0);
			//开启跟随功能
			Globals.TrackMgr.RunFrameTrack = true;

			GameGlobal.m_vxmlparse.ReadMarkerPath(bookName);

		}
		else if (dreamBookMode.Equals(DreamBookModes.TaoBaoCardMode))
		{
			//禁用相机跟随功能
			GameGlobal.m_linemove.enabled = false;
			// Template value 21 uses the smaller first NFT argument of 20000. Any other value uses
			// 60000.
			if (templateModeValue == 21)
			{
				milpc.MILThread_SetNFTSize(20000, 0.7f);
			}
			else
			{
				milpc.MILThread_SetNFTSize(60000, 0.7f);
			}

			//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
			Globals.TrackOptions.EnableIsColorAR(0);
			//开启跟随功能
			Globals.TrackMgr.RunFrameTrack = true;

			GameGlobal.m_vxmlparse.ReadMarkerPath(bookName);
		}
		else if (dreamBookMode.Equals(DreamBookModes.WordRecognitionMode))
		{
			// Word-recognition, baike and class-schedule books read card markers and load a
			// recognition file in a coroutine. They do not set frame tracking here.
			Debug.Log("======WordRecognitionMode=====");
			//开启相机跟随功能
			GameGlobal.m_linemove.enabled = true;

			//提示语音的界面
			GameGlobal.m_switchtipui.EnableUI(0);
			milpc.MILThread_SetNFTSize(60000, 0.7f);
			//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
			Globals.TrackOptions.EnableIsColorAR(0);

			Debug.Log("====ReadMarkerPathForRecWordCard===");
			GameGlobal.m_vxmlparse.ReadMarkerPathForRecWordCard(bookName);

			//读取文本识别的信息
			StartCoroutine(GameGlobal.m_wordrecognitioncpntrol.LoadRunRecognitionFile(bookName));
		}
		else if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
		{
			GameGlobal.m_linemove.enabled = false;

			//提示语音的界面
			GameGlobal.m_switchtipui.EnableUI(0);

			milpc.MILThread_SetNFTSize(20000, 0.7);

			//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
			Globals.TrackOptions.EnableIsColorAR(0);

			GameGlobal.m_vxmlparse.ReadMarkerPathForRecWordCard(bookName);

			//读取文本识别的信息
			StartCoroutine(GameGlobal.m_baikebookcontrol.LoadRunRecognitionFile(bookName));
		}
		else if (dreamBookMode.Equals(DreamBookModes.ClassScheduleMode))
		{
			GameGlobal.m_linemove.enabled = false;

			//提示语音的界面
			GameGlobal.m_switchtipui.EnableUI(0);

			milpc.MILThread_SetNFTSize(20000, 0.7);

			//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
			Globals.TrackOptions.EnableIsColorAR(0);

			GameGlobal.m_vxmlparse.ReadMarkerPathForRecWordCard(bookName);

			//读取文本识别的信息
			StartCoroutine(GameGlobal.m_classschedulecontrol.LoadRunRecognitionFile(bookName));
		}
		else if (dreamBookMode.Equals(DreamBookModes.MagicMirrorMode))
		{
			GameGlobal.m_linemove.enabled = false;

			//提示语音的界面
			GameGlobal.m_switchtipui.EnableUI(0);

			//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
			Globals.TrackOptions.EnableIsColorAR(0);

			//关闭跟随功能
			Globals.TrackMgr.RunFrameTrack = false;

			// The magic mirror reads its own path and keeps frame tracking off.
			GameGlobal.m_vxmlparse.ReadMagicMirrorPath(bookName);
		}
		else if (dreamBookMode.Equals(DreamBookModes.CourseWareMode))
		{
			//开启相机跟随功能
			GameGlobal.m_linemove.enabled = true;

			//提示语音的界面
			GameGlobal.m_switchtipui.EnableUI(0);
			milpc.MILThread_SetNFTSize(60000, 0.7f);

			//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
			Globals.TrackOptions.EnableIsColorAR(0);
			//开启跟随功能
			Globals.TrackMgr.RunFrameTrack = true;

			GameGlobal.m_vxmlparse.ReadMarkerPath(bookName);
		}
		else if (dreamBookMode.Equals(DreamBookModes.PanoramaBookMode))
		{
			//提示语音的界面
			GameGlobal.m_switchtipui.EnableUI(0);

			// The panorama mode skips tracker setup entirely. It passes the locked-button JSON to
			// the panorama controller and opens the sphere at "Button1".
			string LockedBtnList = getLockedBtnListString();

			//初始化全景书控制器

			GameGlobal.m_panoramaControl.bookID = bookName;
			GameGlobal.m_panoramaControl.getAllLockedBtnList(LockedBtnList);
			GameGlobal.m_panoramaControl.InitPanoSphere("Button1");
			GameGlobal.m_panoramaControl.ShowPanoramaEvent(bookName);
		}
	}


	/// <summary>
	/// Entry point for a full book load from JSON. It parses into the Book singleton, does a full
	/// reset, preloads by book_id, and then sets the per-book flags. Each flag is true only when
	/// its field is exactly "1".
	/// </summary>
	private void LoadBookMarker(string jsonString)
	{
		Book m_book = Book.instance();
		m_book.initWithJsonString(jsonString);

		ResetParameter();

		PreLoadBookMarker(m_book.book_id);

		// In baike mode the rec-word tips are changed only when prompt_type is "1".
		if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
		{
			if (m_book.prompt_type != null && m_book.prompt_type.Equals("1"))
			{
				RecWordTipUIGM.ChangeRecWordUITips();
			}
		}

		if (m_book.recognition_type != null && m_book.recognition_type.Equals("1"))
		{
			Isrecognition_type = true;
		}
		else
		{
			Isrecognition_type = false;
		}

		if (m_book.new_book != null && m_book.new_book.Equals("1"))
		{
			IsNewBook = true;
		}
		else
		{
			IsNewBook = false;
		}


		if (m_book.exsit_model!=null && m_book.exsit_model.Equals("1"))
		{
			isNeedShowModelTip = true;
		}
		else
		{
			isNeedShowModelTip = false;
		}

		// The camera plane, anti-aliasing check and video plane are refreshed after the preload.
		// resetVideoPlane also clears isShowVideo and isShowModel.
		VideoPlaneControl.Instance.openVideoPlaneFunc();

		//==Camera Anli Start==
		AnliOperation();
		resetVideoPlane();
        //==Camera Anli End==
        GameInteraction.MsgIsNewCwScreenShotMode(false);

		GameInteraction.MsgSetHeadFooterVisibility(true);
	}

	/// <summary>
	/// Loads a book like LoadBookMarker but without the full reset and without reading the book
	/// flags.
	/// </summary>
	private void LoadMagicGlass(string jsonString)
	{
		Book m_book = Book.instance();
		m_book.initWithJsonString(jsonString);

		PreLoadBookMarker(m_book.book_id);
	}



	//上次使用的书重新扫描
	private void ResetParameterIfAlreadyLoadBookMarker()
	{
		// Rescans the book used last time. Unlike ResetParameter it keeps bookName and the marker
		// objects, and then runs the preload again with that name.
		ResetParameterCommon();

		PreLoadBookMarker(bookName);
	}

	//实例化按钮
	public void InstantiateTrackButtons(int markerIndex)
	{
		// Builds a marker's buttons at once. The old UI and model are removed, the button
		// animation is turned on, tracking goes back to normal mode, and buttons are read from
		// both the XML and the JSON source.
		Debug.Log("===InstantiateTrackButtons===");

		GameInteraction.MsgSetHeadFooterVisibility(true);

		GameGlobal.m_mxrsdkfunction.DestroyUIAndModel();

		GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.Buttons_Anim_On);

		GameGlobal.m_mxrsdkfunction.SwitchToNormalTrackingMode();

		isShowModel = false;

		//其他模式依赖了VXMLParse的代码需要微调
		GameGlobal.m_vxmlparse.ReadMarkerTrackingButtons(markerIndex);

		#region 自定义按钮  Unity 菜单功能
		GameGlobal.m_vjsonparse.ReadCustomMarkerTrackingButtons(bookName, markerIndex);
		#endregion
	}

	/// <summary>
	/// Same steps as InstantiateTrackButtons, but it waits 0.5 s between removing the old UI and
	/// building the new one, and it leaves the header and footer as they are.
	/// </summary>
	public IEnumerator InstantiateTrackNormalButtons(int markerIndex)
	{
		Debug.Log("===InstantiateTrackNormalButtons===");
		GameGlobal.m_mxrsdkfunction.DestroyUIAndModel();

		//原始走线新增加修改参数的功能
		yield return new WaitForSeconds(0.5f);

		GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.Buttons_Anim_On);

		GameGlobal.m_mxrsdkfunction.SwitchToNormalTrackingMode();

		isShowModel = false;

		GameGlobal.m_vxmlparse.ReadMarkerTrackingButtons(markerIndex);

		GameGlobal.m_vjsonparse.ReadCustomMarkerTrackingButtons(bookName, markerIndex);
	}

	//Button点击事件
	public void OnLineButtonClickEvent(int buttonType, string buttonId, string url, Vector3 position, bool isMoreButton)
	{
		// Sends a button click to the host. The arguments are stored so LoadResSuc can replay this
		// call after a download, and the model flag and paths are cleared so that LoadResSuc
		// replays the click instead of loading a model.
		Debug.Log("====OnLineButtonClickEvent====");
		Debug.Log("====buttonType====" + buttonType);
		Debug.Log("====buttonId====" + buttonId);
		m_buttonType = buttonType;
		m_buttonId = buttonId;
		m_url = url;
		m_position = position;
		m_isMoreButton = isMoreButton;

		GameGlobal.isModelType = false;
		GameGlobal.m_gamecontrol.resetModelPath();//Model资源

		if (isMoreButton)
		{
			// A world position becomes a top-left-origin pixel position. Example: viewport (0.25,
			// 0.75) on a 1080x1920 screen gives x = 270 and y = (1 - 0.75) * 1920 = 480.
			Vector3 positionInScreen = Camera.main.WorldToViewportPoint(position);
			float clickPositionX = (positionInScreen.x) * Screen.width;
			float clickPositionY = (1 - positionInScreen.y) * Screen.height;

			//消息发送
			GameInteraction.MsgBtnClick(buttonType, buttonId, url, clickPositionX, clickPositionY);
		}
		else
		{
			//消息发送
			GameInteraction.MsgBtnClick(buttonType, buttonId, url, Screen.width / 2, Screen.height / 2);
		}
	}


	public void InvokeResetActive()
	{
		GameInteraction.MsgActiveResetButton();
	}

	//模型按钮点击事件
	public void OnLineModelButtonClickEvent(string buttonId, string modelResourcePath, Vector3 position, float modelScale, string isModelAnimationLoop, string modelAnimationName)
	{
		// Shows the model behind a button. The same button id as the one on show only switches to
		// gyro tracking and re-arms tapping; a new id chooses a loader from the resource folder
		// and the path text.
		Debug.Log("======OnLineModelButtonClickEvent=====");
		GameGlobal.isModelType = true;
		ShowClickBackBtnModel();

		// Set before any loading starts, so marker appearances during the load take the
		// shown-model path.
		isShowModel = true;
		GameGlobal.m_courseWareControl.SetIsShowModel = true;
		GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.Model_Anim_On);

		Debug.Log("====buttonId===="+ buttonId);
		Debug.Log("====modelButtonId===="+ modelButtonId);

		if (!modelButtonId.Equals(buttonId))
		{
			Debug.Log("======!modelButtonId.Equals(buttonId)=====");
			modelButtonId = buttonId;

			//==Camera Anli 加载agdt资源下的文件夹====
			bool isMXRFBXFile = false;
			// The full path must contain '/', because its last slash marks the folder that is
			// checked below.
			string modelResourcePathTemp = GameGlobal.appPath + GameGlobal.defaultResourcePath + modelResourcePath;
			Debug.Log("======modelResourcePathTemp====="+ modelResourcePathTemp);
			string foldPath = modelResourcePathTemp.Substring(0, modelResourcePathTemp.LastIndexOf('/'));
			// The model counts as an FBX-style resource only when its folder exists and contains
			// no file ending in ".unity3d". A missing folder falls through to the name-based
			// loaders.
			if (Directory.Exists(foldPath))
			{
				isMXRFBXFile = true;
				string[] files = System.IO.Directory.GetFiles(foldPath);
				foreach (string s in files)
				{
					if (Path.GetExtension(s).Equals(".unity3d"))
					{
						isMXRFBXFile = false;
						break;
					}
				}
			}

			if ( isMXRFBXFile)
			{
				Debug.Log("====isMXRFBXFile===");
				GameGlobal.m_mxrsdkfunction.LoadMXRFBXModel(modelResourcePath, modelScale, isModelAnimationLoop, modelAnimationName);
			}
			else if (!isMXRFBXFile)
			{
				Debug.Log("====!isMXRFBXFile===");

				// The name checks run in order: "cutout", "_plane", "_sphere", "_dzcbs", then the
				// default loader. A path that contains both "cutout" and "_plane" loads as a
				// cut-out.
				if (modelResourcePath.Contains("cutout"))
				{
					isCutOutModel = true;
					GameGlobal.m_mxrsdkfunction.LoadCutOutModel(modelResourcePath, markerId);
				}
				else if (modelResourcePath.Contains("_plane"))
				{
					// This flag makes TrackMarkerEvent and LostMarkerEvent show and hide the plane
					// model instead of moving it.
					isPlaneModel = true;
					lock (this)
					{
						StartCoroutine(GameGlobal.m_mxrsdkfunction.LoadPlaneModel(modelResourcePath));
					}
				}
				else if (modelResourcePath.Contains("_sphere"))
				{
					lock (this)
					{
						StartCoroutine(GameGlobal.m_mxrsdkfunction.LoadSphereModel(modelResourcePath));
					}
				}
				else if (modelResourcePath.Contains("_dzcbs"))
				{
					lock (this)
					{
						Debug.Log("======================modelResourcePath========================" + modelResourcePath);
						StartCoroutine(GameGlobal.m_fourdexperiencecontrol.LoadLittleGame(modelResourcePath));
					}
				}
				else
				{
					Debug.Log("====normal mode=====");

					lock (this)
					{
						//加载外部模型
						if (GameGlobal.m_gamecontrol.dreamBookMode.Equals(DreamBookModes.WordRecognitionMode))
						{
							// In word-recognition mode the model goes through the 4D detail view
							// instead of the standard loader, with the background toggled first.
							GameGlobal.m_vxmlparse.ReadModeo();

							Book book = Book.instance();

							VideoPlaneControl.Instance.openOrCloseBg();

							if (GameGlobal.m_gamecontrol.ResStore_Type.Equals("2"))
							{
								// Store-backed models replace the button's path with the store
								// root, "/", ResStore_Path and "_0".
								modelResourcePath = GameInteraction.MsgGetResStoreRootPath() + "/" + GameGlobal.m_gamecontrol.ResStore_Path + "_0";
							}

							StartCoroutine(GameGlobal.m_fourdexperiencecontrol.ShowFourDModelDetail(modelResourcePath));
						}
						else if (GameGlobal.m_gamecontrol.dreamBookMode.Equals(DreamBookModes.CourseWareMode))
						{
							// Course-ware and default models get the app and resource prefix put
							// in front of the path. Only the default loader stops all audio first.
							StartCoroutine(GameGlobal.m_mxrsdkfunction.CourseWareLoadUThreeDModel(GameGlobal.appPath + GameGlobal.defaultResourcePath + modelResourcePath));
						}
						else
						{
							GameInteraction.MsgStopAllAudio();
							Debug.Log("===LoadUThreeDModel=====");
							StartCoroutine(GameGlobal.m_mxrsdkfunction.LoadUThreeDModel(GameGlobal.appPath + GameGlobal.defaultResourcePath + modelResourcePath));
						}

					}
				}
			}
		}
		else
		{
			// Same button again: the model stays, and tracking and tap handling are re-armed.
			GameGlobal.m_mxrsdkfunction.SwitchToGyroTrackingMode();

			GameGlobal.m_vxmlparse.OnLineButtonClickEventTemp();

			// Tap-to-switch is enabled only when the model has no collider of its own and the
			// marker has more than one button.
			if (!MXRSDKFunction.isModelContainCollider && !MXRSDKFunction.onlyHaveOneButton)
			{
				StartCoroutine(GameGlobal.m_mxrsdkfunction.EnableCanTapToSwitch());
			}
		}
	}


	public void LoadGame(string modelResourcePath)
	{
		// The game path gets the same app and resource prefix as the models.
		string modelResourcePathTemp = GameGlobal.appPath + GameGlobal.defaultResourcePath + modelResourcePath;
		Debug.Log("======LoadGamePathTemp=====" + modelResourcePathTemp);
		StartCoroutine(GameGlobal.m_mxrsdkfunction.LoadGame(modelResourcePathTemp));
	}

	//设置模型上每个Collider的红外触发事件
	public void ModelColliderTouchEvent(string colliderId, string colliderName)
	{
		// Passes a touched collider's id and name straight to the host.
		GameInteraction.MsgModelColliderTouchEvent(colliderId, colliderName);
	}

	/// <summary>
	/// Stops the product audio animation and sets the aim-at control to 0.
	/// </summary>
	public void StopAllAudioAnimation()
	{
		GameGlobal.m_modelclickcontrolforproduct.StopPlayAudioAnimation();
		RenZhiKaAimAtControl.instance.PlayAudioAnimation(0);
	}

	/// <summary>
	/// "1" shows every object tagged OnLineButton at full scale and "0" hides it at zero scale. Any
	/// other string leaves them as they are, and the objects stay active either way.
	/// </summary>
	public void ShowAndHideOnLineButtons(string index)
	{
		GameObject[] onLineButtonObject = GameObject.FindGameObjectsWithTag("OnLineButton");
		if (onLineButtonObject.Length != 0)
		{
			foreach (GameObject button in onLineButtonObject)
			{
				if (index.Equals("1"))
				{
					button.transform.localScale = Vector3.one;
				}
				else if (index.Equals("0"))
				{
					button.transform.localScale = Vector3.zero;
				}
			}
		}

	}

	/// <summary>
	/// Same rule as ShowAndHideOnLineButtons for objects tagged CustomButton.
	/// </summary>
	public void ShowAndHideCustomButtons(string index)
	{
		GameObject[] customButtonObject = GameObject.FindGameObjectsWithTag("CustomButton");
		if (customButtonObject.Length != 0)
		{
			foreach (GameObject button in customButtonObject)
			{
				if (index.Equals("1"))
				{
					button.transform.localScale = Vector3.one;
				}
				else if (index.Equals("0"))
				{
					button.transform.localScale = Vector3.zero;
				}
			}
		}
	}

	/// <summary>
	/// Opens a model in the 4D detail view. It frees the previous model, resets for 4D and saves
	/// the current mode as a number in bookMode (CourseWare is 7). Course ware then loads through
	/// its own controller; every other mode switches all controllers to FourDExperienceMode before
	/// loading.
	/// </summary>
	private void ShowFourDModelDetailEvent(string u3dModelPath)
	{
		VideoPlaneControl.Instance.openVideoPlaneFunc();

		// The book's tracking mode is read again before the switch, using the current bookName.
		GameGlobal.m_vxmlparse.ReadMarkerTrackingMode(bookName);
		isSuperFourD = GameInteraction.MsgIsSuperColorEggs();

		Debug.Log("isSuperFourD====="+ isSuperFourD);

		//点击Model继续扫描出新的Model
		if (ModelOperate.Instance.modelGameObject != null)
		{
			ModelOperate.Instance.DestroyModelMemory(ModelOperate.Instance.modelGameObject);
		}

		ResetParameterWhenFourDExperience();

		GameInteraction.MsgIsNewCwScreenShotMode(false);

		GameInteraction.MsgSetHeadFooterVisibility(true);


		if (dreamBookMode.Equals(DreamBookModes.CustomBooksMode))
		{
			bookMode = 0;
		}
		else if (dreamBookMode.Equals(DreamBookModes.DrawBooksMode))
		{
			bookMode = 1;
		}
		else if (dreamBookMode.Equals(DreamBookModes.PuzzleMode))
		{
			bookMode = 2;
		}
		else if (dreamBookMode.Equals(DreamBookModes.WordRecognitionMode))
		{
			bookMode = 3;
			// Word recognition needs the host's current model id before the model data is read.
			GameGlobal.m_vxmlparse.currentModelID = GameInteraction.MsgGetCurrentModelID();
			GameGlobal.m_vxmlparse.ReadModeo();
		}
		else if (dreamBookMode.Equals(DreamBookModes.TaoBaoCardMode))
		{
			bookMode = 4;
		}
		else if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
		{
			bookMode = 5;
			// Recognition is paused for baike and class-schedule books so a new card does not
			// interrupt the 4D view. WhenSwitchOfflineToOnLine turns it back on for bookMode 5 and
			// 6.
			Globals.TrackMgr.RunRecognition = false;
		}
		else if (dreamBookMode.Equals(DreamBookModes.ClassScheduleMode))
		{
			bookMode = 6;
			Globals.TrackMgr.RunRecognition = false;
		}
		else if (dreamBookMode.Equals(DreamBookModes.CourseWareMode))
		{
			bookMode = 7;
		}

		if (dreamBookMode.Equals(DreamBookModes.CourseWareMode))
		{
			// Course-ware paths are joined to the app path with "/", and dreamBookMode does not
			// change.
			string path = GameGlobal.appPath + "/" + u3dModelPath;

			StartCoroutine(GameGlobal.m_courseWareControl.LoadCourseWareModelByClick(path));

		}
		else
		{
			//4D直接显示新一代的材质
			if (dreamBookMode.Equals(DreamBookModes.WordRecognitionMode))
			{
				// The class-schedule controller is given a non-4D mode here, word recognition or
				// class schedule, while the other controllers move to 4D.
				GameGlobal.m_classschedulecontrol.dreamBookMode = DreamBookModes.WordRecognitionMode;
			}
			else
			{
				GameGlobal.m_classschedulecontrol.dreamBookMode = DreamBookModes.ClassScheduleMode;
			}
			dreamBookMode = DreamBookModes.FourDExperienceMode;
			GameGlobal.m_puzzlecontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
			GameGlobal.m_taobaocardmodelcontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
			GameGlobal.m_fourdexperiencecontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
			GameGlobal.m_mxrsdkfunction.dreamBookMode = DreamBookModes.FourDExperienceMode;
			GameGlobal.m_modelclickcontrolforproduct.dreamBookMode = DreamBookModes.FourDExperienceMode;
			// The word-recognition controller always stays in WordRecognitionMode when the others
			// switch to 4D.
			GameGlobal.m_wordrecognitioncpntrol.dreamBookMode = DreamBookModes.WordRecognitionMode;
			GameGlobal.m_baikebookcontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
			StartCoroutine(GameGlobal.m_fourdexperiencecontrol.ShowFourDModelDetail(u3dModelPath));
		}

		//==Camera Anli Start==
		AnliOperation();
		//==Camera Anli End==
	}

	/// <summary>
	/// Only frees the previous model and resets for 4D. Nothing is loaded here.
	/// </summary>
	public void ShowLittleGame(string u3dModelPath)
	{
		//点击Model继续扫描出新的Model
		if (ModelOperate.Instance.modelGameObject != null)
		{
			ModelOperate.Instance.DestroyModelMemory(ModelOperate.Instance.modelGameObject);
		}

		ResetParameterWhenFourDExperience();

		GameInteraction.MsgIsNewCwScreenShotMode(false);

		GameInteraction.MsgSetHeadFooterVisibility(true);
	}

	/// <summary>
	/// Preview load: model-scale adjustment is switched off and every controller, including class
	/// schedule, moves to 4D, except word recognition, which stays in its own mode.
	/// </summary>
	private void ShowPreviewFourDModelDetailEvent(string u3dModelPath)
	{
		ResetParameterWhenFourDExperience();

		GameGlobal.needAdjustModelScale = false;
		dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_puzzlecontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_taobaocardmodelcontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_fourdexperiencecontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_mxrsdkfunction.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_modelclickcontrolforproduct.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_wordrecognitioncpntrol.dreamBookMode = DreamBookModes.WordRecognitionMode;
		GameGlobal.m_baikebookcontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_classschedulecontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		StartCoroutine(GameGlobal.m_fourdexperiencecontrol.ShowPreviewFourDModelDetail(u3dModelPath));
	}

	/// <summary>
	/// Same steps as ShowPreviewFourDModelDetailEvent.
	/// </summary>
	private void ShowPreviewCWFourDModelDetailEvent(string u3dModelPath)
	{
		ResetParameterWhenFourDExperience();

		GameGlobal.needAdjustModelScale = false;
		dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_puzzlecontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_taobaocardmodelcontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_fourdexperiencecontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_mxrsdkfunction.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_modelclickcontrolforproduct.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_wordrecognitioncpntrol.dreamBookMode = DreamBookModes.WordRecognitionMode;
		GameGlobal.m_baikebookcontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_classschedulecontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		StartCoroutine(GameGlobal.m_fourdexperiencecontrol.ShowPreviewFourDModelDetail(u3dModelPath));
	}

	/// <summary>
	/// Removes the 4D model and resets the new course-ware controller in a coroutine on this
	/// component.
	/// </summary>
	private void DestroyFourDModel()
	{
		GameGlobal.m_fourdexperiencecontrol.DestroyFourDModelEvent();

		StartCoroutine(GameGlobal.m_NewCourseWareControl.NewCourseWareBookResetParameter());

	}

	/// <summary>
	/// Only acts in the colouring-book mode. It hides the finger wireframe (each child of FingerTip
	/// needs a MeshRenderer), resends the index, resets the wireframe marker and turns tracking
	/// back on.
	/// </summary>
	private void ResetDrawBookWhenClickButton()
	{
		if (dreamBookMode.Equals(DreamBookModes.DrawBooksMode))
		{
			//关闭Wireframe
			//自动取消Wireframe的显示形式
			if (fingerTip != null)
			{
				foreach (Transform fingerChildTrans in fingerTip.transform)
				{
					fingerChildTrans.GetComponent<MeshRenderer>().enabled = false;
				}
			}

			GameGlobal.m_drawbookcontrol.isNeedSendIndex = true;

			StartCoroutine(GameGlobal.m_drawbookcontrol.ResetWireframeDrawBookMarker());

			//==Camera Anli Start==
			VideoPlaneControl.Instance.openVideoPlaneFunc();
			//==Camera Anli End==

			//开启追踪检测
			Globals.TrackMgr.RunFrameTrack = true;
		}
	}

	/// <summary>
	/// Handles the host's back button. Link and store state is cleared first. Game mode and a
	/// custom book with a model shown both return to scan mode, and the other modes run their own
	/// back handlers.
	/// </summary>
	public void ResetParameterWhenBack()
	{
		//Nav的点击返回事件
		Debug.Log("===isGameMode=111=="+ isGameMode);

		// show_style becomes "1" on every back, which is the non-game value.
		linkModelAllPath = string.Empty;
		show_style = "1";//0游戏，1其他模型
		linkModelID = string.Empty;

		ResStore_Type = "1";
		ResStore_Path = string.Empty;

		// Coming back from a game reuses the return-from-model steps, restores the scan UI scale
		// and consumes isGameMode and isGameCallBack.
		if (isGameMode)
		{
			GameGlobal.m_mxrsdkfunction.isGameCallBack = false;
			ScanUI.transform.localScale = Vector3.one;
			isGameMode = false;
			Debug.Log("==ResetParameterWhenBack==isShowModel====");
			ResetCustomBooksWhenShowModel();
			ResetCWModel();
			GameInteraction.MsgIsScanMode();
			GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.All_Anim_Off);
			// The shake prompt appears only when the marker is still tracked and it has more than
			// one button.
			if(isTracking && !MXRSDKFunction.onlyHaveOneButton)
			{
				GameGlobal.m_gamecontrol.yaoyiyaoUI.SetActive(true);
				GameGlobal.m_yaoyiyaoscript.reset(true);
			}
			GameGlobal.m_linemove.enabled = false;
			GameInteraction.MsgClickBackBtnWhenCustomBooksMode();
		}
		else
		{
			//读取Version加载类型
			if (dreamBookMode.Equals(DreamBookModes.CustomBooksMode))
			{
				// The tips are reset one frame later by ResetTipUIS, because the coroutine yields
				// once.
				Debug.Log("===CustomBooksMode===");
				StartCoroutine(ResetTipUIS());

				if (isShowModel)
				{
					Debug.Log("==ResetParameterWhenBack==isShowModel====");
					ResetCustomBooksWhenShowModel();
					ResetCWModel();
					GameInteraction.MsgIsScanMode();
					GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.All_Anim_Off);

					if (isTracking && !MXRSDKFunction.onlyHaveOneButton)
					{
						GameGlobal.m_gamecontrol.yaoyiyaoUI.SetActive(true);
						GameGlobal.m_yaoyiyaoscript.reset(true);
					}
				}
				else
				{
					Debug.Log("=!!!!=ResetParameterWhenBack==isShowModel====");
					ScanUI.transform.localScale = Vector3.one;

					// Without a model but with a video or a tracked marker, the view returns to
					// scanning. When neither is true, the host receives its back message instead.
					if (isShowVideo)
					{
						Debug.Log("==MsgDisActiveResetButton==");
						GameInteraction.MsgDisActiveResetButton();
					}


					if (isTracking || isShowVideo)
					{
						GameGlobal.m_linemove.enabled = true;
						GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.All_Anim_Off);

						isTracking = false;

						GameGlobal.m_gamecontrol.yaoyiyaoUI.SetActive(false);
						GameGlobal.m_yaoyiyaoscript.reset(false);
					}
					else
					{
						Debug.Log("==MsgClickBackBtnWhenCustomBooksMode====");
						GameInteraction.MsgClickBackBtnWhenCustomBooksMode();
					}
					resetVideoPlane();
				}

				// After a custom-book back, the button state, model paths and the stored click are
				// cleared, so LoadResSuc has nothing left to replay.
				resetBtn();
				resetModelPath();
				resetCustomBtn();

				GameGlobal.m_mxrsdkfunction.isGameCallBack = false;
			}

			// The mode checks from here on are separate ifs, so isSpecialMode adds its back
			// message on top of any mode's own handling.
			if (dreamBookMode.Equals(DreamBookModes.CourseWareMode))
			{
				StartCoroutine(ResetTipUIS());

				VideoPlaneControl.Instance.m_needCloseBg = false;
				GameInteraction.MsgClickBackBtnWhenCustomBooksMode();
			}

			if (dreamBookMode.Equals(DreamBookModes.FourDExperienceMode))
			{
				GameInteraction.MsgClickBackBtnWhenCustomBooksMode();
			}

			if (dreamBookMode.Equals(DreamBookModes.PuzzleMode))
			{
				GameGlobal.m_puzzlecontrol.PuzzleResetParameterWhenBack();
			}

			if (dreamBookMode.Equals(DreamBookModes.TaoBaoCardMode))
			{
				GameGlobal.m_taobaocardmodelcontrol.PuzzleResetParameterWhenBack();
			}

			if (dreamBookMode.Equals(DreamBookModes.WordRecognitionMode))
			{
				GameInteraction.MsgClickBackBtnWhenCustomBooksMode();
			}

			if (dreamBookMode.Equals(DreamBookModes.MagicMirrorMode))
			{
				GameGlobal.m_magicMirrorBookControl.MagicMirrorBookBack();
			}

			if (dreamBookMode.Equals(DreamBookModes.PanoramaBookMode))
			{
				GameGlobal.m_panoramaControl.PanoramaBookResetParameter();
			}

			if (GameGlobal.isSpecialMode)
			{
				GameInteraction.MsgClickBackBtnWhenCustomBooksMode();
			}

			if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
			{
				GameInteraction.MsgClickBackBtnWhenCustomBooksMode();
			}

			if (dreamBookMode.Equals(DreamBookModes.ClassScheduleMode))
			{
				GameInteraction.MsgClickBackBtnWhenCustomBooksMode();
			}
		}
	}

	//显示模型时点击返回则显示AR摄像机（无论配置拾取背景还是颜色）
	private void ResetCustomBooksWhenShowModel()
	{
		// Restores the model's tracked pose first, then shows buttons if the marker is still
		// tracked or hides everything if not. It then mutes the model and returns to normal
		// tracking with the camera plane on.
		TrackMarkerEvent();
		if (!isTracking)
		{
			GameGlobal.m_linemove.enabled = true;
			GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.All_Anim_Off);
		}
		else
		{
			GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.Buttons_Anim_On);
		}

		HideClickBackBtnModel();
		GameInteraction.MsgStopAllAudio();


		GameGlobal.m_mxrsdkfunction.SwitchToNormalTrackingMode();

		// Cleared after TrackMarkerEvent, so the restore above still sees the model as shown.
		isShowModel = false;

		//清理之前的设置
		GameGlobal.m_modelclickcontrolforproduct.canTap = false;

		//==Camera Anli Start==
		VideoPlaneControl.Instance.openVideoPlaneFunc();
		//==Camera Anli End==

		//开启追踪检测
		Globals.TrackMgr.RunFrameTrack = true;
	}

	//返回点击时需要隐藏模型
	private void HideClickBackBtnModel()
	{
		// Mutes the model and hides its particles. Materials stay visible.
		if (customBookModelGameObject != null)
		{
			//停止模型音效
			SoundControl.setSoundVolumeByModel(customBookModelGameObject, 0f);
			//停止模型点击后的粒子效果
			ModelControl.modelParticleRendererSetVisible(customBookModelGameObject, false);

		}
	}

	//点击模型返回时需要显示模型
	private void ShowClickBackBtnModel()
	{
		// Used when a model button is pressed. It asks the host for the landscape scan UI and the
		// operation view, brings back sound and particles, and toggles the effect background.
		// resetPlaneBtn runs even when there is no model.
		if (customBookModelGameObject != null)
		{
			Debug.Log("==ShowClickBackBtnModel==customBookModelGameObject====");

			GameInteraction.MsgSetLandscapeScanUIVisible();
			GameInteraction.MsgShowOperatinView(true);

			//设置声音
			SoundControl.setSoundVolumeByModel(customBookModelGameObject, 1f);
			//显示模型点击后的粒子效果
			ModelControl.modelParticleRendererSetVisible(customBookModelGameObject, true);

			//显示魔法特效的背景板
			VideoPlaneControl.Instance.openOrCloseBg();
		}
		resetPlaneBtn();
	}

	/// <summary>
	/// Only turns frame tracking back on.
	/// </summary>
	private void EnableTrackWhenGame()
	{
		//开启追踪检测
		Globals.TrackMgr.RunFrameTrack = true;
	}

	/// <summary>
	/// Only forwards to the word-recognition controller while that mode is active.
	/// </summary>
	private void EnableWordRecognitionEvent()
	{
		if (dreamBookMode.Equals(DreamBookModes.WordRecognitionMode))
		{
			GameGlobal.m_wordrecognitioncpntrol.EnableWordRecognition();
		}
	}

	#region 模型添加动画Verison:MUnity1.0.2
	//添加模型点击后的动画
	public void AddModelAnimationControl()
	{
		// Each settings component present on the root gets its matching control component, so a
		// root with both settings gets both controls.
		if (touchModelRoot != null)
		{
			if (touchModelRoot.GetComponent<ModelAnimationTouchSetting_V103>() != null)
			{
				touchModelRoot.AddComponent<ModelAnimationTouchControl_V103>();
			}
			if (touchModelRoot.GetComponent<ModelAnimationTouchSetting>() != null)
			{
				touchModelRoot.AddComponent<ModelAnimationTouchControl>();
			}
		}

	}

	/// <summary>
	/// Returns true when either touch-animation control is on touchModelRoot, and false when the
	/// root is null.
	/// </summary>
	public bool CheckIfNewModelAnimationMode()
	{
		bool returnValue = false;
		if (touchModelRoot != null)
		{
			ModelAnimationTouchControl_V103 m_V103 = touchModelRoot.GetComponent<ModelAnimationTouchControl_V103>();
			ModelAnimationTouchControl m_ModelAnimationTouchControl = touchModelRoot.GetComponent<ModelAnimationTouchControl>();
			if (m_V103 != null || m_ModelAnimationTouchControl != null)
			{
				returnValue = true;
			}
		}
		return returnValue;
	}

	//点击事件响应
	public void NewModelAnimationTouchEvent(string touchColliderName)
	{
		// Needs touchModelRoot to be set, which TouchModelColliderEventMHS checks first. Every
		// control present receives the same collider name.
		ModelAnimationTouchControl_V103 m_V103 = touchModelRoot.GetComponent<ModelAnimationTouchControl_V103>();
		if (m_V103 != null)
		{
			m_V103.TouchModelEvent(touchColliderName);
		}

		ModelAnimationTouchControl m_ModelAnimationTouchControl = touchModelRoot.GetComponent<ModelAnimationTouchControl>();
		if (m_ModelAnimationTouchControl != null)
		{
			m_ModelAnimationTouchControl.TouchModelEvent(touchColliderName);
		}
	}
	#endregion

	/// <summary>
	/// Needs GameGlobal.waterMark to carry a Renderer. HideWaterMark has the same requirement.
	/// </summary>
	private void ShowWaterMark()
	{
		GameGlobal.waterMark.GetComponent<Renderer>().enabled = true;
	}

	private void HideWaterMark()
	{
		GameGlobal.waterMark.GetComponent<Renderer>().enabled = false;
	}

	//进入盒子时提示用户手势
	public IEnumerator ShowFingerUITip(GameObject model, bool isShowRotateUI, bool isShowScaleUI)
	{

		// After a one-second delay the gesture tip shows only if the PlayerPrefs key
		// "ShowFingerUITip" is 0 (an absent key reads as 0). The key is then set to 1, so the tip
		// appears once across app runs.
		if (GameGlobal.m_gamecontrol.isNeedShowModelTip)
		{
			yield return new WaitForSeconds(1f);

			if (PlayerPrefs.GetInt("ShowFingerUITip").Equals(0))
			{
				//出现一次标志
				GameGlobal.m_uitipcontrol.ShowUITip2(bookName, isShowRotateUI, isShowScaleUI);
				PlayerPrefs.SetInt("ShowFingerUITip", 1);
			}
		}
	}

	//离开盒子时取消用户手势
	public void HideFingerUITip()
	{
		// Hides every tip managed by the UI tip control.
		GameGlobal.m_uitipcontrol.HideAllUITip();
	}

	//显示UITip，提示具体操作
	public void ShowGuideUITip()
	{
		// soundTipIndex goes back to 0 so the timed sound chain starts from its first step.
		Debug.Log("===ShowGuideUITip===");
		soundTipIndex = 0;
		switch (dreamBookMode)
		{
			case DreamBookModes.CustomBooksMode:
				// Started by name so StopAllSoundTip can stop it with StopCoroutine(string). Sound
				// 6 plays at once, and the chain adds its first sound after 12 s.
				StartCoroutine("ContinueToPlaySoundTip");
				GameGlobal.m_soundcontrol.soundPlayByIndex(6);
				break;
			case DreamBookModes.DrawBooksMode:
				GameGlobal.m_switchtipui.SwitchTipUIS(0);
				break;
			case DreamBookModes.BaiKeBookMode:
				GameGlobal.m_uitiprecwordcontrol.enabled = true;
				break;
			case DreamBookModes.ClassScheduleMode:
				GameGlobal.m_uitipSchedule.enabled = true;
				break;
			default:
				break;
		}
	}


	/// <summary>
	/// 隐藏所有界面的提示。
	/// </summary>
	public void HideAllUITip()
	{
		// Clears the aim-at texture and audio (-1), disables the tip and camera-following
		// components, hides gesture tips and stops all sound tips.
		RenZhiKaAimAtControl.instance.SetAimAtUITex(-1);
		RenZhiKaAimAtControl.instance.PlayAudioAnimation(-1);

		GameGlobal.m_uitipcontrol.enabled = false;
		GameGlobal.m_linemove.enabled = false;
		HideFingerUITip();

		StopAllSoundTip();
	}

	//停止所有的语音播放
	public void StopAllSoundTip()
	{
		// Stops only the named sound chain. Both tip components are then disabled.
		StopCoroutine("ContinueToPlaySoundTip");

		GameGlobal.m_uitiprecwordcontrol.enabled = false;
		GameGlobal.m_uitipSchedule.enabled = false;
		// Stops sound indices 0 to 13 except 3 and 5, so the sound 5 that plays on recognition is
		// not cut off.
		for (int i = 0; i < 14; i++)
		{
			if (i != 3 && i != 5)
			{
				GameGlobal.m_soundcontrol.soundStopByIndex(i);
			}
		}
	}

	/// <summary>
	/// Plays sounds 7, 8 and 9 at 12 s, 24 s and 36 s while no marker has been tracked. Each step
	/// restarts the coroutine by name so StopAllSoundTip can cancel the chain at any point.
	/// </summary>
	public IEnumerator ContinueToPlaySoundTip()
	{
		yield return new WaitForSeconds(12f);

		//因为12秒后播放提示语，导致被立即识别到Marker后提示语仍会播放的Bug。
		if (!isAlreadyTrackedMarker)
		{
			// isAlreadyTrackedMarker is checked after the wait, so a marker found during the 12 s
			// suppresses the next sound. An index of 3 or more does nothing.
			switch (soundTipIndex)
			{
				case 0:
					GameGlobal.m_soundcontrol.soundPlayByIndex(7);
					soundTipIndex += 1;
					StartCoroutine("ContinueToPlaySoundTip");
					break;
				case 1:
					GameGlobal.m_soundcontrol.soundPlayByIndex(8);
					soundTipIndex += 1;
					StartCoroutine("ContinueToPlaySoundTip");
					break;
				case 2:
					GameGlobal.m_soundcontrol.soundPlayByIndex(9);
					break;
				default:
					break;
			}
		}
	}

	#region
	private void SetBookLockIndex(string index)
	{
		int ttIndex = int.Parse(index);
		ttIndex = -1;

		if (templateModeValue == 22 || templateModeValue == 23 || templateModeValue == 24)
		{
			GameGlobal.m_baikebookcontrol.setLockIndex = ttIndex;
		}

		if (templateModeValue == 17)
		{
			GameGlobal.m_classschedulecontrol.setLockIndex = ttIndex;
		}
	}

	/// <summary>
	/// Baike mode turns recognition back on with the recognition index cleared to -1. Otherwise
	/// template value 17 hands over to ClassScheduleEnableTrack, which acts only in
	/// ClassScheduleMode.
	/// </summary>
	private void BaiKeBookEnableTrack()
	{
		if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
		{
			Globals.TrackMgr.RunRecognition = true;
			GameGlobal.m_baikebookcontrol.setRecognitionIndex = -1;
		}
		else if (templateModeValue == 17)
		{
			ClassScheduleEnableTrack();
		}
	}

	/// <summary>
	/// The value must be an integer string, because int.Parse throws otherwise. The 0 here marks
	/// the model-marker event and 1 in BaiKeBookOtherMarkerChanged marks the other-marker event.
	/// </summary>
	public void BaiKeBookModelMarkerChanged(string recIndexValue)
	{
		if (templateModeValue != 17)
		{
			int tRecIndexValue = int.Parse(recIndexValue);
			GameGlobal.m_baikebookcontrol.BaiKeBookMarkerChangedEvent(0, tRecIndexValue);
		}
		else
		{
			//为了让班级课程表支持多平台所写
			resetFaceUI();
			// Template value 17 routes to the class-schedule controller, after the face UI is
			// removed.
			ClassScheduleModelMarkerChanged(recIndexValue);
		}
	}

	/// <summary>
	/// Same routing as BaiKeBookModelMarkerChanged, with event kind 1.
	/// </summary>
	public void BaiKeBookOtherMarkerChanged(string recIndexValue)
	{
		if (templateModeValue != 17)
		{
			int tRecIndexValue = int.Parse(recIndexValue);
			GameGlobal.m_baikebookcontrol.BaiKeBookMarkerChangedEvent(1, tRecIndexValue);
		}
		else
		{
			//为了让班级课程表支持多平台所写
			resetFaceUI();
			ClassScheduleOtherMarkerChanged(recIndexValue);
		}
	}

	/// <summary>
	/// Acts only in ClassScheduleMode: recognition is turned on and the index is cleared to -1.
	/// </summary>
	private void ClassScheduleEnableTrack()
	{
		if (dreamBookMode.Equals(DreamBookModes.ClassScheduleMode))
		{
			Globals.TrackMgr.RunRecognition = true;
			GameGlobal.m_classschedulecontrol.setRecognitionIndex = -1;
		}
	}


	/// <summary>
	/// Event kind 0 on the class-schedule controller. int.Parse throws on a non-numeric value.
	/// </summary>
	private void ClassScheduleModelMarkerChanged(string recIndexValue)
	{
		int tRecIndexValue = int.Parse(recIndexValue);
		GameGlobal.m_classschedulecontrol.ClassScheduleMarkerChangedEvent(0, tRecIndexValue);

	}

	/// <summary>
	/// Event kind 1 on the class-schedule controller.
	/// </summary>
	private void ClassScheduleOtherMarkerChanged(string recIndexValue)
	{
		int tRecIndexValue = int.Parse(recIndexValue);
		GameGlobal.m_classschedulecontrol.ClassScheduleMarkerChangedEvent(1, tRecIndexValue);
	}

	/// <summary>
	/// "0" selects landscape-left and any other string selects portrait. The UI is not relaid out
	/// here.
	/// </summary>
	public void ChangeScreenOrientation(string type)
	{
		if (type.Equals("0"))
		{
			Debug.Log("== Screen.orientation = ScreenOrientation.LandscapeLeft==222");
			Screen.orientation = ScreenOrientation.LandscapeLeft;
		}
		else
		{
			Debug.Log("== Screen.orientation = ScreenOrientation.Portrait==111");
			Screen.orientation = ScreenOrientation.Portrait;
		}
	}

	#endregion

	/// <summary>
	/// 中断协程
	/// </summary>
	public void StopFingerCor()
	{
		// Stops every coroutine running on this component, including the sound chain, tip resets
		// and any controller coroutines started here, such as model loads.
		StopAllCoroutines();
	}

	/// <summary>
	/// 手指出现一秒
	/// </summary>
	/// <returns></returns>
	public IEnumerator HideFingerUITipCor()
	{
		// Hides all tips after one second.
		yield return new WaitForSeconds(1f);
		GameGlobal.m_uitipcontrol.HideAllUITip();
	}

	/// <summary>
	/// Waits one frame, hides the tips, and if the global tip renderer is enabled switches it back
	/// to tip 0.
	/// </summary>
	private IEnumerator ResetTipUIS()
	{
		yield return 10;
		GameGlobal.m_uitipcontrol.HideAllUITip();
		if (GameGlobal.tipUI.GetComponent<Renderer>().enabled)
		{
			GameGlobal.m_switchtipui.SwitchTipUIS(0);
		}
	}

	#region//实现全景书控制事件
	/// <summary>
	/// Expects "bookId,url". Example: "a,b" sets bookID to "a" and reads button URL "b". Extra
	/// parts are ignored, and fewer than two parts makes the indexing throw.
	/// </summary>
	private void ShowPanoramaEvent(string panoArgs)
	{
		GameGlobal.isPanoMode = true;

		string[] tPanoArrayInfo = panoArgs.Split(',');

		Globals.TrackMgr.needStayLoading = true;

		//初始化全景书控制器
		GameGlobal.m_pointControl.bookID = tPanoArrayInfo[0];
		GameGlobal.m_pointControl.ReadButtonURL(tPanoArrayInfo[1]);
	}

	#endregion

	/// <summary>
	/// Only in gyro mode does it re-initialise the custom model through its 4D control. In that
	/// case customBookModelGameObject must not be null.
	/// </summary>
	public IEnumerator resetModel()
	{
		if (m_gyrogameupdate.gyroBool)
		{
			FourDExperienceModelControl m_fourdexperiencemodelcontrol = customBookModelGameObject.GetComponent<FourDExperienceModelControl>();
			if (m_fourdexperiencemodelcontrol != null)
			{
				m_fourdexperiencemodelcontrol.InitModelTransformRotAndScale();
			}
		}
		yield return 1;
	}

	/// <summary>
	/// Sends a reset request to the controller that owns the model in the current mode. FourD and
	/// word-recognition modes share the 4D controller, and modes not listed do nothing.
	/// </summary>
	private void ResetModelPosAndScale()
	{
		if (dreamBookMode.Equals(DreamBookModes.DrawBooksMode))
		{
			StartCoroutine(GameGlobal.m_drawbookcontrol.resetModel());
		}
		else if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
		{
			StartCoroutine(GameGlobal.m_baikebookcontrol.resetModel());
		}
		else if (dreamBookMode.Equals(DreamBookModes.FourDExperienceMode))
		{
			StartCoroutine(GameGlobal.m_fourdexperiencecontrol.resetModel());
		}
		else if (dreamBookMode.Equals(DreamBookModes.CustomBooksMode))
		{
			StartCoroutine(resetModel());
		}
		else if (dreamBookMode.Equals(DreamBookModes.WordRecognitionMode))
		{
			StartCoroutine(GameGlobal.m_fourdexperiencecontrol.resetModel());
		}
		else if (dreamBookMode.Equals(DreamBookModes.ClassScheduleMode))
		{
			StartCoroutine(GameGlobal.m_classschedulecontrol.resetModel());
		}
		else if (dreamBookMode.Equals(DreamBookModes.CourseWareMode))
		{
			StartCoroutine(GameGlobal.m_courseWareControl.resetModel());
		}
	}

	/// <summary>
	/// canChange is set before ResetUIPosAndrScale so that call applies the landscape scaling.
	/// </summary>
	public void MsgChangeToLandScape()
	{
		Debug.Log("======MsgChangeToLandScape=====");
		m_gyrogameupdate.isAlreadyLandScape = true;

		Screen.orientation = ScreenOrientation.LandscapeLeft;
		Debug.Log("== Screen.orientation = ScreenOrientation.LandscapeLeft==444");
		canChange = true;
		ResetUIPosAndrScale();

		ScanUI.transform.localScale = Vector3.one*1.8f;
	}

	/// <summary>
	/// canChange is cleared first, so ResetUIPosAndrScale restores the portrait baselines.
	/// </summary>
	public void MsgChangeToPortrait()
	{
		Debug.Log("== Screen.orientation = ScreenOrientation.Portrait=222");
		m_gyrogameupdate.isAlreadyLandScape = false;

		Screen.orientation = ScreenOrientation.Portrait;

		canChange = false;
		ResetUIPosAndrScale();

		ScanUI.transform.localScale = Vector3.one;
	}

	/// <summary>
	/// Applies the orientation the host reports when it goes offline. A colouring-book session
	/// ignores the value and resets to the portrait layout only on its first call; otherwise only
	/// the exact string "Landscape" selects landscape.
	/// </summary>
	public void MsgGetOfflineOritation(string orientation)
	{
		Debug.Log("====oritation====" + orientation);


		if (isDrawBook)//涂色书模式
		{
			// After the first colouring-book call, later calls change nothing, because
			// isFirstToDrawBook stays false.
			if (isFirstToDrawBook)
			{
				canChange = false;
				ResetUIPosAndrScale();
				if (!dreamBookMode.Equals(DreamBookModes.DrawBooksMode))
				{
					needResumePortrait = true;
					m_gyrogameupdate.isAlreadyLandScape = false;
					Screen.orientation = ScreenOrientation.Portrait;
					Debug.Log("== Screen.orientation = ScreenOrientation.Portrait==333");
				}

				isFirstToDrawBook = false;
			}
		}
		else
		{
			// LANDSCAPE-LEFT=3 PORTRAIT=1
			if (orientation.Equals("Landscape"))
			{
				// canChange is consumed by ResetUIPosAndrScale, which sets it back to false.
				canChange = true;
				ResetUIPosAndrScale();
				if (!dreamBookMode.Equals(DreamBookModes.DrawBooksMode))
				{
					// This clears the separate static flag on ResetUIPosAndScale, which is not
					// this class's canChange.
					ResetUIPosAndScale.canChange = false;
					needResumePortrait = false;
					m_gyrogameupdate.isAlreadyLandScape = true;
					Screen.orientation = ScreenOrientation.LandscapeLeft;
					Debug.Log("== Screen.orientation = ScreenOrientation.LandscapeLeft==555");
				}
			}
			else
			{
				canChange = false;
				ResetUIPosAndrScale();
				if (!dreamBookMode.Equals(DreamBookModes.DrawBooksMode))
				{
					needResumePortrait = true;
					m_gyrogameupdate.isAlreadyLandScape = false;
					Screen.orientation = ScreenOrientation.Portrait;
					Debug.Log("== Screen.orientation = ScreenOrientation.Portrait==444");
				}
			}
		}
	}

	//复原方向
	public void resumeOritation()
	{
		// needResumePortrait chooses portrait or landscape-left. When
		// isNeedChangeScreenOrientation is false, one restore is skipped.
		if (isNeedChangeScreenOrientation)
		{
			if (needResumePortrait)
			{
				Screen.orientation = ScreenOrientation.Portrait;
				Debug.Log("== Screen.orientation = ScreenOrientation.Portrait==555");
				canChange = false;
				ResetUIPosAndrScale();
			}
			else
			{
				Debug.Log("== Screen.orientation = ScreenOrientation.LandscapeLeft==666");
				Screen.orientation = ScreenOrientation.LandscapeLeft;
				canChange = true;
				ResetUIPosAndrScale();
			}
		}
		// Reset to true every time, so a caller that clears the flag suppresses exactly one
		// restore.
		isNeedChangeScreenOrientation = true;
	}

	/// <summary>
	/// Lays out the tip UI for the current orientation. The first call finds the objects by name
	/// and stores the baselines. canChange then picks landscape scaling for five objects or a
	/// portrait restore for eight, and the model UIs are refreshed at the end.
	/// </summary>
	public void ResetUIPosAndrScale()
	{
		float amplificationRate1 = 1.3f;
		float amplificationRate2 = 1.5f;
		float amplificationRate3 = 1.5f;

		// GameObject.Find returns only active objects, so every named tip must be active at the
		// first call or later accesses will fail.
		if (fingerTip == null)
		{
			fingerTip = GameObject.Find("FingerTip");
			TipUI = GameObject.Find("TipUI");
			AimATUI = GameObject.Find("AimATUI");
			RecWordTipUI = GameObject.Find("RecWordTipUI");
			RenZhiAimAtUI = GameObject.Find("RenZhiAimAtUI");
			ScheduleBookTipUI = GameObject.Find("ScheduleBookTipUI");

			scanFrameObj = GameObject.Find("ScanFrame");
			scanLine = GameObject.Find("ScanLine");

			DrawBookScanUI = GameObject.Find("SaoMiao");

			ModelPositionTip = GameObject.Find("ModelPositionTip");

			//设置初始UI的Pos和Scale,备份，需要缩放和移动时读取，做坐标和缩放转化
			//HUAWEIP6.40dp,640dp,360,dp,480,dp
			float fixedWidthTemp = 640f;

			float fixedHeightTemp = 960f;

			// Short side / 640 and long side / 960 whatever the orientation. Both 1080x1920 and
			// 1920x1080 give widthRatio 1.6875 and heightRatio 2.0.
			if (Screen.width < Screen.height)
			{
				widthRatio = Screen.width / fixedWidthTemp;
				heightRatio = Screen.height / fixedHeightTemp;
			}
			else
			{
				widthRatio = Screen.height / fixedWidthTemp;
				heightRatio = Screen.width / fixedHeightTemp;
			}

			fingerTipPos = Vector3.zero;
			fingerTipScl = Vector3.one;

			scanFrameObjPos = Vector3.zero;
			// Baseline sizes are stored in reference pixels. For example, the scan frame is
			// 433x309.
			scanFrameObjScl = new Vector3(433, 309, 1);

			scanLinePos = Vector3.zero;
			scanLineScl = new Vector3(640, 54, 1);

			TipUIObjPos = Vector3.one;
			TipUIObjScl = new Vector3(480, 320, 1);

			RecWordTipUIPos = Vector3.zero;
			RecWordTipUIScl = new Vector3(594, 360, 1);

			AimATUIPos = Vector3.zero;
			AimATUIScl = new Vector3(70, 70, 1);

			RenZhiAimAtUIPos = Vector3.zero;
			RenZhiAimAtUIScl = new Vector3(156, 156, 1);


			ScheduleBookTipUIPos = new Vector3(0f, 0f, 0f);
			ScheduleBookTipUIScl = new Vector3(594, 360, 1);
		}

		// Landscape scaling uses widthRatio for both axes times 1.3 or 1.5. AimATUI at 70 on
		// 1080x1920 becomes 70 * 1.6875 * 1.3, about 153.6. RecWordTipUI, ScheduleBookTipUI and
		// the scan frame and line are not changed in this branch.
		if (canChange)
		{
			fingerTip.transform.localPosition = new Vector3(fingerTipPos.x * widthRatio, fingerTipPos.y * heightRatio, fingerTipPos.z);
			fingerTip.transform.localScale = new Vector3(fingerTipScl.x * widthRatio * (amplificationRate1), fingerTipScl.y * widthRatio * (amplificationRate1), 1);

			TipUI.transform.localPosition = new Vector3(TipUIObjPos.x * widthRatio, TipUIObjPos.y * heightRatio, TipUIObjPos.z);
			TipUI.transform.localScale = new Vector3(TipUIObjScl.x * widthRatio * (amplificationRate3), TipUIObjScl.y * widthRatio * (amplificationRate3), 1);

			AimATUI.transform.localPosition = new Vector3(AimATUIPos.x * widthRatio, AimATUIPos.y * heightRatio, AimATUIPos.z);
			AimATUI.transform.localScale = new Vector3(AimATUIScl.x * widthRatio * amplificationRate1, AimATUIScl.y * widthRatio * amplificationRate1, 1);


			RenZhiAimAtUI.transform.localPosition = new Vector3(RenZhiAimAtUIPos.x * widthRatio, RenZhiAimAtUIPos.y * heightRatio, RenZhiAimAtUIPos.z);
			RenZhiAimAtUI.transform.localScale = new Vector3(RenZhiAimAtUIScl.x * widthRatio * amplificationRate1, RenZhiAimAtUIScl.y * widthRatio * amplificationRate1, 1);

			ModelPositionTip.transform.localPosition = new Vector3(ModelPositionTipPos.x * widthRatio, ModelPositionTipPos.y * heightRatio, ModelPositionTipPos.z);
			ModelPositionTip.transform.localScale = new Vector3(ModelPositionTipScl.x * widthRatio, ModelPositionTipScl.y * widthRatio, ModelPositionTipScl.z * widthRatio);

			// Consumed here, so the next call without a new request restores portrait.
			canChange = false;
		}
		else
		{
			// Portrait restores each object's baseline through ResetUiPosScl. ModelPositionTip
			// gets an identity position and scale.
			ResetUiPosScl(fingerTip.transform, fingerTipPos, fingerTipScl);
			ResetUiPosScl(TipUI.transform, TipUIObjPos, TipUIObjScl);
			ResetUiPosScl(RecWordTipUI.transform, RecWordTipUIPos, RecWordTipUIScl);
			ResetUiPosScl(AimATUI.transform, AimATUIPos, AimATUIScl);
			ResetUiPosScl(RenZhiAimAtUI.transform, RenZhiAimAtUIPos, RenZhiAimAtUIScl);
			ResetUiPosScl(ScheduleBookTipUI.transform, ScheduleBookTipUIPos, ScheduleBookTipUIScl);
			ResetUiPosScl(scanFrameObj.transform, scanFrameObjPos, scanFrameObjScl);
			ResetUiPosScl(scanLine.transform, scanLinePos, scanLineScl);

			ModelPositionTip.transform.localPosition = new Vector3(0f, 0f, 0f);
			ModelPositionTip.transform.localScale = new Vector3(1f, 1f, 1f);
		}

		// Model UIs are refreshed after every relayout, in both branches.
		resumeModelPhere();
	}

	//横竖转换Scale和Position
	public void ResetUiPosScl(Transform trans, Vector3 pos, Vector3 scl)
	{
		//方法转换成UGUI的Horizontal和Vertical都好使
		if (Screen.height == 1136)//针对(630，456)百科版本
		{
			//调整不协调视觉（如果是应用层按照Dp公式测试是 ：1024 - 568 = 89f）
			if (pos.y > 0)
			{
				// On a screen exactly 1136 pixels high, 88 is added to or subtracted from the
				// current y according to the sign of the baseline y, instead of setting the
				// position. A baseline y of 0 leaves the position unchanged.
				trans.localPosition += new Vector3(0, 88, 0);
			}
			else if (pos.y < 0)
			{
				trans.localPosition -= new Vector3(0, 88, 0);
			}
		}
		else
		{
			// Other heights set the position to the baseline scaled by widthRatio and heightRatio.
			trans.localPosition = new Vector3(pos.x * widthRatio, pos.y * heightRatio, pos.z);
		}


		//testPhone1：半屏模式和非半屏模式问题
		//等比换算Unity中Dp分辨率640x960（正常屏幕）与实际屏幕分辨率的转换关系。
		if (Mathf.Abs(scl.x - 960f) >= 2)
		{
			//特殊屏幕设备比如折叠屏幕手机，半屏模式下的Scale也要等比转换，最大折叠比自适应宽度和最大折叠比自适应高度。
			float tAspect = Mathf.Min(widthRatio, heightRatio);
			// A baseline width 2 or more away from 960 is scaled uniformly by the smaller ratio: a
			// 640x54 scan line on 1080x1920 becomes 1080 by about 91.1. The baselines set in
			// ResetUIPosAndrScale are all far from 960. Widths within 2 of it scale y by the short
			// side divided by 960.
			trans.localScale = new Vector3(scl.x * tAspect, scl.y * tAspect, 1f);
		}
		else if (Screen.width < Screen.height)
		{
			//标准比例转换   当前设备手机宽度 / Unity标准Dp宽度
			trans.localScale = new Vector3(scl.x * widthRatio, scl.y * Screen.width / 960f, 1f);
		}
		else
		{
			//标准比例转换   当前设备手机高度 / Unity标准Dp宽度
			trans.localScale = new Vector3(scl.x * widthRatio, scl.y * Screen.height / 960f, 1f);
		}
	}

	/// <summary>
	/// Re-sends "Start" to the UIController of each loaded model so it lays itself out again. The
	/// baike model is done after one second and covers all its controllers; the other models only
	/// update the first controller found.
	/// </summary>
	public void resumeModelPhere()
	{
		if (GameGlobal.m_baikebookcontrol.getModel != null)
		{
			StartCoroutine(resumeModelPhereBaiKe());
		}

		if (customBookModelGameObject != null)
		{
			UIController ucs = customBookModelGameObject.GetComponentInChildren<UIController>();

			if (ucs != null)
			{
				GameObject modelUi = ucs.gameObject;
				modelUi.SendMessage("Start");
			}
		}

		if (GameGlobal.m_fourdexperiencecontrol.getFourDModelGameObject != null)
		{
			UIController ucs = GameGlobal.m_fourdexperiencecontrol.getFourDModelGameObject.GetComponentInChildren<UIController>();
			if (ucs != null)
			{
				GameObject modelUi = ucs.gameObject;
				modelUi.SendMessage("Start");
			}
		}

		if (GameGlobal.m_drawbookcontrol.getModel != null)
		{
			UIController ucs = GameGlobal.m_drawbookcontrol.getModel.GetComponentInChildren<UIController>();
			if (ucs != null)
			{
				GameObject modelUi = ucs.gameObject;
				modelUi.SendMessage("Start");
			}
		}
	}



	/// <summary>
	/// Runs one second after a relayout and needs the baike model to still exist when it resumes.
	/// </summary>
	IEnumerator resumeModelPhereBaiKe()
	{
		yield return new WaitForSeconds(1f);

		UIController[] ucs = GameGlobal.m_baikebookcontrol.getModel.GetComponentsInChildren<UIController>();

		if (ucs != null)
		{
			foreach (UIController uc in ucs)
			{
				if (uc != null)
				{
					GameObject modelUi = uc.gameObject;
					modelUi.SendMessage("Start");
				}
			}
		}
	}

	/// <summary>
	/// Immediate form of resumeModelPhereBaiKe. It needs the baike model to be non-null.
	/// </summary>
	public void resetBaikePhere()
	{
		UIController[] ucs = GameGlobal.m_baikebookcontrol.getModel.GetComponentsInChildren<UIController>();

		foreach (UIController uc in ucs)
		{
			if (uc != null)
			{
				GameObject modelUi = uc.gameObject;
				modelUi.SendMessage("Start");
			}
		}
	}

	/// <summary>
	/// Resets for 4D, then loads the course-ware model from the given full path.
	/// </summary>
	private void CourseWareLoadUThreeDModel(string path)
	{
		ResetParameterWhenFourDExperience();

		StartCoroutine(GameGlobal.m_mxrsdkfunction.CourseWareLoadUThreeDModel(path));
	}

	private void ModelUIReset()
	{
		UIController uc = new UIController();

		if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
		{
			if (GameGlobal.m_baikebookcontrol.getModel != null)
			{
				uc = GameGlobal.m_baikebookcontrol.getModel.GetComponentInChildren<UIController>();
			}
		}
		else if (dreamBookMode.Equals(DreamBookModes.CustomBooksMode))
		{
			if (customBookModelGameObject != null)
			{
				uc = customBookModelGameObject.GetComponentInChildren<UIController>();
			}
		}
		else if (dreamBookMode.Equals(DreamBookModes.DrawBooksMode))
		{
			if (GameGlobal.m_drawbookcontrol.getModel != null)
			{
				uc = GameGlobal.m_drawbookcontrol.getModel.GetComponentInChildren<UIController>();
			}
		}

		if (uc != null)
		{
			GameObject modelUi = uc.gameObject;
			modelUi.SendMessage("Start");
		}
	}

	//消息处理
	public void MsgFrontCameraSwitch()
	{
		// Switches the camera, then toggles mirroring between 0 and 1, flips MIRROR on the
		// TrackerOptions under the object named "SDK", and writes mirroring to the shader, so the
		// tracker and the preview flip together. Example: mirroring 0 becomes 1 and "_YAxis" is
		// set to 1.
		milpc.MILThread_SwitchCamera();

		if (TELLALORFunctionS.mirroring == 0)
		{
			TELLALORFunctionS.mirroring = 1;
		}
		else
		{
			TELLALORFunctionS.mirroring = 0;
		}
		GameObject.Find("SDK").GetComponentInChildren<TrackerOptions>().trackOptions.MIRROR = !GameObject.Find("SDK").GetComponentInChildren<TrackerOptions>().trackOptions.MIRROR;
		cameraShowMat.SetFloat("_YAxis", TELLALORFunctionS.mirroring);
	}

	public void MsgWake_Book()
	{
		// When mirroring is not 1, the camera is switched twice one frame apart, ending on the
		// same camera. Mirroring is not changed.
		if (TELLALORFunctionS.mirroring != 1)//front camera
		{
			StartCoroutine(Switch_Camera());
		}
	}

	IEnumerator Switch_Camera()
	{
		milpc.MILThread_SwitchCamera();
		yield return 5;
		milpc.MILThread_SwitchCamera();
	}


	/// <summary>
	/// Sets bookName only. The controllers are not told.
	/// </summary>
	public void MsgGetBookGUID(string bookGuid)
	{
		bookName = bookGuid;
	}

	/// <summary>
	/// Forwards the unlock to the class-schedule controller's openRec.
	/// </summary>
	public void unlockCollBack()
	{
		GameGlobal.m_classschedulecontrol.openRec();
	}

	/// <summary>
	/// Only the exact string "1" enables the model tip. Null or anything else disables it.
	/// </summary>
	public void MsgReturnShowTipType(string needtip)
	{
		if (needtip != null && needtip.Equals("1"))
		{
			isNeedShowModelTip = true;
		}
		else
		{
			isNeedShowModelTip = false;
		}
	}

	public void MsgGetSecurityBookLockedBtn(string tJsonString)
	{
		jsonString = tJsonString;
	}

	public string getLockedBtnListString()
	{
		return jsonString;
	}

	#region
	//班级课程表切换版本时不能消除面部识别版的Prefab
	public void resetFaceUI()
	{
		// The face UI is destroyed and the global reference is cleared, so a second call does
		// nothing.
		if (GameGlobal.faceUI != null)
		{
			Destroy(GameGlobal.faceUI);
			GameGlobal.faceUI = null;
		}

	}
	#endregion

	/// <summary>
	/// The four Msg methods here switch the camera background plane or the NFT function of
	/// VideoPlaneControl on and off.
	/// </summary>
	public void MsgOpenCamBg()
	{
		VideoPlaneControl.Instance.openVideoPlaneFunc();
	}

	public void MsgCloseCamBg()
	{
		VideoPlaneControl.Instance.closeVideoPlaneFunc();
	}

	public void MsgOpenRecFunc()
	{
		VideoPlaneControl.Instance.openNFTFunc();
	}

	public void MsgCloseRecFunc()
	{
		VideoPlaneControl.Instance.closeNFTFunc();
	}

	/// <summary>
	/// Resets the baike index only while baike mode is active.
	/// </summary>
	public void ResetBaikeIndex()
	{
		if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
		{
			GameGlobal.m_baikebookcontrol.resetCurrentIndex();
		}
	}

	/// <summary>
	/// Asks the first CloseGround found to close its grounds. Nothing happens when there is none.
	/// </summary>
	public void CloseGrounds()
	{
		if (FindObjectOfType<CloseGround>() != null)
		{
			FindObjectOfType<CloseGround>().CloseGrounds();
		}
	}

	/// <summary>
	/// Tells the host to hide the ground button only when a CloseGround exists in the scene.
	/// </summary>
	public void resetPlaneBtn()
	{
		if (FindObjectOfType<CloseGround>() != null)
		{
			GameInteraction.MsgUnityHideGroudShow();
		}
	}
	/// <summary>
	/// 扫描彩蛋
	/// </summary>
	/// <param name="tempPath"></param>
	public void ShowNewEggsTemplates(string tempPath)
	{
		// Frame tracking is turned off after the load has started, whether or not the folder
		// checks in ShowNewEggs passed.
		ShowNewEggs(tempPath);
		Globals.TrackMgr.RunFrameTrack = false;
	}

	/// <summary>
	/// 扫描课件
	/// </summary>
	/// <param name="tempPath">扫描上的资源地址</param>
	public void Show4DCourseWareTemplates(string tempPath)
	{
		// Runs through Show4DCourseWareIE so that it can wait for an orientation change first.
		StartCoroutine(Show4DCourseWareIE(tempPath));
	}

	/// <summary>
	/// 显示4D课件IE
	/// </summary>
	/// <param name="tempPath">扫描到图片资源</param>
	public IEnumerator Show4DCourseWareIE(string tempPath)
	{
		// After a game, the coroutine waits 0.5 s, forces portrait and waits 1 s more before
		// loading; otherwise it waits one frame. Frame tracking is turned off after the load
		// starts.
		Debug.Log("===tempPath==="+ tempPath);
		if (isNeedWaitChangeScreenOrientation)
		{
			GameGlobal.m_linemove.enabled = false;
			isNeedWaitChangeScreenOrientation = false;
			Debug.Log("===Show4DCourseWareIE===1111");
			yield return new WaitForSeconds(0.5f);//保证方块知道旋转了
			Screen.orientation = ScreenOrientation.Portrait;
			yield return new WaitForSeconds(1f);
		}
		else
		{
			Debug.Log("===Show4DCourseWareIE===222");
			yield return 1;
		}

		Show4DCourseWare(tempPath);

		Debug.Log("===tempPath===" + tempPath);

		Globals.TrackMgr.RunFrameTrack = false;
	}

	/// <summary>
	/// 显示绘本
	/// </summary>
	/// <param name="tempPath">次路径为整本书目录地址</param>
	public void ShowNewEggs(string tempPath)
	{
		// Loads a folder-based egg model. tempPath must exist, and the common JSON path must be
		// empty or exist; otherwise only the anti-aliasing check runs.
		string jsonPath = GameInteraction.MsgGetCommonPath();
		AnliOperation();

		if (Directory.Exists(tempPath))
		{
			if (jsonPath == string.Empty || Directory.Exists(jsonPath))
			{
				GameInteraction.MsgIsNewCwScreenShotMode(true);
				GameInteraction.MsgSetHeadFooterVisibility(false);
				GameInteraction.MsgShowModelLoadingView();

				// The previous model is freed and the scene reset before the mode switch, so the
				// new load starts from an empty scene.
				if (ModelOperate.Instance.modelGameObject != null)
				{
					ModelOperate.Instance.DestroyModelMemory(ModelOperate.Instance.modelGameObject);
				}
				ResetParameterWhenCW();
				//新增
				setFourDMode();
				//停止运行识别
				StartCoroutine(GameGlobal.m_NewCourseWareControl.NewCourseWareBookResetParameter());

				//显示FourD模型，读取text.cml文件坐标系赋值cmakeproto_camera_calibration
				GameGlobal.m_NewCourseWareControl.courseWareMode = NewCourseWareModes.NewFourDModel;

				// The only difference from Show4DCourseWare is the course-ware mode set just
				// before this load.
				StartCoroutine(GameGlobal.m_NewCourseWareControl.LoadNewCourseWareModel(tempPath, jsonPath));
			}
		}
	}

	/// <summary>
	/// 显示课件
	/// </summary>
	/// <param name="tempPath">次路径为整本书目录地址</param>
	public void Show4DCourseWare(string tempPath)
	{
		// Same checks and steps as ShowNewEggs, but the mode is NewFourDCourseWare.
		string jsonPath = GameInteraction.MsgGetCommonPath();
		AnliOperation();

		if (Directory.Exists(tempPath))
		{
			if (jsonPath == string.Empty || Directory.Exists(jsonPath))
			{
				GameInteraction.MsgIsNewCwScreenShotMode(true);
				GameInteraction.MsgSetHeadFooterVisibility(false);
				GameInteraction.MsgShowModelLoadingView();

				if (ModelOperate.Instance.modelGameObject != null)
				{
					ModelOperate.Instance.DestroyModelMemory(ModelOperate.Instance.modelGameObject);
				}
				ResetParameterWhenCW();
				//新增
				setFourDMode();
				//停止运行识别
				StartCoroutine(GameGlobal.m_NewCourseWareControl.NewCourseWareBookResetParameter());

				//显示4D课件
				GameGlobal.m_NewCourseWareControl.courseWareMode = NewCourseWareModes.NewFourDCourseWare;

				//在里面同时赋值了贝塞尔曲线
				StartCoroutine(GameGlobal.m_NewCourseWareControl.LoadNewCourseWareModel(tempPath, jsonPath));
			}
		}
	}

	/// <summary>
	/// Moves this component and six controllers to FourDExperienceMode. Word recognition stays in
	/// its own mode and the class-schedule controller is not changed.
	/// </summary>
	public void setFourDMode()
	{
		dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_puzzlecontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_taobaocardmodelcontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_fourdexperiencecontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_mxrsdkfunction.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_modelclickcontrolforproduct.dreamBookMode = DreamBookModes.FourDExperienceMode;
		GameGlobal.m_wordrecognitioncpntrol.dreamBookMode = DreamBookModes.WordRecognitionMode;
		GameGlobal.m_baikebookcontrol.dreamBookMode = DreamBookModes.FourDExperienceMode;
	}

	/// <summary>
	/// 停止运行识别,实现重新扫描
	/// </summary>
	public void ResetCWModel()
	{
		//停止运行识别
		StartCoroutine(GameGlobal.m_NewCourseWareControl.NewCourseWareBookResetParameter());
	}

	/// <summary>
	/// 得到课件的书名
	/// </summary>
	/// <param name="title"></param>
	public void GetCWTitleName(string title)
	{
		// The title is stored and also passed to the new course-ware controller as its book name.
		_CWTitleName = title;
		GameGlobal.m_NewCourseWareControl.BookName = _CWTitleName;
	}

	/// <summary>
	/// 配置抗锯齿
	/// </summary>
	public void AnliOperation()
	{
		//配置是否支持抗锯齿
		if (dreamBookMode != DreamBookModes.MagicMirrorMode && dreamBookMode != DreamBookModes.PanoramaBookMode && !doNeedCloseAntiAliasing)
		{
			// Magic-mirror and panorama modes skip this check and do not use it up. Anti-aliasing
			// is only ever switched off here, never back on.
			bool NeedCloseAntiAliasing = GameInteraction.MsgNeedCloseAntiAliasing();
			if (NeedCloseAntiAliasing)
			{
				QualitySettings.antiAliasing = 0;
			}
			// Set even when the host says to keep anti-aliasing, so the question is asked only
			// once.
			doNeedCloseAntiAliasing = true;
		}
	}

	//进入DIY模式
	public void EnterDIYType()
	{
		//上次模式则停止所有行为
		ResetParameter();
		// Entering DIY does a full reset first, so no marker or model from the previous book
		// remains.
		dreamBookMode = DreamBookModes.DIY;

		//切换模式需要延时
		Invoke("InvokeRemove", 1f);
		// The host's loading view is removed one second later by InvokeRemove, which Invoke finds
		// by name.
		GameGlobal.m_switchtipui.EnableUI(0);

		//-1 为运行非彩色Marker跟踪  0为非彩色 1为彩色
		Globals.TrackOptions.EnableIsColorAR(0);

		//开启跟踪
		Globals.TrackMgr.RunNFTStats = true;
		// NFT statistics and frame tracking are switched on together, because UpdateNFTStats reads
		// the quality value that tracking produces.
		Globals.TrackMgr.RunFrameTrack = true;

		Globals.TrackMgr.isMarkerRegion = true;
		
		// Marks the gyro updater for magic-mirror behaviour while in DIY.
		m_gyrogameupdate.isMagicMirror = true;
		
		// From now on Update calls UpdateNFTStats every frame until closeStarValue clears this
		// flag.
		isUpdateNFTStats = true;

		//开启扫描场景（神灯）
		for (int i = 0; i < ShenDengUIList.Length; i++)
		{
			// Every lamp scan UI element is activated, and closeScanView later fades them
			// selectively.
			ShenDengUIList[i].SetActive(true);
		}
	}

	//模式切换完成后移除宿主的加载界面
	public void InvokeRemove()
	{
		// Called by name from EnterDIYType.
		GameInteraction.MsgRemoveModelLoadingView();
	}

	//更新Nft的状态
	public void UpdateNFTStats()
	{
		//得到NFT的值,然后转化值
		float nftValue = GameGlobal.m_videocam.nftStatsValue;
		// Maps tracking quality to star bands: below 0.2, 0.2 to 0.4, 0.4 to 0.7, and 0.7 or more.
		// Example: 0.55 gives the two-star start, an enabled shot button and sprite 1. Below 0.4
		// the button is disabled, and NaN matches no band.
		if (nftValue < 0.2f)
		{
			mNftStartValueCrl.RecognitionZeroStart();
			ShenDengUIList[0].GetComponent<Button>().enabled = false;
			ShenDengUIList[0].GetComponent<Image>().sprite = ShenDengShotBtnUI[0];
		}
		else if (nftValue >= 0.2f && nftValue < 0.4f)
		{
			// The lower two bands share sprite 0 and a disabled button. Only the star display
			// differs.
			mNftStartValueCrl.RecognitionOneStart();
			ShenDengUIList[0].GetComponent<Button>().enabled = false;
			ShenDengUIList[0].GetComponent<Image>().sprite = ShenDengShotBtnUI[0];
		}
		else if (nftValue >= 0.4f && nftValue < 0.7f)
		{
			mNftStartValueCrl.RecognitionTwoStart();
			ShenDengUIList[0].GetComponent<Button>().enabled = true;
			ShenDengUIList[0].GetComponent<Image>().sprite = ShenDengShotBtnUI[1];
		}
		else if (nftValue >= 0.7f)
		{
			mNftStartValueCrl.RecognitionThreeStart();
			ShenDengUIList[0].GetComponent<Button>().enabled = true;
			ShenDengUIList[0].GetComponent<Image>().sprite = ShenDengShotBtnUI[2];
		}
	}

	/// <summary>
	/// Loads a colour-egg model from an AssetBundle the first time, then instantiates it under
	/// loadModel with touch animation and AR gestures. Later calls reuse the cached bundle and
	/// ignore modelPathTemp.
	/// </summary>
	public IEnumerator LoadRandomColorEggs(string modelPathTemp, GameObject loadModel)
	{
		if (bundle == null)
		{
			string modelPath = "file://" + modelPathTemp;
			modelPath = modelPath.Substring(0, modelPath.LastIndexOf('.')) + "5x_android.unity3d";
			WWW www = new WWW(modelPath);
			yield return www;
			bundle = www.assetBundle;
		}
		// The model is instantiated from the bundle's main asset, which must be a GameObject for
		// the cast to succeed.
		customBookModelGameObject = Instantiate(bundle.mainAsset) as GameObject;

		yield return new WaitForSeconds(0.01f);

		// After a short wait the model becomes the touch root, so the animation components are
		// added to it.
		GameGlobal.m_gamecontrol.setTouchModelRoot = customBookModelGameObject;

		//添加模型的动画功能
		GameGlobal.m_gamecontrol.AddModelAnimationControl();

		customBookModelGameObject.transform.parent = loadModel.transform;
		customBookModelGameObject.transform.localScale = Vector3.one;
		customBookModelGameObject.transform.localPosition = new Vector3(0, 0, 0);

		// An existing gesture component is kept with its current mode. A newly added one is set to
		// ARMode.
		GestureControlForARGyro m_gesturecontrolforargyro = customBookModelGameObject.GetComponent<GestureControlForARGyro>();
		if (m_gesturecontrolforargyro == null)
		{
			customBookModelGameObject.AddComponent<GestureControlForARGyro>();
			m_gesturecontrolforargyro = customBookModelGameObject.GetComponent<GestureControlForARGyro>();
			m_gesturecontrolforargyro.switchGestureMode(GestureControlForARGyro.GestureMode.ARMode);
		}
	}

	// 神灯
	public IEnumerator LoadShenDeng(GameObject loadModel)
	{
		// The lamp is assigned before the first yield, so customBookModelGameObject is set by the
		// time StartCoroutine returns.
		customBookModelGameObject = Instantiate(ShenDeng);

		yield return new WaitForSeconds(0.01f);

		GameGlobal.m_gamecontrol.setTouchModelRoot = customBookModelGameObject;

		customBookModelGameObject.transform.parent = loadModel.transform;
		customBookModelGameObject.transform.localScale = Vector3.one;
		customBookModelGameObject.transform.localPosition = new Vector3(0f, 0f, 0f);

		// Rotation is zeroed only when gyro is off, the same as the DIY re-attach in
		// markerAppearControl.
		if (!m_gyrogameupdate.gyroBool)
		{
			customBookModelGameObject.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		}

		GestureControlForARGyro m_gesturecontrolforargyro = customBookModelGameObject.GetComponent<GestureControlForARGyro>();
		if (m_gesturecontrolforargyro == null)
		{
			customBookModelGameObject.AddComponent<GestureControlForARGyro>();
			m_gesturecontrolforargyro = customBookModelGameObject.GetComponent<GestureControlForARGyro>();
			m_gesturecontrolforargyro.switchGestureMode(GestureControlForARGyro.GestureMode.ARMode);
		}
	}

	#region 视频激活功能
	/// <summary>
	/// Marker appearance while a video is playing. A new marker stops the video, clears the model
	/// state and builds its buttons; the same marker only repositions the video plane.
	/// </summary>
	private IEnumerator markerAppearWhenIsShowVideo(int markerIdTemp)
	{
		GameGlobal.m_linemove.enabled = false;
		yield return 5;

		if (markerId != markerIdTemp)
		{
			markerId = markerIdTemp;
			isCutOutModel = false;
			isPlaneModel = false;

			isShowVideo = false;
			isShowModel = false;
			resetVideoPlane();
			GameInteraction.MsgStopAllAudio();

			modelButtonId = string.Empty;
			isLockModel = false;

			InstantiateTrackButtons(markerId);
		}
		else
		{
			TrackMarkerEventForVideo();
		}
	}

	/// <summary>
	/// Creates the shared video plane on first use. It then parents it to the camera facing (90,
	/// -180, 0), hides it, and stops and rewinds the movie. Both display flags are cleared, which
	/// callers rely on.
	/// </summary>
	public void resetVideoPlane()
	{
		isShowVideo = false;
		isShowModel = false;

		// An existing plane is reused and only re-parented and reset below.
		if (GameGlobal.videoTrackingPlane != null)
		{

		}
		else
		{
			GameGlobal.videoTrackingPlane = Instantiate(videoGameObject);
			GameGlobal.videoTrackingPlane.name = "VideoTrackingPlane";

		}

		GameGlobal.videoTrackingPlane.transform.parent = Camera.main.transform;

		GameGlobal.videoTrackingPlane.transform.localEulerAngles = new Vector3(90f, -180, 0);

		// The plane needs a MeshRenderer and a MoviePlayTrackControl, because both are fetched
		// without a null check.
		GameGlobal.videoTrackingPlane.GetComponent<MeshRenderer>().enabled = false;

		GameGlobal.videoTrackingPlane.GetComponent<MoviePlayTrackControl>().stop();
		GameGlobal.videoTrackingPlane.GetComponent<MoviePlayTrackControl>().resetMovie();
	}

	/// <summary>
	/// Only repositions the video plane on the marker.
	/// </summary>
	private void TrackMarkerEventForVideo()
	{
		resetVideoPosAndrRotation();
	}

	/// <summary>
	/// Rotates LoadModel to (0, 90, 0), puts the video plane under it at the origin, and sizes it
	/// from the marker scale with X and Z swapped. Example: markerScaleX 2 and markerScaleZ 1 give
	/// (0.585, 0.585, 1.17). Without LoadModel nothing changes.
	/// </summary>
	public void resetVideoPosAndrRotation()
	{
		GameObject tLoadModel = GameObject.Find("LoadModel");
		if (tLoadModel != null)
		{
			if (GameGlobal.videoTrackingPlane != null)
			{
				// The plane is moved to the camera before LoadModel is rotated, then parented to
				// LoadModel and given its local transform.
				GameGlobal.videoTrackingPlane.transform.parent = Camera.main.transform;
				tLoadModel.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
				GameGlobal.videoTrackingPlane.transform.parent = tLoadModel.transform;
				GameGlobal.videoTrackingPlane.transform.localScale = new Vector3(TrackerManager.markerScaleZ, 1f, TrackerManager.markerScaleX) * 0.585f;
				GameGlobal.videoTrackingPlane.transform.localPosition = Vector3.zero;

				GameGlobal.videoTrackingPlane.transform.localEulerAngles = new Vector3(0, 90, 0);
			}

			// The model animation turns on only when LoadModel exists.
			GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.Model_Anim_On);
		}
	}

	public void PlayVideo(string videoPath)
	{
		//开启视频播放功能
		if (GameGlobal.m_MoviePlayTrackControl != null)
		{
		}
		else
		{
			// The player component is taken from the video plane once and kept in GameGlobal, so
			// the plane must already exist, which resetVideoPlane ensures.
			GameGlobal.m_MoviePlayTrackControl = GameGlobal.videoTrackingPlane.GetComponent<MoviePlayTrackControl>();
		}

		GameGlobal.m_MoviePlayTrackControl.SetMoviesPath(videoPath);

		GameGlobal.m_MoviePlayTrackControl.startPlayMoive();

		GameGlobal.m_MoviePlayTrackControl.openVideoPlane();

		GameGlobal.m_MoviePlayTrackControl.LoopMovie(true);

		initVideoPlan();
		// The video loops and isShowVideo routes later marker events to the video branches.
		// modelButtonId is cleared so the next model button counts as new.
		isShowVideo = true;

		modelButtonId = string.Empty;
	}

	/// <summary>
	/// Resets the plane's world position and scale, then resetVideoPosAndrRotation sets its local
	/// transform whenever LoadModel exists.
	/// </summary>
	public void initVideoPlan()
	{
		if (GameGlobal.videoTrackingPlane != null)
		{
			GameGlobal.videoTrackingPlane.transform.position = Vector3.zero;
			GameGlobal.videoTrackingPlane.transform.localScale = new Vector3(1f, 1f, 1f);
		}
		resetVideoPosAndrRotation();
	}

	#endregion

	/// <summary>
	/// Runs every frame. It updates the star UI while NFT stats are on, and turns camera following
	/// off while a model or video is shown, so enabling m_linemove in those states lasts only until
	/// the next frame.
	/// </summary>
	private void Update()
	{
		if (isUpdateNFTStats)
		{
			UpdateNFTStats();
		}

		// This check comes after the NFT update and runs whether or not that update ran.
		if (isShowVideo || isShowModel)
		{
			if (GameGlobal.m_linemove.enabled)
			{
				GameGlobal.m_linemove.enabled = false;
			}
		}
	}

	/// <summary>
	/// With a lamp model present, the countdown is stopped, LoadModel is destroyed after the model
	/// is detached, the markers and the model are destroyed, and the scan view reopens. Without
	/// one, the host is asked to finish.
	/// </summary>
	public void resetShenDeng()
	{
		if (customBookModelGameObject != null)
		{
			// Stops the countdown started by name in ShowBook, so the book cover does not appear
			// after the reset.
			StopCoroutine("countDownToShowBook");

			//销毁原始的主体
			GameObject tLoadModel = GameObject.Find("LoadModel");
			if (tLoadModel != null)
			{
				// The model is detached first so destroying LoadModel does not take it along. It
				// is destroyed separately below.
				GameGlobal.m_gamecontrol.customBookModelGameObject.transform.parent = null;
				Destroy(tLoadModel);
				tLoadModel = null;
			}

			GameGlobal.m_gamecontrol.DestroyOldMarker();

			if (customBookModelGameObject != null)
			{
				Destroy(customBookModelGameObject);
			}


			// Scanning resumes with the star display turned back on after a delay.
			openScanView();
		}
		else
		{
			//神灯UI界面开启后进入这里，然后关闭本界面；
			GameInteraction.MsgFinishActivity();
		}
	}

	/// <summary>
	/// Fades in elements 1 onward, activates element 0 (the shot button) and restarts the star
	/// updates 1.1 s later, after the one-second fade.
	/// </summary>
	public void openScanView()
	{
		for (int i = 1; i < ShenDengUIList.Length; i++)
		{
			imageFaded(ShenDengUIList[i], 1);
		}
		ShenDengUIList[0].SetActive(true);


		// The star updates are restarted by name through Invoke.
		Invoke("openStarValue", 1.1f);
	}

	/// <summary>
	/// Stops the star updates, hides the shot button and fades out elements 2 onward. Element 1 is
	/// activated instead of faded.
	/// </summary>
	public void closeScanView()
	{
		closeStarValue();
		ShenDengUIList[0].SetActive(false);
		for (int i = 1; i < ShenDengUIList.Length; i++)
		{
			if (i != 1)
			{
				imageFaded(ShenDengUIList[i], 0);
			}
			else
			{
				ShenDengUIList[i].SetActive(true);
			}
		}
	}

	/// <summary>
	/// Asks the host to show the book cover after 6 s unless resetShenDeng stops it first.
	/// </summary>
	public IEnumerator countDownToShowBook()
	{
		yield return new WaitForSeconds(6f);
		GameInteraction.MsgShowBookCover();
	}

	/// <summary>
	/// Started by name so resetShenDeng can stop it with StopCoroutine(string).
	/// </summary>
	public void ShowBook()
	{
		StartCoroutine("countDownToShowBook");
	}

	//type=0渐隐 1 渐显
	public void imageFaded(GameObject go, int type)
	{
		// type is the target alpha, 0 to fade out and 1 to fade in, over one second ignoring time
		// scale. Only Graphic components on the object itself fade; its children do not.
		Component[] com = go.GetComponents<Component>();
		foreach (Component c in com)
		{
			// Only UI Graphic components are faded here, so other components on the object are
			// left alone.
			if (c is Graphic)
			{
				(c as Graphic).CrossFadeAlpha(type, 1f, true);
			}
		}
	}

	public void openStarValue()
	{
		isUpdateNFTStats = true;
	}

	public void closeStarValue()
	{
		isUpdateNFTStats = false;
	}

	public void resetYaoyiyao()
	{
		yaoyiyaoUI.SetActive(false);
		GameGlobal.m_yaoyiyaoscript.reset(false);
		resetScanWhenClickBack();
	}

	/// <summary>
	/// Returns when ScanUI is null. Only landscape-left gives scale 1.8; landscape-right and
	/// portrait get 1.
	/// </summary>
	public void resetScanUI()
	{
		if (ScanUI == null) return;
		if (Screen.orientation == ScreenOrientation.LandscapeLeft)
		{
			ScanUI.transform.localScale = Vector3.one*1.8f;
		}
		else
		{
			ScanUI.transform.localScale = Vector3.one;
		}
	}

	/// <summary>
	/// Sets ScanUI to scale 1 whatever the orientation.
	/// </summary>
	public void resetLandScapeScanUI()
	{
		ScanUI.transform.localScale = Vector3.one;
	}

	/// <summary>
	/// The host reports a finished download. Button colours are reset, and a model download loads
	/// only when markerIndex matches this component's or the word-recognition controller's current
	/// marker as text. Example: "3" with currentMarkerIdTemp 3 loads, and "2" is ignored.
	/// </summary>
	public void LoadResSuc(string markerIndex)
	{
		Debug.Log("===markerIndex==="+markerIndex);
		Debug.Log("===currentMarkerIdTemp==="+ currentMarkerIdTemp);

		resetBtnColor();
		if (GameGlobal.isModelType)
		{
			if (markerIndex.Equals(currentMarkerIdTemp.ToString()) || markerIndex.Equals(GameGlobal.m_wordrecognitioncpntrol.currentMarkerIdTemp.ToString()))
			{
				Debug.Log("===LoadDownloadedModel===");
				LoadDownloadedModel();
			}
		}
		else
		{
			Debug.Log("=====LoadResSuc===OnLineButtonClickEvent=");
			// A non-model download replays the stored button click. After resetCustomBtn this
			// replays type -1 with empty values.
			OnLineButtonClickEvent(m_buttonType, m_buttonId, m_url, m_position, m_isMoreButton);
		}
	}

	/// <summary>
	/// Loads the downloaded model without the marker check.
	/// </summary>
	public void LoadResSucTest()
	{
		resetBtnColor();
		LoadDownloadedModel();
	}

	/// <summary>
	/// 加载下载好的模型，可以还原Demo现场等效果
	/// </summary>
	public void LoadDownloadedModel()
	{
		// Does nothing while all three paths are empty. resetModelPath clears all three.
		if (GameGlobal.downLoadingModelPath != string.Empty || GameGlobal.allPath != string.Empty || GameGlobal.commonPath != string.Empty)
		{
			Debug.Log("=======GameGlobal.isNormalModel======="+ GameGlobal.isNormalModel);
			// Normal models load by mode: custom books load a model or, once after a game
			// callback, a game; word recognition opens the 4D detail view; other modes only log.
			if (GameGlobal.isNormalModel)
			{
				Debug.Log("===GameGlobal.downLoadingModelPath=zzzzzzzzzzzzzzzzzz==" + GameGlobal.downLoadingModelPath);
				if (dreamBookMode.Equals(DreamBookModes.CustomBooksMode))
				{
					// isGameCallBack is consumed here, so only the first download after a game
					// callback loads as a game.
					if (!GameGlobal.m_mxrsdkfunction.isGameCallBack)
					{
						Debug.Log("===DreamBookModes.CustomBooksMode==");
						StartCoroutine(GameGlobal.m_mxrsdkfunction.LoadNormalModel(GameGlobal.downLoadingModelPath));
					}
					else
					{
						Debug.Log("===DreamBookModes.CustomBooksMode=LoadGame=");
						GameGlobal.m_mxrsdkfunction.isGameCallBack = false;
						//游戏资源
						StartCoroutine(GameGlobal.m_mxrsdkfunction.LoadGame(GameGlobal.downLoadingModelPath));
					}

				}
				else if (dreamBookMode.Equals(DreamBookModes.WordRecognitionMode))
				{
					Debug.Log("===DreamBookModes.WordRecognitionMode==");
					StartCoroutine(GameGlobal.m_fourdexperiencecontrol.ShowFourDModelDetail(GameGlobal.downLoadingModelPath));
				}
				else
				{
					Debug.Log("===DreamBookModes.Baike==");
				}

			}
			else
			{
				Debug.Log("===GameGlobal.downLoadingModelPath=xxxxxxxxxxxxxxxxxxxxxxx==" + GameGlobal.allPath);

				// Other models load through the new course-ware controller from allPath and
				// commonPath, with both display flags set and recognition stopped.
				GameGlobal.m_gamecontrol.SetIsShowModel = true;
				GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.Model_Anim_On);
				GameGlobal.m_baikebookcontrol.isShowModel = true;

				RenZhiKaAimAtControl.instance.SetAimAtUITex(-1);

				Debug.Log("==GameGlobal.allPath==" + GameGlobal.allPath);
				Debug.Log("== GameGlobal.commonPath==" + GameGlobal.commonPath);
				StartCoroutine(GameGlobal.m_NewCourseWareControl.LoadNewCourseWareModel(GameGlobal.allPath, GameGlobal.commonPath));

				// Recognition stops so a new card cannot replace the model while it loads.
				Globals.TrackMgr.RunRecognition = false;
			}
		}
	}

	/// <summary>
	/// Clears the three download paths, so LoadDownloadedModel does nothing until new paths are
	/// set.
	/// </summary>
	public void resetModelPath()
	{
		GameGlobal.downLoadingModelPath = string.Empty;

		GameGlobal.allPath = string.Empty;

		GameGlobal.commonPath = string.Empty;
	}

	public void resetBtnColor()
	{
		GameGlobal.m_mxrsdkfunction.resetOnlineBtnColor();
	}

	public void resetBtn()
	{
		GameGlobal.m_mxrsdkfunction.resetOnlineBtns();
	}

	public void resetMarkerIndex()
	{
		markerId = -1;
	}

	public void resetModelID()
	{
		modelButtonId = string.Empty;
	}

	/// <summary>
	/// Clears the stored click that LoadResSuc replays.
	/// </summary>
	public void resetCustomBtn()
	{
		m_buttonType = -1;
		m_buttonId = string.Empty;
		m_url = string.Empty;
		m_position = Vector3.zero;
		m_isMoreButton = false;
	}


	/// <summary>
	/// Clears buttons, model paths, the stored click, game mode and store state together, as a back
	/// from scanning needs.
	/// </summary>
	public void resetScanWhenClickBack()
	{
		Debug.Log("=======resetScanWhenClickBack=======");
		resetBtn();
		resetModelPath();
		resetCustomBtn();
		isGameMode = false;
		ResStore_Type = "1";
		ResStore_Path = string.Empty;
	}

	/// <summary>
	/// Both flags are set, so the next back takes the game branch and the next course-ware load
	/// waits for portrait first.
	/// </summary>
	public void IsGameTypeModel()
	{
		Debug.Log("=======isGameMode=======");
		isGameMode = true;
		isNeedWaitChangeScreenOrientation = true;
	}

	//获取游戏内部存储的模型
	public void setLinkModelPath(string LinkModelID)
	{
		// Builds appPath + resource path + bookName + "/others/" + id, which needs bookName to be
		// set.
		linkModelAllPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + bookName + "/others/" + LinkModelID;
		Debug.Log("==== GameGlobal.m_gamecontrol.linkModelAllPath====" + linkModelAllPath);
	}

	/// <summary>
	/// Starts GameOverShowModel as a coroutine on this component.
	/// </summary>
	public void Gameshowmodel()
	{
		StartCoroutine(GameOverShowModel());
	}


	/// <summary>
	/// After a game, shows the linked model. It waits one frame, removes the existing models,
	/// forces portrait and loads by the id's extension: "mxrfbx" as a bundle, "cml" as a
	/// course-ware folder. Other extensions load nothing.
	/// </summary>
	public IEnumerator GameOverShowModel()
	{
		yield return 1;
		Debug.Log("===LoadLinkModel===");

		setLinkModelPath(linkModelID);

		GameGlobal.m_gamecontrol.SetIsShowModel = true;
		GameGlobal.m_mxrsdkfunction.DestroyLoadModelChilds();
		GameGlobal.m_fourdexperiencecontrol.DestroyFourDModelEvent();

		//游戏竖屏
		Screen.orientation = ScreenOrientation.Portrait;
		if (linkModelAllPath != string.Empty)
		{
			// The id must contain a '.', because part 1 is read as the type. Example:
			// "lion.mxrfbx" gives name "lion" and type "mxrfbx".
			string[] linkModelPathSplit = linkModelID.Split('.');
			string modelname = linkModelPathSplit[0];
			string modeltype = linkModelPathSplit[1];
			Debug.Log("===modelname==="+modelname);
			Debug.Log("===modeltype==="+modeltype);
			if (modeltype.Equals("mxrfbx") )
			{
				Debug.Log("===linkModelAllPath==111=" + linkModelAllPath);

				// Example: "lion.mxrfbx" loads ".../others/lion5x_android.unity3d" as a normal
				// model and shows the host's head views.
				linkModelAllPath = GameGlobal.m_gamecontrol.linkModelAllPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + bookName + "/others/" + modelname + "5x_android.unity3d";
				
				Debug.Log("===linkModelAllPath==222=" +linkModelAllPath);

				StartCoroutine(GameGlobal.m_mxrsdkfunction.LoadNormalModel(linkModelAllPath));
				GameInteraction.MsgShowHeadViews();

			}
			else if (modeltype.Equals("cml"))
			{
				Debug.Log("===linkModelAllPath==333=" + linkModelAllPath);
				// A "cml" id points at the folder named by the name part, for example
				// ".../others/lion", which then goes through the course-ware wait and load.
				linkModelAllPath = GameGlobal.m_gamecontrol.linkModelAllPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + bookName + "/others/" + modelname;
				Debug.Log("===linkModelAllPath==444="+linkModelAllPath);
				Show4DCourseWareTemplates(linkModelAllPath);
				GameGlobal.m_NewCourseWareControl.courseWareMode = NewCourseWareModes.NewFourDCourseWare;
				GameGlobal.m_NewCourseWareControl.GetBookName(string.Empty);
			}
		}
	}

	//游戏控制模型的展示
	public void SetGameLinkModelID(string id)
	{
		// Stored until GameOverShowModel reads it.
		linkModelID = id;
	}

	/// <summary>
	/// Stores the host's show style. ResetParameterWhenBack resets it to "1".
	/// </summary>
	public void SetGameShowType(string showtype)
	{
		show_style = showtype;
	}

	/// <summary>
	/// Stores the preview type.
	/// </summary>
	public void ShowPreviewFourDModelDetailEventType(string type)
	{
		previewType = type;
	}
}

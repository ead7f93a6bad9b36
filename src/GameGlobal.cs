/*
 * Keeps the values the scan-session scripts share: the data root and book folder that model paths
 * are built from, the mode flags, a few UI objects and one cached reference per controller. A
 * controller is found through Live, which searches by type, or through OnObject, which searches by
 * object name. The UI objects are found through GameObject.Find by name. A search runs only while
 * the cache is empty or holds a destroyed object, so the reads that follow return the stored
 * reference without searching.
 */
using UnityEngine;

/// <summary>
/// State shared by the scan-session scripts. The controller references resolve to the live
/// components of the scene on first use and again after their objects are destroyed, so nothing
/// has to register them; an assignment replaces the found one.
/// </summary>
public static class GameGlobal
{
	//数据根目录，书的GUID或defaultResourcePath直接拼在后面
	public static string appPath = Application.persistentDataPath + "/";
	//下载的书所在目录
	public static string defaultResourcePath = "DreamBook/";
	//模型包后缀 <name><v>x_android.unity3d
	public static int unityVersionInt = 5;
	/// <summary>
	/// Only unityVersionInt goes into the bundle names built by the controllers, e.g.
	/// ".../model.mxrfbx" becomes ".../model5x_android.unity3d" in CourseWareControl.
	/// </summary>
	public static float unityVersionValue = 5.6f;

	public static string downLoadingModelPath = string.Empty;
	public static string allPath = string.Empty;
	public static string commonPath = string.Empty;

	public static bool isModelType = false;
	public static bool isNormalModel = false;
	public static bool isColorEggs = false;
	public static bool isSpecialMode = false;
	public static bool needAdjustModelScale = true;
	/// <summary>
	/// GestureControlForARGyro reads this on every two-finger frame: while it is true, a pinch also
	/// drags the model across the view, keeping its depth.
	/// </summary>
	public static bool canMove = false;
	public static bool isPanoMode = false;

	/// <summary>
	/// These two are plain fields with no lookup behind them, so they stay null until some script
	/// assigns them.
	/// </summary>
	public static GameObject videoTrackingPlane;
	public static GameObject faceUI;

	static GameObject _waterMark, _tipUI, _aimAtUI;
	/// <summary>
	/// GameObject.Find returns only active objects, so while WaterMark is inactive or missing this
	/// returns null and searches again on the next read; once found, the object is returned even
	/// after it is deactivated.
	/// </summary>
	public static GameObject waterMark { get { return _waterMark ? _waterMark : (_waterMark = GameObject.Find("WaterMark")); } }
	public static GameObject tipUI { get { return _tipUI ? _tipUI : (_tipUI = GameObject.Find("TipUI")); } }
	public static GameObject aimAtUI { get { return _aimAtUI ? _aimAtUI : (_aimAtUI = GameObject.Find("AimATUI")); } }

	/// <summary>
	/// Unity's Object truth test is false both for null and for a destroyed object, so a destroyed
	/// controller is searched for again; when none is loaded, null is stored and the search repeats
	/// on every read.
	/// </summary>
	static T Live<T>(ref T cache) where T : Object
	{
		if (!cache)
		{
			cache = Object.FindObjectOfType<T>();
		}
		return cache;
	}

	/// <summary>
	/// Used where two objects carry the same component type, which a search by type could not tell
	/// apart; a missing object or missing component stores null, and the next read searches again.
	/// </summary>
	static T OnObject<T>(ref T cache, string objectName) where T : Component
	{
		if (!cache)
		{
			GameObject go = GameObject.Find(objectName);
			cache = go != null ? go.GetComponent<T>() : null;
		}
		return cache;
	}

	static GameControl _gamecontrol;
	/// <summary>
	/// An assignment only fills the cache: assigning null or an object that is later destroyed
	/// makes the next read search the scene again.
	/// </summary>
	public static GameControl m_gamecontrol { get { return Live(ref _gamecontrol); } set { _gamecontrol = value; } }
	static VXMLParse _vxmlparse;
	public static VXMLParse m_vxmlparse { get { return Live(ref _vxmlparse); } set { _vxmlparse = value; } }
	static VJsonParse _vjsonparse;
	public static VJsonParse m_vjsonparse { get { return Live(ref _vjsonparse); } set { _vjsonparse = value; } }
	static MXRSDKFunction _mxrsdkfunction;
	public static MXRSDKFunction m_mxrsdkfunction { get { return Live(ref _mxrsdkfunction); } set { _mxrsdkfunction = value; } }
	static SoundControl _soundcontrol;
	public static SoundControl m_soundcontrol { get { return Live(ref _soundcontrol); } set { _soundcontrol = value; } }
	static DrawLineMove _linemove;
	public static DrawLineMove m_linemove { get { return Live(ref _linemove); } set { _linemove = value; } }
	static VideoCam _videocam;
	public static VideoCam m_videocam { get { return Live(ref _videocam); } set { _videocam = value; } }
	/// <summary>
	/// A plain field with no lookup: it holds whatever was last assigned, or null.
	/// </summary>
	public static MoviePlayTrackControl m_MoviePlayTrackControl;

	static FourDExperienceControl _fourdexperiencecontrol;
	public static FourDExperienceControl m_fourdexperiencecontrol { get { return Live(ref _fourdexperiencecontrol); } set { _fourdexperiencecontrol = value; } }
	static BaiKeBookControl _baikebookcontrol;
	public static BaiKeBookControl m_baikebookcontrol { get { return Live(ref _baikebookcontrol); } set { _baikebookcontrol = value; } }
	static NewCourseWareControl _NewCourseWareControl;
	public static NewCourseWareControl m_NewCourseWareControl { get { return Live(ref _NewCourseWareControl); } set { _NewCourseWareControl = value; } }
	static DrawBookControl _drawbookcontrol;
	public static DrawBookControl m_drawbookcontrol { get { return Live(ref _drawbookcontrol); } set { _drawbookcontrol = value; } }
	static WordRecognitionControl _wordrecognitioncpntrol;
	public static WordRecognitionControl m_wordrecognitioncpntrol { get { return Live(ref _wordrecognitioncpntrol); } set { _wordrecognitioncpntrol = value; } }
	static ClassScheduleControl _classschedulecontrol;
	public static ClassScheduleControl m_classschedulecontrol { get { return Live(ref _classschedulecontrol); } set { _classschedulecontrol = value; } }
	static MagicMirrorBookControl _magicMirrorBookControl;
	public static MagicMirrorBookControl m_magicMirrorBookControl { get { return Live(ref _magicMirrorBookControl); } set { _magicMirrorBookControl = value; } }
	static CourseWareControl _courseWareControl;
	public static CourseWareControl m_courseWareControl { get { return Live(ref _courseWareControl); } set { _courseWareControl = value; } }
	static PuzzleControl _puzzlecontrol;
	public static PuzzleControl m_puzzlecontrol { get { return Live(ref _puzzlecontrol); } set { _puzzlecontrol = value; } }
	static TaoBaoCardModelControl _taobaocardmodelcontrol;
	public static TaoBaoCardModelControl m_taobaocardmodelcontrol { get { return Live(ref _taobaocardmodelcontrol); } set { _taobaocardmodelcontrol = value; } }
	static ModelClickControlForProduct _modelclickcontrolforproduct;
	public static ModelClickControlForProduct m_modelclickcontrolforproduct { get { return Live(ref _modelclickcontrolforproduct); } set { _modelclickcontrolforproduct = value; } }
	static PanoramaControl _panoramaControl;
	public static PanoramaControl m_panoramaControl { get { return Live(ref _panoramaControl); } set { _panoramaControl = value; } }
	static PointControl _pointControl;
	public static PointControl m_pointControl { get { return Live(ref _pointControl); } set { _pointControl = value; } }

	static YaoYiYaoScript _yaoyiyaoscript;
	public static YaoYiYaoScript m_yaoyiyaoscript { get { return Live(ref _yaoyiyaoscript); } set { _yaoyiyaoscript = value; } }
	static SwitchTipUI _switchtipui;
	public static SwitchTipUI m_switchtipui { get { return Live(ref _switchtipui); } set { _switchtipui = value; } }
	static UITipControl _uitipcontrol;
	public static UITipControl m_uitipcontrol { get { return Live(ref _uitipcontrol); } set { _uitipcontrol = value; } }
	//识别文字卡和课程表的提示是同一种界面，分别挂在RecWordTipUI和ScheduleBookTipUI上
	static UITipRecWordControl _uitiprecwordcontrol, _uitipSchedule;
	/// <summary>
	/// Both properties share one type, so each is looked up on its own object, RecWordTipUI or
	/// ScheduleBookTipUI, and caches only that object's component.
	/// </summary>
	public static UITipRecWordControl m_uitiprecwordcontrol { get { return OnObject(ref _uitiprecwordcontrol, "RecWordTipUI"); } set { _uitiprecwordcontrol = value; } }
	public static UITipRecWordControl m_uitipSchedule { get { return OnObject(ref _uitipSchedule, "ScheduleBookTipUI"); } set { _uitipSchedule = value; } }
}

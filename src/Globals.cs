using System.Runtime.InteropServices;
using UnityEngine;

public class Globals : MonoBehaviour {

	public const bool UseUnityWebcam = false;
	public const bool UseUnityWebcamTex = false;

	public static TrackerManager TrackMgr;
	public static TrackerEvents TrackEvents;
	public static TrackerOptions TrackOptions;
	public static VideoCamSelection CamSelection;

	public static GameObject RightEye;
	public static GameObject LeftEye;
	public static GameObject Mouth;
	public static GameObject Nose;
	public static GameObject Head;
	public static GameObject Neck;
	public static GameObject RightEar;
	public static GameObject LeftEar;
	public static GameObject Plane_3D;
	public static GameObject LoadingTextObj;

	//-------android----------
	/// <summary>
	/// The state of loading ffmpeg library
	///  0  -- load success
	///  other -- load fail
	/// </summary>
	private static int LoadFFMPEG;

	/// <summary>
	/// The state of loading sdl library 
	/// 0  -- load success
	/// other -- load fail
	/// </summary>
	private static int LoadSDL;

	/// <summary>
	/// The state of loading mml library 
	/// false -- not load yet
	/// true  -- load success
	/// </summary>
	private static bool LoadMML=false;

	/// <summary>
	/// The state of loading mal library
	///  false -- not load yet
	///  true  -- load success
	/// </summary>
	private static bool LoadMAL=false;

	/// <summary>
	/// The state of loading mcl library
	///  false -- not load yet
	///  true  -- load success
	/// </summary>
	private static bool LoadMCL=false;

	/// <summary>
	/// The state of loading mil library
	///  false -- not load yet
	///  true  -- load success
	/// </summary>
	private static bool LoadMIL=false;
	
	
	
	//----android----
	/// <summary>
	/// init ffmpeg. called by me.
	/// </summary>
	#if UNITY_ANDROID
	[DllImport("ffmpeg")]
	private static extern int LoadLibraryFFMPEG();
	
	/// <summary>
	/// init sdl. called by me directly.
	/// </summary>
	[DllImport("sdl")]
	private static extern int LoadLibrarySDL();
	
	/// <summary>
	/// init mml. called by me directly.
	/// </summary>
	[DllImport("mml")]
	private static extern bool LoadLibraryMML();
	
	/// <summary>
	/// init mal. called by me directly.
	/// </summary>
	[DllImport("mal")]
	private static extern bool LoadLibraryMAL();
	
	/// <summary>
	/// init mcl. called by me directly.
	/// </summary>
	[DllImport("mcl")]
	private static extern bool LoadLibraryMCL();
	
	/// <summary>
	/// init mil. called by me.
	/// </summary>
	[DllImport("mil")]
	private static extern bool LoadLibraryMIL();
	
	void AwakeAndroid()
	{
		LoadFFMPEG = LoadLibraryFFMPEG();
		
		LoadSDL = LoadLibrarySDL();
		
		LoadMML = LoadLibraryMML();
		LoadMAL = LoadLibraryMAL();
		LoadMCL = LoadLibraryMCL();
		LoadMIL = LoadLibraryMIL();
	}
	#endif


	void Awake()
	{

#if UNITY_ANDROID
		AwakeAndroid();
#endif
		TrackMgr = (TrackerManager) GameObject.FindObjectOfType(typeof(TrackerManager));
		if(TrackMgr == null)
			ADLog.Log("No TrackerManager found!");
		
		TrackEvents = (TrackerEvents) GameObject.FindObjectOfType(typeof(TrackerEvents));
		if(TrackEvents == null)
			ADLog.Log("No TrackerEvents found!");
		
		TrackOptions = (TrackerOptions) GameObject.FindObjectOfType(typeof(TrackerOptions));
		if(TrackOptions == null)
			ADLog.Log("No TrackOptions found!");
		
		CamSelection = (VideoCamSelection) GameObject.FindObjectOfType(typeof(VideoCamSelection));
		if(CamSelection == null)
			ADLog.Log("No VideoCamSelection found!");
	
		ADLog.Log("Global Settings: \nUseUnityWebcam: " + UseUnityWebcam + 
		          "\tUseUnityWebcamTex: " + UseUnityWebcamTex);

		RightEye = GameObject.Find ("Right Eye");
		LeftEye = GameObject.Find ("Left Eye");
		Mouth = GameObject.Find ("Mouth");
		Nose = GameObject.Find ("Nose");
		Head = GameObject.Find ("Head");
		Neck = GameObject.Find ("Neck");
		RightEar = GameObject.Find ("Right Ear");
		LeftEar = GameObject.Find ("Left Ear");
		Plane_3D = GameObject.Find ("Plane_3D");
		LoadingTextObj = GameObject.Find ("Loading Text");
	}
}

/*
 * Loads a model from local storage, either for the 4D experience or for a mini-game. The Show
 * methods build a primary path and a model.mxrfbx fallback path, then start a load coroutine when
 * no model is held. The loaders clear the current UI and model through GameGlobal.m_mxrsdkfunction
 * and load through ModelOperate. The 4D loader then attaches gesture, transform and model-control
 * components, with the choice depending on whether the camera's GyroGameUpdate reports gyro mode.
 * Touches are routed to the model's touch handlers and CollectPoint, and DestroyFourDModelEvent
 * releases everything and forces an asset unload and garbage collection.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using tellalor.mxrsdk;
using System.IO;
using UnityEngine.UI;
using BMDemo4;

public class FourDExperienceControl : MonoBehaviour
{
	private AssetBundle fourDModelAssetBundle;
	public DreamBookModes dreamBookMode;
	/// <summary>
	/// Holds the loaded model, and null means none. The Show methods start a load only while this
	/// is null, so a model must be destroyed before another can load.
	/// </summary>
	GameObject fourDModelGameObject;

	/// <summary>
	/// Holds the path as passed to ShowFourDModelDetail, before any rewriting, and is published as
	/// GameGlobal.downLoadingModelPath when no file is found.
	/// </summary>
	string tempPath=string.Empty;
	private GyroGameUpdate m_gyrogameupdate;
	


	GameObject tellalorFBXModel;

	/// <summary>
	/// Set just before the previous model is torn down and cleared when the loader finishes.
	/// </summary>
	private bool isModelLoading=false;
	public GameObject[] CloseWhenLittleGameMode;

	public GameObject getFourDModelGameObject
	{
		get{
			return fourDModelGameObject;
		}
	}

	public bool getIsModelLoading
	{
		get
		{
			return isModelLoading;
		}
	}


	void Awake ()
	{
	}

	void Start()
	{
		// The 4D loader reads gyroBool from this component, so Start must run before any load.
		m_gyrogameupdate = Camera.main.GetComponent<GyroGameUpdate> ();
	}

	/// <summary>
	/// Stops every coroutine running on this component, including loaders it started; a loader
	/// stopped midway leaves isModelLoading true.
	/// </summary>
	public void stopAllThread(){
		StopAllCoroutines();
	}


	void OnEnable()
	{
	}

	void OnDisable()
	{
	}

	/// <summary>
	/// A path containing the resource store root is a directory, so customModel5x_android.unity3d
	/// is appended and the fallback stays empty, which File.Exists rejects. Any other path must
	/// have at least two '/' segments and a '.'. For example, with unityVersionInt N,
	/// BookA/p1/m.mxrfbx becomes BookA/p1/mNx_android.unity3d with fallback
	/// BookA/p1/modelNx_android.unity3d, and both are prefixed by appPath and defaultResourcePath.
	/// </summary>
	public IEnumerator ShowFourDModelDetail(string u3dModelPath)
	{
		Debug.Log ("=u3dModelPath=root="+u3dModelPath);
		Debug.Log ("GameInteraction.MsgGetCommonPath()"+ GameInteraction.MsgGetResStoreRootPath ());
		string fallbackModelPath=string.Empty;
		if (u3dModelPath.Contains (GameInteraction.MsgGetResStoreRootPath ())) {
			tempPath=u3dModelPath;
			u3dModelPath += "/customModel5x_android.unity3d";

			Debug.Log("======================u3dModelPath========000================"+u3dModelPath);
			// In a Unity coroutine, yielding a plain number waits one frame, and the value itself
			// has no effect.
			yield return 20;
		} 
		else 
		{
			string[] words = u3dModelPath.Split('/');
			GameGlobal.m_gamecontrol.setBookName = words [0];//书名
			fallbackModelPath = words [0] +"/"+ words [1] + "/model.mxrfbx";

			tempPath=u3dModelPath;

			yield return 5;

			Debug.Log ("======================u3dModelPath========111================"+u3dModelPath);
			Debug.Log ("======================GameGlobal.m_gamecontrol.isGameMode========================" + GameGlobal.m_gamecontrol.isGameMode);
			if (!GameGlobal.m_gamecontrol.isGameMode) {
				// Game mode keeps the file's own extension, while 4D mode swaps it for the
				// version-specific bundle name.
				u3dModelPath = u3dModelPath.Substring(0,u3dModelPath.LastIndexOf('.'))+GameGlobal.unityVersionInt+"x_android.unity3d";
				fallbackModelPath = fallbackModelPath.Substring(0,fallbackModelPath.LastIndexOf('.'))+GameGlobal.unityVersionInt+"x_android.unity3d";
			}
			u3dModelPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + u3dModelPath;
			fallbackModelPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + fallbackModelPath;
			Debug.Log ("===u3dModelPath==111=="+u3dModelPath);
			Debug.Log ("===u3dModelPath==222=="+fallbackModelPath);

		}




		// The primary path is tried first, then the model.mxrfbx fallback; when neither exists the
		// path asked for is stored as the one being downloaded.
		if (File.Exists (u3dModelPath))
		{
			// Only the primary file can open the mini-game, while the fallback always loads in 4D
			// mode, even in game mode.
			if (GameGlobal.m_gamecontrol.isGameMode) {
				lock (this) {
					if (fourDModelGameObject == null) {
					StartCoroutine (LoadLittleGame (u3dModelPath));
						}
				}
			}
			else{
			lock (this) {
				if (fourDModelGameObject == null) {
					StartCoroutine (LoadUThreeDModelFourDExperience (u3dModelPath));
				}
				}
			}
		} else if (File.Exists (fallbackModelPath)) {
			lock (this) {
				if (fourDModelGameObject == null) {
					StartCoroutine (LoadUThreeDModelFourDExperience (fallbackModelPath));
				}
			}
		} else {
			// When no file is found, nothing is loaded here.
			GameGlobal.downLoadingModelPath = tempPath;
		}
	}


	/// <summary>
	/// Orientation is set from show_style, where "0" gives landscape-left and anything else gives
	/// portrait. This happens before the file check, so a missing file still leaves the views
	/// hidden, SetIsShowModel set and the orientation changed. The scan line in
	/// GameGlobal.m_linemove is disabled, and the model is placed at the world origin without the
	/// components the 4D loader adds.
	/// </summary>
	public IEnumerator LoadLittleGame(string modelPathTemp){
		GameGlobal.m_gamecontrol.SetIsShowModel = true;
		GameInteraction.MsgSetHeadFooterVisibility (false);
		GameInteraction.MsgShowOperatinView (false);
		Debug.Log ("==Loadlittlegame=="+modelPathTemp);
		Debug.Log ("==LoadUThreeDModelFourDExperience==");
		yield return new WaitForSeconds (0.5f);
		if (GameGlobal.m_gamecontrol.show_style.Equals ("0")) {
			Debug.Log ("== Screen.orientation = ScreenOrientation.LandscapeLeft==111");
			Screen.orientation = ScreenOrientation.LandscapeLeft;
		}
		else{
			Screen.orientation = ScreenOrientation.Portrait;
		}
		Debug.Log ("modelPathTemp======11111====" + modelPathTemp);
		if (File.Exists (modelPathTemp)) {
			Debug.Log ("modelPathTemp====22222======" + modelPathTemp);
			isModelLoading = true;

			GameGlobal.m_mxrsdkfunction.DestroyUIAndModel ();


			GameInteraction.MsgShowModelLoadingView ();
			GameGlobal.m_linemove.enabled = false;
			yield return new WaitForSeconds (0.5f);
			yield return StartCoroutine (ModelOperate.Instance.LoadUThreeDModel (modelPathTemp));
			fourDModelGameObject = ModelOperate.Instance.modelGameObject;
			fourDModelGameObject.transform.position = Vector3.zero;
			yield return 10;
			Debug.Log("======MsgHideHeadViews=====");
			GameInteraction.MsgRemoveModelLoadingView ();
			GameInteraction.MsgHideHeadViews ();
			isModelLoading = false;
		}
	}
	public void MsgHideHeadViews()
	{
		GameInteraction.MsgHideHeadViews ();
	}


	/// <summary>
	/// Works like ShowFourDModelDetail but is driven by previewType. A previewType of "2" means a
	/// directory with no fallback. Other paths need at least three segments, and the fallback keeps
	/// the first three. Nothing is recorded when neither file exists.
	/// </summary>
	public IEnumerator ShowPreviewFourDModelDetail(string u3dModelPath)
	{
		yield return 5;
		string requestedModelPath = u3dModelPath;
		string fallbackModelPath=string.Empty;
		if(GameGlobal.m_gamecontrol.previewType.Equals("2")){
			u3dModelPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + u3dModelPath + "/customModel5x_android.unity3d";
			Debug.Log("======================u3dModelPath========000================"+u3dModelPath);
		}else{
			string[] words = u3dModelPath.Split('/');
			fallbackModelPath = words [0] +"/"+ words [1] +"/"+  words [2]+ "/model.mxrfbx";

					// Unlike ShowFourDModelDetail, the extension is always rewritten here,
					// whatever the game mode.
					u3dModelPath = u3dModelPath.Substring(0,u3dModelPath.LastIndexOf('.'))+GameGlobal.unityVersionInt+"x_android.unity3d";
			fallbackModelPath = fallbackModelPath.Substring(0,fallbackModelPath.LastIndexOf('.'))+GameGlobal.unityVersionInt+"x_android.unity3d";

			u3dModelPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + u3dModelPath;
			fallbackModelPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + fallbackModelPath;
			requestedModelPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + requestedModelPath;
		}
		if (File.Exists (u3dModelPath))
		{
			lock (this) {
				if (fourDModelGameObject == null) {
					StartCoroutine (LoadUThreeDModelFourDExperience (u3dModelPath));
				}
			}
		} else if (File.Exists (fallbackModelPath)) {
			lock (this) {
				if (fourDModelGameObject == null) {
					StartCoroutine (LoadUThreeDModelFourDExperience (fallbackModelPath));
				}
			}
		} 
	}

	/// <summary>
	/// Clears the loading and previous-model state, switches to gyro tracking, loads the bundle,
	/// registers the model for touches and animation, then waits a frame before removing the
	/// loading view and attaching components.
	/// </summary>
	IEnumerator LoadUThreeDModelFourDExperience (string modelPathTemp)
	{
		GameInteraction.MsgRemoveGameLoadingView ();
		if (File.Exists (modelPathTemp)) {
			isModelLoading = true;

			GameGlobal.m_mxrsdkfunction.DestroyUIAndModel();
		
			GameGlobal.m_mxrsdkfunction.SwitchToGyroTrackingMode();
		
			GameInteraction.MsgShowModelLoadingView ();
			yield return StartCoroutine (ModelOperate.Instance.LoadUThreeDModel (modelPathTemp));
			fourDModelGameObject = ModelOperate.Instance.modelGameObject;
			// CollectPoint is unparented and kept in collectPoint so taps can reach it and it is
			// destroyed separately from the model.
			if (GameObject.Find ("CollectPoint")) {
				collectPoint = GameObject.Find ("CollectPoint");
				collectPoint.transform.SetParent (null);
				collectPoint.transform.position = Vector3.zero;
			}
		
			GameGlobal.m_gamecontrol.setTouchModelRoot = fourDModelGameObject;
			GameGlobal.m_gamecontrol.AddModelAnimationControl ();
		
			yield return 30;

			GameInteraction.MsgRemoveModelLoadingView ();
		

			SetModelTransform m_setmodeltransform = fourDModelGameObject.GetComponent<SetModelTransform> ();
			// InitModelTransformRotAndScale reads pos, rot and scale from SetModelTransform, so
			// the component must exist before that call.
			if (m_setmodeltransform == null) {
				fourDModelGameObject.AddComponent<SetModelTransform> ();
				m_setmodeltransform = fourDModelGameObject.GetComponent<SetModelTransform> ();
			}
			// In gyro mode the gesture control keeps its default mode and multi-view control is
			// added. Without gyro, gestures switch to FourDExperienceMode.
			if (m_gyrogameupdate.gyroBool) {
				fourDModelGameObject.AddComponent<GestureControlForARGyro> ();
				m_setmodeltransform.setIsSupportGyro = true;
				fourDModelGameObject.AddComponent<MultiViewControl> ();
				MultiViewControl m_multiviewcontrol = fourDModelGameObject.GetComponent<MultiViewControl> ();
				if (m_multiviewcontrol != null) {
					m_multiviewcontrol.ReadMultiViewObjectsCount ();
				}
			} else {
				fourDModelGameObject.AddComponent<GestureControlForARGyro> ();
				GestureControlForARGyro m_gesturecontrolforargyro = fourDModelGameObject.GetComponent<GestureControlForARGyro> ();
				if (m_gesturecontrolforargyro != null) {
					m_gesturecontrolforargyro.switchGestureMode (GestureControlForARGyro.GestureMode.FourDExperienceMode);
				}
				m_setmodeltransform.setIsSupportGyro = false;
			}
			// Runs after setIsSupportGyro is set, so the placement uses the chosen tracking mode.
			fourDModelGameObject.AddComponent<FourDExperienceModelControl> ();
			FourDExperienceModelControl m_fourdexperiencemodelcontrol = fourDModelGameObject.GetComponent<FourDExperienceModelControl> ();
			if (m_fourdexperiencemodelcontrol != null) {
				m_fourdexperiencemodelcontrol.InitModelTransformRotAndScale ();
			}

			StartCoroutine (GameGlobal.m_gamecontrol.ShowFingerUITip (fourDModelGameObject, true, true));
		}
		// Reached even when the file is missing. Recognition is switched off two seconds later in
		// either case.
		isModelLoading = false;
		Invoke ("closeWordRec", 2f);

	}

	public void closeWordRec(){
		Globals.TrackMgr.RunRecognition = false;
	}


	/// <summary>
	/// Like the 4D loader, but places the model at the camera's position and adds no gesture or
	/// transform components.
	/// </summary>
	IEnumerator LoadSphereModelFourDExperience (string modelPathTemp)
	{
		GameInteraction.MsgRemoveGameLoadingView ();

		if (File.Exists (modelPathTemp)) {
			isModelLoading = true;

			GameGlobal.m_mxrsdkfunction.DestroyUIAndModel();
			GameGlobal.m_mxrsdkfunction.SwitchToGyroTrackingMode();

			GameInteraction.MsgShowModelLoadingView ();
			yield return StartCoroutine (ModelOperate.Instance.LoadUThreeDModel (modelPathTemp));
			fourDModelGameObject = ModelOperate.Instance.modelGameObject;
			fourDModelGameObject.transform.position = Camera.main.transform.position;
			GameGlobal.m_gamecontrol.setTouchModelRoot = fourDModelGameObject;
			GameGlobal.m_gamecontrol.AddModelAnimationControl ();
		
			yield return 30;
			GameInteraction.MsgRemoveModelLoadingView ();
		}
	}

	/// <summary>
	/// When the new animation mode is active it handles the touch alone. Otherwise the collider
	/// name goes to the model's MHS_TOUCHEVENT and to CollectPoint's SortIndex, and nothing happens
	/// without a model.
	/// </summary>
	public void TouchModelColliderEventFourDExperience (string colliderName)
	{


		bool isNewModelAnimationMode = GameGlobal.m_gamecontrol.CheckIfNewModelAnimationMode ();

		if (isNewModelAnimationMode) {
			GameGlobal.m_gamecontrol.NewModelAnimationTouchEvent (colliderName);

			return;
		}

		if (fourDModelGameObject != null) {
			MHS_TOUCHEVENT touchEvent = fourDModelGameObject.GetComponent<MHS_TOUCHEVENT> ();
			if (touchEvent != null) {
				touchEvent.TouchModelEvent (colliderName);
			}


			if (collectPoint != null)
			{
				CollectPoint collect = collectPoint.GetComponent<CollectPoint>();
				if (collect != null)
				{
					collect.SortIndex (colliderName);
				}
			}
		}
	}

	/*FourDExperience 重置所用存储模型用户修改参数
	 * */
	public void FourDExperienceResetParameter ()
	{
		DestroyFourDModelEvent ();
		for (int i = 0; i < GameGlobal.m_gamecontrol.LightsInScene.Length; i++)
		{
			GameGlobal.m_gamecontrol.LightsInScene[i].SetActive(true);
		}
	}

	/// <summary>
	/// AssetBundle.Unload(true) also destroys assets loaded from the bundle. The trailing
	/// UnloadUnusedAssets and GC.Collect free what the destroyed objects referenced.
	/// </summary>
	public void DestroyFourDModelEvent ()
	{
		if (tellalorFBXModel != null) {
			Destroy (tellalorFBXModel);
			tellalorFBXModel = null;
		}
		if (fourDModelGameObject != null) {
			Destroy (fourDModelGameObject);
			fourDModelGameObject = null;
		}
		if (fourDModelAssetBundle != null) {
			fourDModelAssetBundle.Unload (true);
			fourDModelAssetBundle = null;
		}
		if (collectPoint != null) {
			Destroy (collectPoint);
			collectPoint = null;
		}

		Resources.UnloadUnusedAssets ();
		System.GC.Collect ();
	}

	/// <summary>
	/// Holds the detached CollectPoint from the 4D loader, which is released only by
	/// DestroyFourDModelEvent.
	/// </summary>
	GameObject collectPoint = null;


	/*FourDExperience重置所有用户存储模型修改参数，重置方式有所改动重置到原模型位置
	 * 
	 * 
	 * */
	public IEnumerator resetModel ()
	{
		FourDExperienceModelControl m_fourdexperiencemodelcontrol = fourDModelGameObject.GetComponent<FourDExperienceModelControl> ();
		if (m_fourdexperiencemodelcontrol != null) {
			m_fourdexperiencemodelcontrol.InitModelTransformRotAndScale();
		}
		yield return 1;
	}
}

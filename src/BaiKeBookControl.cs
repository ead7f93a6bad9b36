/*
 * Drives the encyclopedia-book mode of an AR reader: while dreamBookMode is BaiKeBookMode it
 * reacts to static TrackerEvents for markers that appear or vanish and for card recognitions that
 * start, are lost or are about to happen. A new recognition ID starts recognitionTrackedEvent,
 * which checks the ID against VideoCam, pauses recognition and loads that marker's buttons.
 * LoadDefaultModel builds a bundle path and hands it to LoadUThreeDModelBaiKe, which attaches
 * gesture and 4D components and restarts recognition. recognitionIndex (-1 for none), isShowModel,
 * isRecognizing, isTracking and modelGameObject carry state between these handlers and coroutines.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class BaiKeBookControl : MonoBehaviour
{
    string bookName = string.Empty;
    /// <summary>
    /// Backs bookName, which LoadDefaultModel uses to build the model path; LoadRunRecognitionFile
    /// takes its own bookName parameter and does not read this field.
    /// </summary>
    public string setBookName
    {
        get { return bookName; }
        set { bookName = value; }
    }
    /// <summary>
    /// Fetched once in Awake from the main camera; its enabled flag and gyroBool pick between the
    /// AR, gyro and 4D handling paths below.
    /// </summary>
    private GyroGameUpdate m_gyrogameupdate;

    /// <summary>
    /// -1 means no card is recognized. readRecognitionControl acts only on an ID that differs from
    /// this value, so setting it back to -1 lets the same card be handled again.
    /// </summary>
    int recognitionIndex = -1;
    public int setRecognitionIndex
    {
        set { recognitionIndex = value; }
    }


    public DreamBookModes dreamBookMode = DreamBookModes.BaiKeBookMode;
    /// <summary>
    /// Last marker index seen; if the same index reappears while isZhongShaoFun is set, the model
    /// is returned to its normal AR parent.
    /// </summary>
    int markerId = -1;
    /// <summary>
    /// Set by the marker events; BaiKeBookResetParameterWhenReTrack clears state only while this is
    /// false.
    /// </summary>
    bool isTracking;
    GameObject modelGameObject;
    public GameObject getModel
    {
        get
        {
            return modelGameObject;
        }
    }

    /// <summary>
    /// When true, losing the marker moves the model into the 4D experience and seeing the same
    /// marker again moves it back.
    /// </summary>
    public bool isZhongShaoFun = false; 
    /// <summary>
    /// Set at the start of LoadDefaultModel and cleared when the model is destroyed or its file is
    /// missing; it suppresses the aim and finger tips while a model is up.
    /// </summary>
    public bool isShowModel = false;

    int lockIndex = -1;
    public int setLockIndex
    {
        set { lockIndex = value; }
    }

    public GameObject touchEffect = null;
    /// <summary>
    /// Instance spawned from touchEffect at the model's first enabled box collider; removed on the
    /// first touch.
    /// </summary>
    GameObject touchEffectModel = null;
    /// <summary>
    /// True from a recognition until its loss; YieldToShowUITip and preRecognitionControl read it
    /// to decide whether tips may show.
    /// </summary>
    bool isRecognizing = false;
    /// <summary>
    /// True only while LoadUThreeDModelBaiKe is running.
    /// </summary>
    bool isModelLoading;

    public bool getIsModelLoading
    {
        get
        {
            return isModelLoading;
        }
    }

    void Awake()
    {
        // Camera.main must carry GyroGameUpdate, since later handlers read m_gyrogameupdate
        // without a null check.
        m_gyrogameupdate = Camera.main.GetComponent<GyroGameUpdate>();
    }

	public void stopAllThread () {
		// Stops every coroutine running on this component, whether it was started by name or by
		// enumerator.
		StopAllCoroutines ();
	}

    void OnEnable()
    {
        // Subscribed here and removed in OnDisable so a disabled component gets no tracker
        // callbacks from the static events.
        TrackerEvents.WhenMarkerAppear += markerAppearControl;
        TrackerEvents.WhenMarkerDisappear += markerDisappearControl;
        TrackerEvents.WhenReadRecognitionEvent += readRecognitionControl;
        TrackerEvents.WhenReadRecognitionLostEvent += readRecognitionLostControl;
        TrackerEvents.WhenPreReadRecognitionEvent += preRecognitionControl;
    }

    void OnDisable()
    {
        TrackerEvents.WhenMarkerAppear -= markerAppearControl;
        TrackerEvents.WhenMarkerDisappear -= markerDisappearControl;
        TrackerEvents.WhenReadRecognitionEvent -= readRecognitionControl;
        TrackerEvents.WhenReadRecognitionLostEvent -= readRecognitionLostControl;
        TrackerEvents.WhenPreReadRecognitionEvent -= preRecognitionControl;
    }

    /// <summary>
    /// Shows the LoadModel root at full scale; a new marker index is only recorded, while the same
    /// index again triggers the return from 4D mode.
    /// </summary>
    void markerAppearControl(TrackerMarker Marker)
    {
        if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
        {
            isTracking = true;
            SwitchLoadModelScale(1);
            int markerIdTemp = Marker.Index;
            if (markerId != markerIdTemp)
            {
                markerId = markerIdTemp;
            }
            else
            {
                if (isZhongShaoFun)
                {
                    ResetFourDExperienceModelToNormal();
                }
            }
        }
    }

    /// <summary>
    /// Hides the LoadModel root unless the gyro component is enabled, then switches the model into
    /// 4D mode if isZhongShaoFun.
    /// </summary>
    void markerDisappearControl(TrackerMarker Marker)
    {
        if(dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
        {
	        isTracking = false;
	        SwitchLoadModelScale(0);
	        if(isZhongShaoFun)
	        {
	            NormalToFourDExperienceModel();
	        }
        }
    }

    /// <summary>
    /// Repeated events for the current ID are ignored, so the model and buttons load once per card
    /// until recognitionIndex is cleared.
    /// </summary>
    void readRecognitionControl(int RecognitionID)
    {
        if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
        {
            isRecognizing = true;
            if (recognitionIndex != RecognitionID)
            {
                Debug.Log("RecognitionID======="+RecognitionID);

                GameInteraction.MsgStopAllAudio();
                recognitionIndex = RecognitionID;

                // Stopping by name only ends coroutines that were started with the string
                // overload, as recognitionTrackedEvent and YieldToShowUITip are here.
                StopCoroutine("ReEnableRecognitionTracked");
                StopCoroutine("YieldToShowUITip");
                StopCoroutine("recognitionTrackedEvent");
                GameGlobal.m_gamecontrol.HideFingerUITip();
                GameGlobal.m_gamecontrol.StopAllSoundTip();

                // Started by name so the StopCoroutine call above can cancel it when a different
                // card is recognized.
                StartCoroutine("recognitionTrackedEvent");
            }
        }
    }

    /// <summary>
    /// With no model shown the index is cleared and a tip is scheduled; with a model shown only the
    /// aim texture is hidden.
    /// </summary>
    void readRecognitionLostControl(int RecognitionID)
    {
        if (dreamBookMode.Equals(DreamBookModes.BaiKeBookMode))
        {
            isRecognizing = false;
            GameGlobal.m_soundcontrol.soundStopByIndex(13);
            if (!isShowModel)
            {
                RenZhiKaAimAtControl.instance.SetAimAtUITex(0);
                RenZhiKaAimAtControl.instance.PlayAudioAnimation(-1);
                // Only the first loss after a recognition schedules the delayed tip, because the
                // index is -1 on later losses.
                if (recognitionIndex != -1)
                {
                    recognitionIndex = -1;
                    StartCoroutine("YieldToShowUITip");
                }
            } 
            else
            {
                RenZhiKaAimAtControl.instance.SetAimAtUITex(-1);
            }
        }
    }

    IEnumerator YieldToShowUITip()
    {
        yield return new WaitForSeconds(5f);
        // Flags are rechecked after the wait because a card may have been recognized or a model
        // shown during those five seconds.
        if (!isRecognizing && !isShowModel)
        {
            GameGlobal.m_uitiprecwordcontrol.enabled = true;
            RenZhiKaAimAtControl.instance.SetAimAtUITex(-1);
            RenZhiKaAimAtControl.instance.PlayAudioAnimation(-1);
        }
    }
    
    /// <summary>
    /// Acts only while the aim UI renderer is hidden and no model is shown; it silences tips and
    /// shows aim texture 1 until recognition actually starts.
    /// </summary>
    void preRecognitionControl(int RecognitionID)
    {
		if(dreamBookMode.Equals(DreamBookModes.BaiKeBookMode) && !GameGlobal.aimAtUI.GetComponent<Renderer>().enabled && !isShowModel)
        {
            GameGlobal.m_gamecontrol.StopAllSoundTip();
            if (!isRecognizing)
            {
                RenZhiKaAimAtControl.instance.SetAimAtUITex(1);
            }
        }
    }
   
    /// <summary>
    /// Confirms the recognition one frame later against VideoCam; on a match recognition is paused
    /// and the marker's buttons are read, on a mismatch it shows aim texture 0 and ends.
    /// </summary>
    IEnumerator recognitionTrackedEvent()
    {
        // Unity treats any yielded value that is not a yield instruction as a one-frame wait, so
        // the number is not a frame count.
        yield return 20;
        if (VideoCam.instance.getRecognitionIDValue == recognitionIndex)
        {
            GameGlobal.m_soundcontrol.soundStopByIndex(13);
            RenZhiKaAimAtControl.instance.SetAimAtUITex(2);
            // Recognition stays off until something sets RunRecognition again, such as
            // ReEnableRecognitionTracked or the model loader.
            Globals.TrackMgr.RunRecognition = false;
        }
        else
        {
            RenZhiKaAimAtControl.instance.SetAimAtUITex(0);
            yield break;
        }
       
        yield return 15;
        GameInteraction.MsgSetCurMarkerIndex(recognitionIndex);
        // Both branches read the marker buttons; the model branch first frees the previous model
        // and resets the CW model so only one is alive.
        if (isShowModel)
        {
            ModelOperate.Instance.DestroyModelMemory(modelGameObject);
            GameGlobal.m_gamecontrol.ResetCWModel();
            isShowModel = false;
            GameGlobal.m_vxmlparse.ReadBaiKeMarkerButton(recognitionIndex);
        }
        else
        {
            GameGlobal.m_vxmlparse.ReadBaiKeMarkerButton(recognitionIndex);
        }
    }

    /// <summary>
    /// Same steps as ReEnableRecognitionTrackedForCW but after 0.5 s instead of 3 s; the aim is
    /// reset before recognition resumes.
    /// </summary>
    public IEnumerator ReEnableRecognitionTracked()
    {
        yield return new WaitForSeconds(0.5f);
        milpc.Options.Recognizer.setAim(240, 180);
        Globals.TrackMgr.RunRecognition = true;
    }

    public IEnumerator ReEnableRecognitionTrackedForCW()
    {
        yield return new WaitForSeconds(3f);
        milpc.Options.Recognizer.setAim(240, 180);
        Globals.TrackMgr.RunRecognition = true;
    }


    /// <summary>
    /// Ignored for the ID already held in recognitionIndex; index 0 stops sound 13 and index 1
    /// plays it looping, other values do nothing.
    /// </summary>
    public void ShowAimAtUI(int index,int recognitionIDTemp)
    {
        if (recognitionIDTemp != recognitionIndex)
        {
            if (index == 0)
            {
                RenZhiKaAimAtControl.instance.SetAimAtUITex(0);
                GameGlobal.m_soundcontrol.soundStopByIndex(13);
            }
            else if (index == 1)
            {
                RenZhiKaAimAtControl.instance.SetAimAtUITex(1);
                GameGlobal.m_soundcontrol.setSoundLoopByIndex(13, true);
                GameGlobal.m_soundcontrol.soundPlayByIndex(13);
            }
        }
    }

    void SwitchLoadModelScale(int index)
    {
        // Looked up by name on each call; if no LoadModel object exists nothing changes.
        GameObject modelPositionRoot = GameObject.Find("LoadModel");
        if (modelPositionRoot != null)
        {
            if (index == 0)
            {
                // When the gyro component is enabled the model stays visible even though the
                // marker is gone.
                if (!m_gyrogameupdate.enabled)
                {
                    modelPositionRoot.transform.localScale = Vector3.zero;
                }
            }
            else if (index == 1)
            {
                modelPositionRoot.transform.localScale = Vector3.one;
            }
        }
    }

    public IEnumerator LoadRunRecognitionFile(string bookName)
    {
        string recognitionFilePath = GameGlobal.appPath + GameGlobal.defaultResourcePath + bookName + "/markers/wordrecognition_Model3.tellalor";

        // Clearing first leaves only this book's marker file loaded in the recognizer.
        milpc.Options.Recognizer.clearMarker();
        milpc.Options.Recognizer.loadMarker(recognitionFilePath);

		// Waits one frame after loading before aiming and starting recognition.
		yield return 1;


        milpc.Options.Recognizer.setAim(240, 180);
        Globals.TrackMgr.RunRecognition = true;
        GameInteraction.MsgRemoveGameLoadingView();
    }


    /// <summary>
    /// 从识读进入跟踪重置参数
    /// </summary>
    /// <returns></returns>
    public IEnumerator BaiKeBookResetParameter()
    {
        yield return 1;
        
        // Clears all three indices so the next marker or card counts as new, then frees the model
        // and stops marker rotation updates.
        isTracking = false;
        recognitionIndex = -1;
        markerId = -1;

        ModelOperate.Instance.DestroyModelMemory(modelGameObject);

        isShowModel = false;

        Globals.TrackMgr.setUpdateMarkerRot = false;

        RenZhiKaAimAtControl.instance.SetAimAtUITex(-1);

        
    }

    /// <summary>
    /// 从跟踪进入识读重置参数
    /// </summary>
    /// <returns></returns>
    public IEnumerator BaiKeBookResetParameterWhenReTrack()
    {
        yield return 1;
        // Checked one frame later; if a marker was tracked meanwhile, the indices and model are
        // kept.
        if (!isTracking)
        {
            recognitionIndex = -1;
            markerId = -1;
            GameGlobal.m_gamecontrol.HideFingerUITip();
            ModelOperate.Instance.DestroyModelMemory(modelGameObject);
        }
    }

    public IEnumerator LoadDefaultModel()
    {
        yield return 10;
        
        // Nothing happens unless a card is recognized. isShowModel is set before loading so tips
        // stay hidden during the load.
        if (recognitionIndex >= 0)
        {
            isShowModel = true;
            yield return 10;
            GameInteraction.MsgShowTrainMarkerLoading();
            GameGlobal.m_mxrsdkfunction.DestroyUIAndModel();
            ModelOperate.Instance.DestroyModelMemory(modelGameObject);
            GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.All_Anim_Off);
            string markerIdName = GameGlobal.m_vxmlparse.GetMarkerIdName(recognitionIndex);
            string modelPath = GameGlobal.m_vxmlparse.ReadU3dModelPathFromXML(markerIdName);

            // For resource type "2" the path is fixed under the resource store root; otherwise the
            // XML path's extension is replaced and the app path prepended.
            if (GameGlobal.m_gamecontrol.ResStore_Type.Equals("2"))
            {
                modelPath = GameInteraction.MsgGetResStoreRootPath() + "/" + GameGlobal.m_gamecontrol.ResStore_Path + "_0/customModel5x_android.unity3d";
            }
            else
            {
                if (GameGlobal.unityVersionValue >= 4)
                {
                    // Example: an XML path "/m/cat.bundle" with unityVersionInt 5 gives
                    // defaultResourcePath + bookName + "/m/cat5x_android.unity3d". A path without
                    // '.' makes LastIndexOf return -1 and Substring throw.
                    modelPath = GameGlobal.defaultResourcePath + bookName + modelPath.Substring(0, modelPath.LastIndexOf('.')) + GameGlobal.unityVersionInt + "x_android.unity3d";
                }
                else
                {
                    modelPath = GameGlobal.defaultResourcePath + bookName + modelPath.Substring(0, modelPath.LastIndexOf('.')) + "_android.unity3d";
                }
                modelPath = GameGlobal.appPath + modelPath;
            }

            Debug.Log("==LoadDefaultModel==modelPath==="+modelPath);
            // If the file is missing the loading view is removed and isShowModel reverted, so no
            // model is shown; the aim texture is hidden either way.
            if (System.IO.File.Exists(modelPath))
            {
                StartCoroutine(LoadUThreeDModelBaiKe(modelPath));
                GameGlobal.m_modelclickcontrolforproduct.resetModelUITip();
                ModelUIControl.Instance.showUITip();
            }
            else
            {
                GameInteraction.MsgRemoveTrainMarkerLoading();
                isShowModel = false;
            }
            RenZhiKaAimAtControl.instance.SetAimAtUITex(-1);
        }
    }

    IEnumerator LoadUThreeDModelBaiKe(string modelPathTemp)
    {
        // Switches to gyro tracking before the load and waits for ModelOperate to finish before
        // taking its modelGameObject.
        isModelLoading = true;
        GameGlobal.m_mxrsdkfunction.SwitchToGyroTrackingMode();
        yield return StartCoroutine(ModelOperate.Instance.LoadUThreeDModel(modelPathTemp));
        modelGameObject = ModelOperate.Instance.modelGameObject;
        RenZhiKaAimAtControl.instance.PlayAudioAnimation(-1);
        RenZhiKaAimAtControl.instance.SetAimAtUITex(-1);
        // Zero scale and a far position keep the model out of view until the mode components below
        // place it.
        modelGameObject.transform.localScale = Vector3.zero;
        modelGameObject.transform.position = new Vector3(100, 100, 100);
        GameGlobal.m_gamecontrol.setTouchModelRoot = modelGameObject;
        GameGlobal.m_gamecontrol.AddModelAnimationControl();
        GameInteraction.MsgRemoveTrainMarkerLoading();
        GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(MXRSDKFunction.Model_Anim_On);
        StartCoroutine(GameGlobal.m_gamecontrol.ShowFingerUITip(modelGameObject, true, true));
        InitTouchModelEffect(modelGameObject);
        // The gesture component must exist before NormalToFourDExperienceModel, which looks it up
        // to set its mode.
        modelGameObject.AddComponent<GestureControlForARGyro>();
        NormalToFourDExperienceModel();
       
        milpc.Options.Recognizer.setAim(240, 180);
        Globals.TrackMgr.RunRecognition = true;
       
        VideoPlaneControl.Instance.openOrCloseBg();
        VideoPlaneControl.Instance.openOrCloseReg();
        isModelLoading = false;
        // Runs after loading ends so a model carrying LockModelState is pinned to the camera; the
        // collider is set three seconds later.
        LostMarkerEvent();
        yield return new WaitForSeconds(3f);
        ModelUIControl.Instance.setCollider(modelGameObject);
    }

    /// <summary>
    /// Acts only on a model with LockModelState: it strips the gesture and 4D components and
    /// parents the model to the main camera at the locked local position, rotation and scale, so it
    /// stays fixed in view.
    /// </summary>
    void LostMarkerEvent()
    {
        bool hasLockStateComp = false;
        if (modelGameObject!=null)
        {
            LockModelState lockModelStateComp = modelGameObject.GetComponent<LockModelState>();
            if (lockModelStateComp != null)
            {
                hasLockStateComp = true;
            }
        }
            

        if (hasLockStateComp && modelGameObject != null)
        {
			LockModelState lockModelStateComp = modelGameObject
				.GetComponent<LockModelState>();
			Vector3 lockPos = lockModelStateComp.pos;
			Vector3 lockRotation = lockModelStateComp.rotation;
			Vector3 lockScale = lockModelStateComp.scale;

            // In either gyro state the gesture component is removed.
            if (!m_gyrogameupdate.gyroBool)
            {
                GestureControlForARGyro m_gesturecontrolforargyro = modelGameObject.GetComponent<GestureControlForARGyro>();
                if(m_gesturecontrolforargyro!=null)
                {
                    Destroy(m_gesturecontrolforargyro);
                }
            }
            else
            {
                GestureControlForARGyro m_gesturecontrolforargyro = modelGameObject.GetComponent<GestureControlForARGyro>();
                if (m_gesturecontrolforargyro != null)
                {
                    Destroy(m_gesturecontrolforargyro);
                }   
            }
            FourDExperienceModelControl m_fourDExperienceModelControl = modelGameObject.GetComponent<FourDExperienceModelControl>();
            if (m_fourDExperienceModelControl != null)
            {
                Destroy(m_fourDExperienceModelControl);
            }

			modelGameObject.transform.parent = Camera.main.transform;
			modelGameObject.transform.localPosition = lockPos;
			modelGameObject.transform.localEulerAngles = lockRotation;
			modelGameObject.transform.localScale = lockScale;

        }
        
    }
    void InitTouchModelEffect(GameObject touchModel)
    {

        // GetComponentsInChildren includes the root itself. The effect is placed at the first
        // transform whose name contains "ollider" (so "Collider" or "collider") and has an enabled
        // BoxCollider; with no match no effect is made.
        Transform[] colliderRoots = touchModel.transform.GetComponentsInChildren<Transform>();
        if (colliderRoots.Length != 0)
        {
            foreach (Transform colliderObj in colliderRoots)
            {
                if (colliderObj.name.Contains("ollider"))
                {
                    if (colliderObj.GetComponent<BoxCollider>() != null)
                    {
                        if (colliderObj.GetComponent<BoxCollider>().enabled)
                        {
                            touchEffectModel = ModelControl.modelInstantiateInSceneAndReturn(touchEffect, touchModel);
                            touchEffectModel.transform.position = colliderObj.transform.position;
                            break;
                        }
                    }
                }
            }
        }
    }

    public void DestroyTouchModelEffect()
    {
        // A destroyed Unity object tests false, so a second call does nothing.
        if (touchEffectModel)
        {
            Destroy(touchEffectModel);
        }
    }

    /// <summary>
    /// With gyro on the gesture goes to GyroMode and the transform is reinitialised; otherwise it
    /// goes to FourDExperienceMode and ARToFourDExperience runs. SetModelTransform and
    /// FourDExperienceModelControl are added only when missing, so repeated calls do not duplicate
    /// them.
    /// </summary>
    void NormalToFourDExperienceModel()
    {
        if (modelGameObject != null)
        {
            if (m_gyrogameupdate.gyroBool)
            {
                GestureControlForARGyro m_gesturecontrolforargyro = modelGameObject.GetComponent<GestureControlForARGyro>();
                if (m_gesturecontrolforargyro != null)
                {
                    m_gesturecontrolforargyro.switchGestureMode(GestureControlForARGyro.GestureMode.GyroMode);
                }
            }
            else
            {
                GestureControlForARGyro m_gesturecontrolforargyro = modelGameObject.GetComponent<GestureControlForARGyro>();
                if (m_gesturecontrolforargyro != null)
                {

                    m_gesturecontrolforargyro.switchGestureMode(GestureControlForARGyro.GestureMode.FourDExperienceMode);
                    m_gesturecontrolforargyro.isNormalToFourDMode = true;
                }
            }
            SetModelTransform m_setmodeltransform = modelGameObject.GetComponent<SetModelTransform>();
            // SetModelTransform and FourDExperienceModelControl are added only once.
            if (m_setmodeltransform == null)
            {
                modelGameObject.AddComponent<SetModelTransform>();
                m_setmodeltransform = modelGameObject.GetComponent<SetModelTransform>();
            }

            if (modelGameObject.GetComponent<FourDExperienceModelControl>() == null)
            {
                modelGameObject.AddComponent<FourDExperienceModelControl>();
            }
            FourDExperienceModelControl m_fourDExperienceModelControl = modelGameObject.GetComponent<FourDExperienceModelControl>();
            if (m_fourDExperienceModelControl != null)
            {
                if (m_gyrogameupdate.gyroBool)
                {
                    m_fourDExperienceModelControl.InitModelTransformRotAndScale();
                }
                else
                {
                    m_fourDExperienceModelControl.ARToFourDExperience();
                }
            }


        }
    }

    /// <summary>
    /// Needs the LoadModel root; removes the 4D component and reparents the model there at zero
    /// local position and rotation, keeping its scale. Only in gyro mode does the gesture switch
    /// back to ARMode.
    /// </summary>
    void ResetFourDExperienceModelToNormal()
    {
        if (modelGameObject != null)
        {
            GameObject modelPositionRoot = GameObject.Find("LoadModel");
            if (modelPositionRoot != null)
            {
                FourDExperienceModelControl m_fourDExperienceModelControl = modelGameObject.GetComponent<FourDExperienceModelControl>();
                if (m_fourDExperienceModelControl != null)
                {
                    Destroy(m_fourDExperienceModelControl);
                }

                modelGameObject.transform.parent = modelPositionRoot.transform;
                modelGameObject.transform.localPosition = Vector3.zero;
                modelGameObject.transform.localEulerAngles = Vector3.zero;

                if (m_gyrogameupdate.gyroBool)
                {
                    GestureControlForARGyro m_gesturecontrolforargyro = modelGameObject.GetComponent<GestureControlForARGyro>();
                    if (m_gesturecontrolforargyro != null)
                    {
                        m_gesturecontrolforargyro.switchGestureMode(GestureControlForARGyro.GestureMode.ARMode);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Any touch first removes the touch effect, then goes to the new animation system or to the
    /// model's MHS_TOUCHEVENT if present.
    /// </summary>
    public void BaiKeBookTouchModelEvent(string selectionName)
    {

        DestroyTouchModelEffect();
        bool isNewModelAnimationMode = GameGlobal.m_gamecontrol.CheckIfNewModelAnimationMode();
        if (isNewModelAnimationMode)
        {
            GameGlobal.m_gamecontrol.NewModelAnimationTouchEvent(selectionName);
        }
        else
        {
            if (modelGameObject != null)
            {
                MHS_TOUCHEVENT m_mhs_touchevent = modelGameObject.GetComponent<MHS_TOUCHEVENT>();
                if (m_mhs_touchevent != null)
                {
                    m_mhs_touchevent.TouchModelEvent(selectionName);
                }

            }
        }
    }

    /// <summary>
    /// Mode 0 acts only for a valid new index: it pauses recognition, frees the model, resets
    /// courseware and reads the buttons. Other modes always rebuild the buttons for recIndexValue.
    /// </summary>
    public void BaiKeBookMarkerChangedEvent(int markerMode, int recIndexValue)
    {
        GameGlobal.m_gamecontrol.HideAllUITip();
        GameInteraction.MsgStopAllAudio();

        if (markerMode == 0)
        {

            if (recIndexValue > -1 && recIndexValue != recognitionIndex)
            {
                Globals.TrackMgr.RunRecognition = false;
                recognitionIndex = recIndexValue;
                ModelOperate.Instance.DestroyModelMemory(modelGameObject);
                StartCoroutine(GameGlobal.m_NewCourseWareControl.NewCourseWareBookResetParameter());
                isShowModel = false;
                GameGlobal.m_vxmlparse.ReadBaiKeMarkerButton(recognitionIndex);
            }
        }
        else
        {
            StopCoroutine("YieldToShowUITip");
            ModelOperate.Instance.DestroyModelMemory(modelGameObject);
            isShowModel = false;
            isRecognizing = false;
            recognitionIndex = recIndexValue;
            GameGlobal.m_vxmlparse.ReadBaiKeMarkerButton(recognitionIndex);
            // Cleared after reading so readRecognitionControl accepts any ID next, including this
            // one.
            recognitionIndex = -1;
        }
    }

    /// <summary>
    /// Example with a 1920x1080 screen and a 640x480 VideoCam: virtual_width is 360 and centerY
    /// 420; camera point (320, 240) gives localY 303.75 and localX 540, returned with the axes
    /// swapped as (303.75, 540).
    /// </summary>
    public Vector2 ShowMarkerFrame(float cameraLocalX, float cameraLocalY)
    {
        float virtual_width = Screen.height * VideoCam.Width / Screen.width;
        float centerY = (VideoCam.Height + virtual_width) / 2.0f;
        float localY = Screen.height * (centerY - cameraLocalY) / VideoCam.Width;
        float localX = Screen.height * cameraLocalX / VideoCam.Width;
        return new Vector2(localY, localX);
    }

    public void PlayMarkerAudio()
    {
        // Uses the current recognitionIndex, so it should follow a recognition.
        RenZhiKaAimAtControl.instance.PlayAudioAnimation(1);
        GameInteraction.MsgPlayBaiKeAudio(recognitionIndex);
    }

    public IEnumerator resetModel()
    {
        // modelGameObject must be non-null in gyro mode, as it is read without a check.
        if (m_gyrogameupdate.gyroBool)
        {
            FourDExperienceModelControl m_fourdexperiencemodelcontrol = modelGameObject.GetComponent<FourDExperienceModelControl>();
            if (m_fourdexperiencemodelcontrol != null)
            {
                m_fourdexperiencemodelcontrol.InitModelTransformRotAndScale();
            }
        }
        yield return 1;
    }

    public void resetCurrentIndex()
    {
        // Clears both VideoCam's recognized ID and this index so the next recognition of any card
        // is treated as new.
        VideoCam.instance.recognitionIDValue = -1;
        if (recognitionIndex != -1)
        {
            recognitionIndex = -1;
        }
    }
}

/*
 * Runs a lesson scene's playback: InitAllAssets is the entry point that finds scene objects,
 * stores action and button data, waits for the actor to load, builds the home page and knowledge
 * buttons, then returns to idle. Action navigation keeps a current index into the action array and
 * hands each action to the actor and the knowledge control. Model placement coroutines write a
 * target rotation and position into SetModelTransform, let FourDExperienceModelControl reset the
 * transform a frame later, then adjust the yaw. Speed, pause and mute work through Time.timeScale
 * and AudioListener.volume.
 */
using UnityEngine;
using System.Collections;
using KeJian.Data;

namespace KeJian.Manager
{
    public class GameManager : MonoBehaviour
    {
        #region Define
        /// <summary>
        /// Each Awake overwrites this, so it holds the most recently awakened instance.
        /// </summary>
        public static GameManager _Instance;
        public GameObject[] KnowledgePages;
        #endregion

        /// <summary>
        /// Indexed in step with m_uibtndatas: PlayAction(int) reads the same index from both
        /// arrays.
        /// </summary>
        ActionData.Data[] m_ActionDatas;

        private UIButtonData.Data[] m_uibtndatas;
        private GameObject fourDModel;//模型对象

        public GameObject m_LineObjPrefab;
        public GameObject m_WordPrefab;
        BaseActor m_Actor;

        /// <summary>
        /// Time scales for ChangePlaySpeed; Init starts at index 7 / 2 = 3, the 1.0 entry.
        /// </summary>
        private float[] m_Speeds = new float[] { 0.125f, 0.25f, 0.5f, 1.0f, 2, 4, 8 };
        private int m_SpeedIndex;

        /// <summary>
        /// Null until InitSavedViews runs.
        /// </summary>
        ViewPointData[] m_SavedViewDatas;
        ViewPointData m_ModelHomeData;


        HomePageControl m_HomePageControl;
        KnowledgeButtonControl m_KnowledgeControl;
        GyroGameUpdate m_gyrogameupdate;


        #region Public
        public BaseActor Actor
        {
            get { return m_Actor; }
        }
        #endregion
        // Use this for initialization
        void Awake()
        {
            _Instance = this;
        }

        /// <summary>
        /// Must run before Init_Model, which reads m_gyrogameupdate and m_HomePageControl. If
        /// "Actor" or "NewCourseWarePage" is missing, Find returns null and the GetComponent call
        /// throws. The speed index is reset but Time.timeScale is left alone.
        /// </summary>
        void Init()
        {
            m_gyrogameupdate = Camera.main.GetComponent<GyroGameUpdate>();
            m_Actor = GameObject.Find("Actor").GetComponent<BaseActor>();

            GameObject newcoursewarepage = GameObject.Find("NewCourseWarePage");
            m_HomePageControl = newcoursewarepage.GetComponent<HomePageControl>();
            m_KnowledgeControl = newcoursewarepage.GetComponent<KnowledgeButtonControl>();

            m_SpeedIndex = m_Speeds.Length / 2;

            AckForSavedViews();

        }

        #region 动作
        public void PlayNextAction()
        {
            // No-op on the last action and before any action has played (-1): with 5 actions,
            // index 2 plays 3 and index 4 does nothing.
            if (m_CurrentActionIndex == m_ActionDatas.Length - 1 || m_CurrentActionIndex == -1)
                return;

            m_Actor.PlayNPClear();
            PlayAction(m_CurrentActionIndex + 1);
        }
        public void PlayPreviousAction()
        {
            // Also a no-op at -1, so both directions need a prior PlayAction(int).
            if (m_CurrentActionIndex <= 0)
                return;

            m_Actor.PlayNPClear();

            PlayAction(m_CurrentActionIndex - 1);
        }
        public bool IsBackshowOrHideBtn(int index)
        {
            // True when current + index is a valid action index: with 5 actions and current 0, an
            // offset of -1 gives false and 1 gives true.
            if ((m_CurrentActionIndex + index >= 0) && (m_CurrentActionIndex + index <= m_ActionDatas.Length - 1))
            { return true; }
            else
            { return false; }
        }

        int m_CurrentActionIndex = -1;
        public void PlayAction(int actionIndex)
        {
            // m_uibtndatas must hold an entry at every valid action index, since it is read with
            // the same index below.
            if (actionIndex < 0 || actionIndex >= m_ActionDatas.Length)
            {
                DebugLogger.LogError("Not Correct ActionIndex !");
                return;
            }

            m_CurrentActionIndex = actionIndex;
            m_KnowledgeControl.setNowActionIndex(m_CurrentActionIndex);

            StartCoroutine(m_KnowledgeControl.Load_ModelView(m_ActionDatas[actionIndex].m_CamData,m_uibtndatas[actionIndex].m_BtnImage));

            //播放mode的动画
            m_Actor.PlayAction(m_ActionDatas[actionIndex]);
        }
        /// <summary>
        /// Leaves m_CurrentActionIndex untouched; after the actor plays, the model moves unlocked
        /// to the first camera entry when one exists and ViewPointData.IsNull returns false for it.
        /// </summary>
        public void PlayAction(ActionData.Data data)
        {
            //播放mode的动画
            m_Actor.PlayAction(data);

     

            //播放相机
            if (data.m_CamData.Length > 0 && !ViewPointData.IsNull(data.m_CamData[0]))//不应该在这里播放相机
            {
                StartCoroutine(SetModelTransfromPos(false, data.m_CamData[0].m_AngleVector, data.m_CamData[0].m_PosVector));
            }
        }
        #endregion

        public void BackToIdle()
        {
            m_Actor.BackToIdle();

            //停止点击后，按钮状态
            try
            {
                // Any exception from finding or resetting the ModelBtnActPlayer is swallowed, so
                // BackToIdle also works when the scene has none.
                if (GameObject.FindObjectOfType<ModelBtnActPlayer>() != null)
                {
                    GameObject.FindObjectOfType<ModelBtnActPlayer>().Reset();
                }
            }
            catch { }
        }

        public void Reset()
        {
            m_Actor.Reset();
            // Unlike BackToIdle, nothing guards this: with no ModelBtnActPlayer, FindObjectOfType
            // returns null and the call throws.
            GameObject.FindObjectOfType<ModelBtnActPlayer>().Reset();

        }

        public void Back_Home()
        {

            m_HomePageControl.Back_Home();

            // Restores the home rotation and position with the transform lock on, then returns the
            // actor to idle.
            StartCoroutine(SetModelTransfromPos(true, m_ModelHomeData.m_AngleVector, m_ModelHomeData.m_PosVector));
            BackToIdle();
        }

        public void CloseOrShowUI(int showorclose)
        {
            // 1 shows the pages, 0 hides them and signals the screenshot; any other value does
            // nothing.
            if (showorclose == 1)
            {
                foreach (var v in KnowledgePages)
                {
                    v.SetActive(true);
                }
            }
            if (showorclose == 0)
            {
                foreach (var v in KnowledgePages)
                {
                    v.SetActive(false);
                }

                StartCoroutine(MsgCloseSuccess());

            }
        }

        private IEnumerator MsgCloseSuccess()
        {
            // WaitForSeconds uses scaled time, so while ToggleStop holds Time.timeScale at 0 this
            // wait does not end until playback resumes.
            yield return new WaitForSeconds(0.1f);
            GameInteraction.MsgCanDoScreenShot();

        }

        public void CLoseOrOpenShouShi(bool enable)
        {
            // fourDModel is set by Init_Model; before that this throws.
            GestureControlForARGyro gestureobj = fourDModel.GetComponent<GestureControlForARGyro>();
            if (gestureobj != null)
            {
                gestureobj.enabled = enable;
            }
        }

        #region Init

        public IEnumerator InitAllAssets(GameObject fbx, RuntimeAnimatorController animCtrl
            , ModelGroundData groundData, AudioClipData.Data[] audioClipDatas, SoundClipData soundClipData
            , UIImageData[] uiImageDatas, BaseEffData[] effDatas
            , ActionData actionDatas, CameraViewData camViewDatas
            , UIButtonData.Data[] uiBtnDatas, ModelBtnDatas modelBtnDatas, ModelTagData modelTagData, ModelMirrorData mirrorData
            )
        {
            // Init finds the scene objects and InitAction stores the data before the actor, home
            // page and buttons use them.
            Init();
            InitAction(actionDatas, uiBtnDatas);

            // StartCoroutine runs Actor.Init up to its first yield at once; m_ModelHomeData is set
            // meanwhile, and yielding the returned Coroutine below waits for the actor to finish.
            var actorYield = StartCoroutine(Actor.Init(fbx, animCtrl, groundData, audioClipDatas, soundClipData, effDatas, uiImageDatas, modelBtnDatas, modelTagData, m_WordPrefab, m_LineObjPrefab,mirrorData));

            //IniTViewDatas
            m_ModelHomeData = camViewDatas.m_AnglePosValue.m_IdleViewData;



            yield return actorYield;
            Debug.Log("Load UI Buttons.........................."+Time.realtimeSinceStartup);

            yield return StartCoroutine(m_HomePageControl.Init_HomePage(uiBtnDatas));
            Debug.Log("Finish Load UI Buttons.........................." + Time.realtimeSinceStartup);

            m_KnowledgeControl.Init_button();
            GameGlobal.m_NewCourseWareControl.ShowOrCloseTiku("0");

            Debug.Log("Back To Idle.........................." + Time.realtimeSinceStartup);
            BackToIdle();//播放代表Idle的动作
        }

        //初始化Actions
        void InitAction(ActionData actionDatas, UIButtonData.Data[] uibuttondata)
        {
            // Keeps references to the passed arrays; no copies are made.
            m_ActionDatas = actionDatas.m_ActionDatas;
            m_uibtndatas = uibuttondata;

        }

        /// <summary>称
        /// 初始化model.(代表角色对象)
        /// </summary>
        /// <param name="fbx">Fbx.</param>
        public void Init_Model(GameObject fbx)
        {

            // Reads m_ModelHomeData and components found in Init, so InitAllAssets must have
            // started before this is called.
            GameGlobal.m_mxrsdkfunction.SwitchToGyroTrackingMode();

            this.fourDModel = fbx;

            fourDModel.transform.localScale = Vector3.one;

            SetModelTransform setmodeltransform = fourDModel.GetComponent<SetModelTransform>();
            // ResetHomePageModeTrans runs here only when SetModelTransform had to be added.
            if (setmodeltransform == null)
            {
                fourDModel.AddComponent<SetModelTransform>();
                setmodeltransform = fourDModel.GetComponent<SetModelTransform>();
                ResetHomePageModeTrans(m_HomePageControl.ScreenState);
            }
            // Both branches add a GestureControlForARGyro; only the non-gyro branch switches it to
            // FourDExperienceMode, and setIsSupportGyro follows gyroBool.
            if (m_gyrogameupdate.gyroBool)
            {
                fourDModel.AddComponent<GestureControlForARGyro>();
                setmodeltransform.setIsSupportGyro = true;
            }
            else
            {
                fourDModel.AddComponent<GestureControlForARGyro>();
                GestureControlForARGyro gestureobj = fourDModel.GetComponent<GestureControlForARGyro>();
                if (gestureobj != null)
                {
                    gestureobj.switchGestureMode(GestureControlForARGyro.GestureMode.FourDExperienceMode);
                }

                setmodeltransform.setIsSupportGyro = false;
            }

            // Added before the coroutine below, which does nothing unless it finds this component.
            fourDModel.AddComponent<FourDExperienceModelControl>();

            StartCoroutine(SetModelTransformPosAndScale(true, m_ModelHomeData.m_AngleVector, m_ModelHomeData.m_PosVector));


        }
		/// <summary>
		/// Screen state for which the stored SetModelTransform position was last set;
		/// ResetHomePageModeTrans swaps x and y when a new state differs from it.
		/// </summary>
		int last_ScreenIndex;
        /// <summary>
        /// 恢复初始化状态下的位置角度和大小
        /// </summary>
        /// <returns>The model transform position and scale.</returns>
        public IEnumerator SetModelTransformPosAndScale(bool lookTransformPos, Vector3 rotAng, Vector3 pos)
        {
			// Marking full screen first makes the following ResetHomePageModeTrans swap x and y
			// exactly when the current screen state is not full screen, so rotAng and pos are
			// given in full-screen form.
			last_ScreenIndex = (int)HomTransState.FullScreen;
            FourDExperienceModelControl m_fourdexperiencemodelcontrol = fourDModel.GetComponent<FourDExperienceModelControl>();
            if (m_fourdexperiencemodelcontrol != null)
            {
                SetModelTransform m_setmodeltransform = fourDModel.GetComponent<SetModelTransform>();
                m_setmodeltransform.rot = rotAng;
                m_setmodeltransform.pos = pos;

                ResetHomePageModeTrans(m_HomePageControl.ScreenState);

                m_fourdexperiencemodelcontrol.StopUpdateModelTransformPos();
                m_fourdexperiencemodelcontrol.islookTransformPos = lookTransformPos;

                // Unity waits a single frame for any yielded value it does not recognise, so this
                // waits one frame, not two.
                yield return 2;

                m_fourdexperiencemodelcontrol.InitModelTransformRotAndScale();

                float cam_Ang = Camera.main.transform.eulerAngles.y;

                // One wrap into range: camera 350 plus rotation 30 gives 380, stored as 20; camera
                // 10 plus -30 gives -20, stored as 340.
                float ang = cam_Ang + rotAng.y;

                if (ang > 360f)
                {
                    ang -= 360f;
                }
                else if (ang < 0)
                {
                    ang += 360f;
                }
                fourDModel.transform.eulerAngles = new Vector3(0, ang, 0);
            }
        }

        /// <summary>
        /// Needs fourDModel with a FourDExperienceModelControl, both set up by Init_Model.
        /// </summary>
        public void ChangeTransLock(bool lookTransformPos)
        {
            FourDExperienceModelControl modelControl = fourDModel.GetComponent<FourDExperienceModelControl>();
            modelControl.islookTransformPos = lookTransformPos;
            Debug.Log("====ChangeTransLock===22");
        }

        /// <summary>
        /// 播放表演视角
        /// </summary>
        /// <returns>The model transfrom position.</returns>
        public IEnumerator SetModelTransfromPos(bool lookTransformPos, Vector3 rotAng, Vector3 pos)
        {
            // Same steps as SetModelTransformPosAndScale up to the one-frame wait, but only the
            // rotation is reset and the camera yaw is not added.
            last_ScreenIndex = (int)HomTransState.FullScreen;
            FourDExperienceModelControl m_fourdexperiencemodelcontrol = fourDModel.GetComponent<FourDExperienceModelControl>();
            if (m_fourdexperiencemodelcontrol != null)
            {
                SetModelTransform m_setmodeltransform = fourDModel.GetComponent<SetModelTransform>();
                m_setmodeltransform.rot = rotAng;
                m_setmodeltransform.pos = pos;

                ResetHomePageModeTrans(m_HomePageControl.ScreenState);

                m_fourdexperiencemodelcontrol.StopUpdateModelTransformPos();
                m_fourdexperiencemodelcontrol.islookTransformPos = lookTransformPos;


                yield return 2;

                m_fourdexperiencemodelcontrol.InitModelTransformRot();

                float new_Ang = fourDModel.transform.eulerAngles.y;
                if (new_Ang < 180)
                {
                    Vector3 camVec = Camera.main.transform.up;
                    // Only when the camera's up vector leans back and up, e.g. (0.3, 0.8, -0.5):
                    // dropping z leaves an angle of about 20.6 degrees to world up, so the yaw
                    // grows by about 5.6 after the 15-degree offset.
                    if (camVec.z < -0.25f && camVec.y > 0.25f)
                    {
                        camVec = new Vector3(camVec.x, camVec.y, 0);

                        new_Ang += Vector3.Angle(camVec, Vector3.up) - 15f;

                        fourDModel.transform.eulerAngles = new Vector3(0, new_Ang, 0);
                    }
                }



            }
        }

        public void ResetHomePageModeTrans(int screenIndex)
        {
            // The swap undoes itself, so (1, 2, 3) becomes (2, 1, 3) and returns when the state
            // changes back. Unity's bool check on fourDModel is false when it is null or
            // destroyed.
            if (fourDModel && screenIndex != last_ScreenIndex)
            {
                last_ScreenIndex = screenIndex;
                SetModelTransform modelTransform = fourDModel.GetComponent<SetModelTransform>();

                Vector3 pos = modelTransform.pos;
                Vector3 newPos = new Vector3(pos.y, pos.x, pos.z);
                modelTransform.pos = newPos;

            }

        }


        //无动作的播放 s1,s2,s3按钮
        public IEnumerator SetModelTransformPos()
        {
            if (fourDModel)
            {
                FourDExperienceModelControl m_fourdexperiencemodelcontrol = fourDModel.GetComponent<FourDExperienceModelControl>();
                if (m_fourdexperiencemodelcontrol != null)
                {
                    SetModelTransform m_setmodeltransform = fourDModel.GetComponent<SetModelTransform>();

                    // The yaw is captured before the reset and reapplied two frames later, so the
                    // model keeps its heading while x and z tilt are cleared.
                    var rot = fourDModel.transform.eulerAngles;

                    m_fourdexperiencemodelcontrol.StopUpdateModelTransformPos();

                    yield return 2;

                    m_fourdexperiencemodelcontrol.InitModelTransformRotAndScale();

                    yield return 1;

                    fourDModel.transform.eulerAngles = new Vector3(0, rot.y, 0);
                }
            }
        }


        #endregion


        public bool ToggleAllMute()
        {
            // Compares exactly with 1: any other volume, such as 0.5, is set to 1 and reported as
            // unmuted. Returns true when now muted.
            if (AudioListener.volume == 1)
            {
                AudioListener.volume = 0;
                return true;
            }
            else
            {
                AudioListener.volume = 1;
                return false;
            }
        }

        public bool ToggleBGMMute()
        {
            return Actor.ToggleBGM();
        }

        public bool ToggleAudioMute()
        {
            return Actor.ToggleAudio();
        }

        public bool ToggleStop()
        {
            // Resumes at the chosen speed, not always 1; returns true when now paused.
            if (Time.timeScale == 0)
            {
                Time.timeScale = m_Speeds[m_SpeedIndex];
                return false;
            }
            else
            {
                Time.timeScale = 0;
                return true;
            }
        }
        public float ChangePlaySpeed(int offSet)
        {
            int speedIndex = m_SpeedIndex + offSet;
            // Out-of-range steps leave the speed unchanged: from index 3 (1.0), +2 gives 4.0 but
            // +5 stays at 1.0. While paused only the index changes, and ToggleStop applies it
            // later.
            if (speedIndex >= 0 && speedIndex < m_Speeds.Length)
            {
                m_SpeedIndex = speedIndex;
                if (Time.timeScale != 0)
                {
                    Time.timeScale = m_Speeds[m_SpeedIndex];
                }
            }

            return m_Speeds[m_SpeedIndex];
        }
        /// <summary>
        /// 重设播放速度(播放视角方法的时候用)
        /// </summary>
        public void resetSpeed()
        {
            Time.timeScale = 1;
            // Index 3 is the 1.0 entry of m_Speeds.
            m_SpeedIndex = 3;
        }

        #region View

        void AckForSavedViews()
        {
        }

        public void InitSavedViews(ViewPointData[] datas)
        {

            m_SavedViewDatas = datas;
            if (m_SavedViewDatas == null)
            {
                // Null input gives three empty slots.
                m_SavedViewDatas = new ViewPointData[3];
            }


        }

        public bool IsViewDataExists(int index)
        {
            if (m_SavedViewDatas == null) return false;

            // The index is not range-checked; outside the array this throws.
            return m_SavedViewDatas[index] != null;
        }

        /// <summary>
        /// 记录视角.viewIndex同时也是保存的顺序.
        /// </summary>
        /// <param name="viewIndex">View index.</param>
        public void RecordView(int viewIndex)
        {
            // Needs InitSavedViews first; stores the camera parent's local angles, the camera's
            // local z, the actor's position and a fixed 0.5.
            m_SavedViewDatas[viewIndex] =
                new ViewPointData(Camera.main.transform.parent.localEulerAngles,
                Camera.main.transform.localPosition.z,
                Actor.transform.position,
                0.5f);


            DeEnCode.EnCodeCamViewDatas(m_SavedViewDatas);

        }

        /// <summary>
        /// 播放保存的视角.
        /// </summary>
        /// <param name="viewIndex">View index.</param>
        public void SetView(int viewIndex)
        {
            if (viewIndex >= 0 && viewIndex < m_SavedViewDatas.Length)
            {

            }
        }
        #endregion


        public void ModelViewCtrl(Vector3 rotateAngle)
        {

            Hashtable hash = new Hashtable();
            hash.Add("x", rotateAngle.x);
            hash.Add("y", rotateAngle.y);
            hash.Add("z", rotateAngle.z);
            hash.Add("time", 0.5f);

            // iTween rotates to these absolute angles over 0.5 seconds; with no child called
            // "Model", FindChild returns null and .gameObject throws.
            iTween.RotateTo(fourDModel.transform.FindChild("Model").gameObject, hash);
        }

        public void PlayEff_ModelBtn(int effIndex)
        {
            // Effects, audio and sounds are forwarded to the actor by index.
            m_Actor.OnPlayEff(effIndex);
        }

        public void PlayAnim_ModelBtn(ActionData.Data data)
        {
            // Goes through PlayAction(data), so it moves the model by the action's first camera
            // entry but leaves the current action index unchanged.
            PlayAction(data);
        }
        public void PlayAudio_ModelBtn(int index)
        {
            m_Actor.OnPlayAudio(index);
        }

        public void PlaySound_ModelBtn(int index)
        {
            m_Actor.OnPlaySnd(index);
        }
    }
}

/*
 * Sets up the four-D model mode once KeJianManager's assets arrive through
 * NewCourseWareControl.Init_AllAssets. InitAllAssets must run first: it finds the main camera's
 * GyroGameUpdate and the scene object named "Actor", stores the action list and initializes the
 * actor. It then tells the host app to drop the loading view and to show or hide the ground
 * control. PlayAction, BackToIdle and Init_Model rely on the fields set there.
 */
using UnityEngine;
using System.Collections;

public class NewFourDManager : MonoBehaviour {
    /// <summary>
    /// NewFourDManager单例
    /// </summary>
    public static NewFourDManager _Instance;

    /// <summary>
    /// 动作数组
    /// </summary>
    KeJian.Data.ActionData.Data[] m_ActionDatas;

    //模型 
    private GameObject fourDModel;

    private KeJian.BaseActor m_Actor;
    private GyroGameUpdate m_gyrogameupdate;

    private int actionindex;

    public KeJian.BaseActor Actor
    {
        get
        {
            return m_Actor;
        }
    }

	void Awake () {
         _Instance = this;
	}
    private void Init()
    {
        //获取陀螺仪自动更新组件
        m_gyrogameupdate = Camera.main.GetComponent<GyroGameUpdate>();

        // Relies on NewCourseWareControl having created an object named "Actor" that carries a
        // BaseActor component.
        m_Actor = GameObject.Find("Actor").GetComponent<KeJian.BaseActor>();

    }
    /// <summary>
    /// 初始化动作
    /// </summary>
    private void InitAction(KeJian.Data.ActionData actionDatas)
    {
        m_ActionDatas = actionDatas.m_ActionDatas;
    }
    /// <summary>
    /// 回到待机动画
    /// </summary>
    public void BackToIdle()
    {
        m_Actor.BackToIdle();
    }

    /// <summary>
    /// 播放动作
    /// </summary>
    /// <param name="actionIndex"></param>
    public void PlayAction(int actionIndex)
    {
        // Valid indices are 0..Length-1; with three actions, an index of 3 or -1 is logged and
        // ignored.
        if (actionIndex < 0 || actionIndex >= m_ActionDatas.Length)
        {
            DebugLogger.LogError("Not Correct ActionIndex !");
            return;
        }
        m_Actor.PlayAction(m_ActionDatas[actionIndex]);
    }

    /// <summary>
    /// 加载资源
    /// </summary>
    /// <param name="fbx"></param>
    /// <param name="animCtrl"></param>
    /// <param name="groundData"></param>
    /// <param name="audioClipDatas"></param>
    /// <param name="soundClipData"></param>
    /// <param name="uiImageDatas"></param>
    /// <param name="effDatas"></param>
    /// <param name="actionDatas"></param>
    /// <returns></returns>
    public IEnumerator InitAllAssets(GameObject fbx, RuntimeAnimatorController animCtrl, KeJian.Data.ModelGroundData groundData, KeJian.Data.AudioClipData.Data[] audioClipDatas, KeJian.Data.SoundClipData soundClipData, KeJian.Data.UIImageData[] uiImageDatas, KeJian.Data.BaseEffData[] effDatas, KeJian.Data.ActionData actionDatas) 
    {
        //初始化
        Init();
        //初始化动作
        InitAction(actionDatas);


        // The actor receives the model, clips, effects and images, and this waits for that to
        // finish before returning it to idle.
        yield return StartCoroutine(Actor.Init(fbx, animCtrl, groundData, audioClipDatas, soundClipData, effDatas, uiImageDatas));

        //回到默认动作
        BackToIdle();
        //移除遮罩

        GameInteraction.MsgRemoveGameLoadingView();
        // Whether the model allows hiding its ground decides which of the two ground messages the
        // host receives.
        if (FindObjectOfType<KeJian.BaseActor>().IsModelCanHideGround())
        {
            GameInteraction.MsgUnityHideGroudShow();
        }
        else
        {
            GameInteraction.MsgUnityHideGroudHide();
        }
    }

    /// <summary>
    /// 初始化模型
    /// </summary>
    /// <param name="fbx"></param>
    public void Init_Model(GameObject fbx)
    {
        fourDModel = fbx;
        // An existing SetModelTransform is reused; one is added only when it is missing.
        SetModelTransform scaleDefaultModel = fourDModel.GetComponent<SetModelTransform>();
        if (scaleDefaultModel == null)
        {
            fourDModel.AddComponent<SetModelTransform>();
            scaleDefaultModel = fourDModel.GetComponent<SetModelTransform>();
        }
        // Both branches add a GestureControlForARGyro, but only the non-gyro branch switches it to
        // FourDExperienceMode; SetModelTransform's gyro flag mirrors gyroBool.
        if (m_gyrogameupdate.gyroBool)
        {
            fourDModel.AddComponent<GestureControlForARGyro>();
            scaleDefaultModel.setIsSupportGyro = true;
        }
        else
        {
            fourDModel.AddComponent<GestureControlForARGyro>();
            GestureControlForARGyro module = fourDModel.GetComponent<GestureControlForARGyro>();
            if (module != null)
            {
                module.switchGestureMode(GestureControlForARGyro.GestureMode.FourDExperienceMode);
            }
            scaleDefaultModel.setIsSupportGyro = false;
        }
        // The added FourDExperienceModelControl then sets the model's starting rotation and scale.
        fourDModel.AddComponent<FourDExperienceModelControl>();
        FourDExperienceModelControl fourDCtrl = fourDModel.GetComponent<FourDExperienceModelControl>();
        if (fourDCtrl != null)
        {
            fourDCtrl.InitModelTransformRotAndScale();
        }

    }
}

/*
 * Drives one course-ware session in either the picture-book mode or the four-D model mode.
 * LoadNewCourseWareModel builds the resource paths and passes them to KeJianManager. It then
 * creates the mode's function prefab and the Actor, and starts KeJianManager's load. When that
 * load ends, KeJianManager calls back Init_AllAssets, which routes the assets to GameManager or
 * NewFourDManager by courseWareMode; Init_ModelTransform routes the model the same way. Changemode
 * rebuilds the function object for another mode and reloads from the stored u3dPath, and
 * NewCourseWareBookResetParameter tears the model and function object down.
 */
using UnityEngine;
using System.Collections;
using KeJian;
using KeJian.Data;

public class NewCourseWareControl : MonoBehaviour
{
    /// <summary>
    /// 绘本模式（默认）
    /// </summary>
    public DreamBookModes dreamBookMode;
    /// <summary>
    /// 课件模式
    /// </summary>
    public NewCourseWareModes courseWareMode;

    /// <summary>
    /// Must carry a BlurEffect, because OpenOrClosemaoboli uses GetComponent's result without a
    /// check.
    /// </summary>
    public GameObject maoboli;

    #region Private Fields
    /// <summary>
    /// 课件名称 （用于模型预览）
    /// </summary>
    public string BookName = "课件标题";

    /// <summary>
    /// 当前新课件绑定的模型(可以销毁和替换)
    /// </summary>
    private GameObject newCourseWareModelGameObject;

    /// <summary>
    /// Actor
    /// </summary>
    [HideInInspector]
    public GameObject Actor;

    /// <summary>
    /// u3d路径
    /// </summary>
    private string u3dPath = string.Empty;

    /// <summary>
    /// 功能体对象
    /// </summary>
    private GameObject funcObj;

    /// <summary>
    /// 四维绘本预制
    /// </summary>
    public GameObject actorPrefab;
    /// <summary>
    /// 新知识点绘本模式
    /// </summary>
    public GameObject fourDCourseWarePrefab;
    /// <summary>
    /// 新四维模型模式
    /// </summary>
    public GameObject fourDModelPrefab;
    /// <summary>
    /// 是否暂停
    /// </summary>
    bool isPause = false;
    #endregion

    /// <summary>
    /// 当前新课件绑定的模型
    /// </summary>
    public GameObject NewCourseWareObj
    {
        get
        {
            return newCourseWareModelGameObject;
        }
        set
        {
            newCourseWareModelGameObject = value;
        }
    }

    #region Start加载
    /// <summary>
    /// Destroys the previous function object before creating the one for the current mode. An Actor
    /// is created only when no object named "Actor" exists, since NewFourDManager looks the Actor
    /// up by that name. It reloads from u3dPath, which only LoadNewCourseWareModel sets, so that
    /// must have run first.
    /// </summary>
    void StartCourseWareMode() {
        if (funcObj != null)
        {
            Destroy(funcObj);
        }
        switch (courseWareMode)
        {
            case NewCourseWareModes.NewFourDCourseWare:
                if (fourDCourseWarePrefab != null)
                {
                    funcObj = Instantiate(fourDCourseWarePrefab);
                }
                if (GameObject.Find("Actor") == null)
                {
                    GameObject actorObj = Instantiate(actorPrefab);
                    actorObj.name = "Actor";
                }
                FindObjectOfType<HomePageControl>().SetBookName(BookName);
                break;
            case NewCourseWareModes.NewFourDModel:
                if (fourDModelPrefab != null)
                {
                    funcObj = Instantiate(fourDModelPrefab);
                }
                if (GameObject.Find("Actor") == null)
                {
                    GameObject actorObj = Instantiate(actorPrefab);
                    actorObj.name = "Actor";
                }
                // The model mode switches the SDK to gyro tracking before the load starts.
                GameGlobal.m_mxrsdkfunction.SwitchToGyroTrackingMode();
                break;
        }
        KeJian.Manager.KeJianManager._Instance.StartOnLoad(u3dPath);
    }

    public void Changemode(int modeindex)
    {
        // Only 0 (picture book) and 1 (model) are acted on; any other index is printed and
        // ignored.
        print(modeindex);
        if (modeindex == 0)
        {
            courseWareMode = NewCourseWareModes.NewFourDCourseWare;
            StartCourseWareMode();
        }
        else if (modeindex == 1)
        {
            courseWareMode = NewCourseWareModes.NewFourDModel;
            StartCourseWareMode();
        }
    }

    /// <summary>
    /// 异步加载课件资源
    /// </summary>
    public IEnumerator LoadNewCourseWareModel(string bookName, string commonPath)
    {
        // The book path becomes a file URL here, so every path derived from it, including the
        // resource folders, is a URL that WWW can read.
        bookName = "file://" + bookName;
        // 先索要资源库路径
        AskForZiYuanKuPath(bookName, commonPath);
        u3dPath = bookName + "/KeJianAsset/";
        // Yielding a plain value resumes the coroutine on the next frame.
        yield return 5;
        switch (courseWareMode)
        {
            case NewCourseWareModes.NewFourDCourseWare:     //四维绘本模式
                if (fourDCourseWarePrefab != null)
                {
                    funcObj = Instantiate(fourDCourseWarePrefab);
                    // The title goes to the HomePageControl inside the new function object, and
                    // the blur backdrop is turned on.
                    funcObj.GetComponentInChildren<HomePageControl>().SetBookName(BookName);
                    OpenOrClosemaoboli(true);
                }
                break;
            case NewCourseWareModes.NewFourDModel:   //四维半模式
                if (fourDModelPrefab != null)
                {
                    funcObj = Instantiate(fourDModelPrefab);
                }
                GameGlobal.m_mxrsdkfunction.SwitchToGyroTrackingMode();
                break;

        }
        // Here an Actor is created without checking for an existing one; the name "Actor" is what
        // NewFourDManager and StartCourseWareMode search for.
        GameObject actorObj = Instantiate(actorPrefab);
        yield return actorObj;
        actorObj.name = "Actor";
        KeJian.Manager.KeJianManager._Instance.StartOnLoad(u3dPath);
    }

    /// <summary>
    /// 初始化资源
    /// </summary>
    /// <param name="fbx"></param>
    /// <param name="animCtrl"></param>
    /// <param name="groundData"></param>
    /// <param name="audioClipDatas"></param>
    /// <param name="soundClipData"></param>
    /// <param name="uiImageDatas"></param>
    /// <param name="effDatas"></param>
    /// <param name="actionDatas"></param>
    public IEnumerator Init_AllAssets( GameObject fbx, 
                                    RuntimeAnimatorController animCtrl,
                                    ModelGroundData groundData,
                                    AudioClipData.Data[] audioClipDatas, 
                                    SoundClipData soundClipData, 
                                    UIImageData[] uiImageDatas,
                                    BaseEffData[] effDatas,
                                    ActionData actionDatas, 
                                    CameraViewData camViewDatas, 
                                    UIButtonData.Data[] uiBtnDatas,
                                    ModelBtnDatas m_ModelBtnDatas,
                                    ModelTagData modelTagData,
                                    ModelMirrorData modelMirrorData)
    {
        // courseWareMode must still match the mode the load was started in. The picture-book
        // manager also receives button, tag and mirror data, while the model manager takes only
        // the first eight assets.
        switch (courseWareMode)//根据课件模式绘制
        {
            case NewCourseWareModes.NewFourDCourseWare:
                yield return StartCoroutine(KeJian.Manager.GameManager._Instance.InitAllAssets(fbx, animCtrl,
                                        groundData, audioClipDatas, soundClipData,
                                        uiImageDatas, effDatas, actionDatas, camViewDatas, uiBtnDatas, m_ModelBtnDatas, modelTagData, modelMirrorData));
                break;
            case NewCourseWareModes.NewFourDModel:
                yield return StartCoroutine(NewFourDManager._Instance.InitAllAssets(fbx, animCtrl,
                            groundData, audioClipDatas, soundClipData, uiImageDatas, effDatas, actionDatas));
                break;
        }
        
    }
    #endregion

    #region 模型设置
    /// <summary>
    /// 初始化模型缩放 位置 角度
    /// </summary>
    /// <param name="fbx"></param>
    public void Init_ModelTransform(GameObject fbx)
    {
        // The model is kept so that NewCourseWareBookResetParameter can destroy it later; in
        // picture-book mode the function object's scale is also reset to one before the hand-over.
        newCourseWareModelGameObject = fbx;
        switch (courseWareMode)
        {
            case NewCourseWareModes.NewFourDCourseWare:
                if (funcObj != null)
                {
                    funcObj.transform.localScale = Vector3.one;
                }
                KeJian.Manager.GameManager._Instance.Init_Model(fbx);
                break;
            case NewCourseWareModes.NewFourDModel:
                NewFourDManager._Instance.Init_Model(fbx);
                break;
        }
    }
    #endregion

    #region 课件完结
    /// <summary>
    /// 课件结束
    /// </summary>
    /// <returns></returns>
    public IEnumerator NewCourseWareBookResetParameter()
    {
        // Destroys the model and function object if present and switches the blur off, then yields
        // once. Unity defers destruction to the end of the frame, so the objects are gone when the
        // caller resumes.
        if (newCourseWareModelGameObject != null)
        {
            Destroy(newCourseWareModelGameObject);
        }
        if (funcObj != null)
        {
            Destroy(funcObj);
        }
        OpenOrClosemaoboli(false);

        yield return 0.5f;
    }
    #endregion

    #region 资源路径
    /// <summary>
    /// 获取资源路径
    /// </summary>
    /// <param name="bookName"></param>
    /// <param name="commonPath"></param>
    public void AskForZiYuanKuPath(string bookName, string commonPath)
    {
        string ziYuanKuPath = string.Empty;
        ziYuanKuPath = bookName + "/ZiYuanKu";
        Debug.Log("========commonPath======="+commonPath);

        //模型路径
        string modelPath;

        //特效路径
        string effectPath;
        if (commonPath != string.Empty)
        {
            modelPath = "file://" + commonPath + "/ZiYuanKu/Model/modelAnim.unity3d";
            effectPath = "file://" + commonPath + "/ZiYuanKu/Effect/effect.unity3d";
            Debug.Log("======modelPath==111==="+modelPath);
            Debug.Log("======effectPath==111==="+effectPath);
        }
        else { 
            modelPath = ziYuanKuPath + "/Model/modelAnim.unity3d";
            effectPath = ziYuanKuPath + "/Effect/effect.unity3d";
            Debug.Log("======modelPath==222==="+modelPath);
            Debug.Log("======effectPath==222==="+effectPath);
        }
        //声音路径
        string audioPath = ziYuanKuPath + "/Audio/";

        //音效路径
        string soundPath = ziYuanKuPath + "/Sound/";

        //UIImg路径
        string uiImgPath = ziYuanKuPath + "/UIImg/";

        //UIBtn路径
        string uiBtnPath = ziYuanKuPath + "/UIBtn/";

        // The six paths are joined with newlines and split again in OnReceiveZiYuanKuPath, so
        // their order (model, effect, audio, sound, image, button) is what both sides rely on.
        string Paths = modelPath + "\n" + effectPath + "\n" + audioPath + "\n" + soundPath + "\n" + uiImgPath + "\n" + uiBtnPath;
        OnReceiveZiYuanKuPath(Paths);
    }

    public void OnReceiveZiYuanKuPath(string paths)
    {
        string[] pathArray = paths.Split(new char[] { '\n' });
        // Anything other than exactly six parts, for example when a path itself contains a
        // newline, is dropped silently, and KeJianManager keeps its previous paths.
        if (pathArray.Length != 6) return;
        KeJian.Manager.KeJianManager._Instance.OnReceiveZiYuanKuPath(pathArray[0], pathArray[1], pathArray[2], pathArray[3], pathArray[4], pathArray[5]);
    }
    
    #endregion

    public void GetBookName(string name)
    {
        BookName = name;
    }
    #region 设置
    /// <summary>
    /// 返回知识点按钮清空状态
    /// </summary>
    public void KnowledgePointReset()
    {
        FindObjectOfType<KnowledgeButtonControl>().Reset_KnowPage();

    }

    #endregion
    #region 隐藏UI
    /// <summary>
    /// 隐藏UI
    /// </summary>
    public void ShowOrCloseUI(string showorclose)
    {
        /* UI参数说明：
         * 0：隐藏所有世界坐标的UI
         * 1：显示所有世界坐标的UI
         * 
         *2：隐藏所有ScreenUI里的按钮
         *3：显示所有ScreenUI里的按钮
         *4：暂停动作、声音、特效及UI动画
         *5：继续所有暂停的动作、声音、特效及UI动画
        */

        if (showorclose == "0")
        {
            // Code "0" while time is frozen records the pause and lets time run at 0.1 while the
            // UI is hidden. The next other code while isPause is set freezes time again and clears
            // the flag. Every code is forwarded as an int to GameManager.CloseOrShowUI, so a
            // non-numeric string throws in int.Parse.
            if (Time.timeScale == 0)
            {
                isPause = true;
                FindObjectOfType<KeJian.Manager.GameManager>().CloseOrShowUI(int.Parse(showorclose));
                Time.timeScale = 0.1f;
            }
            else
            {
                FindObjectOfType<KeJian.Manager.GameManager>().CloseOrShowUI(int.Parse(showorclose));
            }
        }
        else
        {
            if (isPause)
            {
                FindObjectOfType<KeJian.Manager.GameManager>().CloseOrShowUI(int.Parse(showorclose));
                Time.timeScale = 0;
                isPause = false;
            }
            else
            {
                FindObjectOfType<KeJian.Manager.GameManager>().CloseOrShowUI(int.Parse(showorclose));
            }
        }
    }
    #endregion
    #region  隐藏题库
    public void ShowOrCloseTiku(string showorclose)
    {
        FindObjectOfType<KnowledgeButtonControl>().ShowOrCloseTiku(showorclose);
    }
    #endregion

    #region 毛玻璃
    public void OpenOrClosemaoboli(bool isopen) {
        maoboli.GetComponent<BlurEffect>().enabled = isopen;
    }
    #endregion
}

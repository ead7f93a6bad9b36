/*
 * Drives a two-page home screen. Awake raises a mask, then the Init_HomePage coroutine wires the
 * exit and screen-switch handlers, spawns one knowledge button per data entry into each of two
 * button groups, removes the loading views and drops the mask. KnowBtn_Click and Back_Home flip
 * between the homePage and knowledgePage objects and keep isNowHomePage in step. Button_Switch
 * opens another screen layout, rebinds homePage and knowledgePage to that layout's children and
 * toggles ScreenState. Knowledge buttons are named by their index, and KnowBtn_Click parses that
 * name back into the action index.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using KeJian.Manager;
using KeJian;
using KeJian.Data;
public class HomePageControl : MonoBehaviour
{
    /// <summary>
    /// Set active in Awake and hidden at the end of Init_HomePage, so it covers the page while the
    /// buttons are being built.
    /// </summary>
    public GameObject m_MaskObj;

    public GameObject m_LinkPointPrefab;

    /// <summary>
    /// One button group. Init_HomePage needs at least two entries: index 0 is laid out
    /// horizontally, using buttonHeight as each button's width, and index 1 vertically.
    /// </summary>
    [System.Serializable]
    public class KnowButtonData
    {
        public Transform buttonParent;
        public int buttonHeight;
        public GameObject buttonPrefab;
    }


    /// <summary>
    /// Any button in switchBtns activates openScreen and hides closeScreen; openScreen must have
    /// children named HomePage and KnowledgePage.
    /// </summary>
    [System.Serializable]
    public class ScreenSwitchData
    {
        public GameObject[] switchBtns;
        public Transform openScreen;
        public Transform closeScreen;
    }

    public KnowButtonData[] knowBtnDatas;
    public Button[] Exit_Btns;

    // 按钮索引
    private int btnIndex;

    public ScreenSwitchData[] switchDatas;
    // 音奇和航空屏幕显示切换的的坐标数据
    [System.Serializable]
    public class switchbtnposx
    {
        public float PosxHaveSeePoint;
        public float PosxNoSeePoint;
    }
    public switchbtnposx swicthBtnPosxs;

    public UnityEngine.UI.Text[] Bookname;

    public Transform homePage;
    public Transform knowledgePage;

    /// <summary>
    /// Indexed by data entry. The second group's buttons overwrite the first group's, so after
    /// Init_HomePage it holds the group 1 buttons.
    /// </summary>
    [HideInInspector]
    public GameObject[] knowledgeBtns;

    // 是否是首页
    private bool isNowHomePage = true;
    //页面进入后视角状态
    public int ScreenState = (int)HomTransState.FullScreen;

    /// <summary>
    /// Seconds after initialisation before closeWordRec switches recognition off.
    /// </summary>
    private float m_CloseScanTime = 3f;
    void Awake()
    {
        m_MaskObj.SetActive(true);
    }

    public IEnumerator Init_HomePage(UIButtonData.Data[] uiBtnDatas){
        //退回书城按钮事件及样式
        foreach (Button btn in Exit_Btns)
        {
            btn.onClick.AddListener(ExitToShucheng);
        }
   
        if (switchDatas != null)
        {
            // 给图标切换按钮添加事件
            foreach (ScreenSwitchData switchData in switchDatas)
            {
                foreach (GameObject switchbtn in switchData.switchBtns)
                {
                    EventTriggerListener.Get(switchbtn).onClick = Button_Switch;
                }
            }
        }

        //自适应百科选项数量
        int buttonCount = uiBtnDatas.Length;
        // Holds the rates read from the group 0 buttons, which are then copied onto the group 1
        // button with the same index so both groups match.
        Vector3[] m_rate = new Vector3[uiBtnDatas.Length];

        knowledgeBtns = new GameObject[buttonCount];
        if (knowBtnDatas != null)
        {
            Transform actorTrans = GameManager._Instance.Actor.transform;

            //生成动作按钮
            int count = 0;
            // j and count advance together, and knowBtnDatas must hold at least two entries.
            for (int j = 0; j < 2; j++)
            {
                if (j == 0)
                {
                    // Example: with 4 entries and buttonHeight 100, the bar becomes 400 wide and
                    // moves 200 to the right, half its width.
                    knowBtnDatas[j].buttonParent.GetComponent<RectTransform>().sizeDelta = new Vector2(knowBtnDatas[j].buttonHeight * buttonCount, knowBtnDatas[j].buttonParent.GetComponent<RectTransform>().sizeDelta.y);
                    knowBtnDatas[j].buttonParent.GetComponent<RectTransform>().anchoredPosition += new Vector2(knowBtnDatas[j].buttonHeight * buttonCount / 2f, 0);
                }
                else if (j == 1)
                {
                    // Same example vertically: the bar becomes 400 tall and moves 200 down.
                    knowBtnDatas[j].buttonParent.GetComponent<RectTransform>().sizeDelta = new Vector2(knowBtnDatas[j].buttonParent.GetComponent<RectTransform>().sizeDelta.x, knowBtnDatas[j].buttonHeight * buttonCount);
                    knowBtnDatas[j].buttonParent.GetComponent<RectTransform>().anchoredPosition -= new Vector2(0, knowBtnDatas[j].buttonHeight * buttonCount / 2f);
                }

                for (int i = 0; i < buttonCount; i++)
                {
                    // 生成动作按钮
                    GameObject knowBtn = Instantiate(knowBtnDatas[j].buttonPrefab);
                    // Yielding a plain object resumes the coroutine on the next frame, so one
                    // button is created per frame.
                    yield return knowBtn;

                    //去掉后面妙在百科选项后面的（clone）
                    knowBtn.name = i.ToString();
                    // The index name set above is parsed with int.Parse in KnowBtn_Click, so it
                    // must stay numeric.
                    knowBtn.transform.FindChild("Image").GetComponent<Image>().sprite = uiBtnDatas[i].m_BtnImage;
                    knowBtn.transform.SetParent(knowBtnDatas[j].buttonParent);
                    knowBtn.transform.localScale = Vector3.one;
                    // 动态添加脚本
                    knowBtn.AddComponent<KnowledgePointBtn>();

                    // 获取动作按钮组件, 并初始化动作按钮
                    Transform modelTrans = null;
                    // An empty point name leaves modelTrans null, and the button is then
                    // initialised with no model part.
                    if (!string.IsNullOrEmpty(uiBtnDatas[i].m_PonitName))
                    {
                        modelTrans = actorTrans.FindChild(uiBtnDatas[i].m_PonitName);
                    }
                    KnowledgePointBtn btn = knowBtn.GetComponent<KnowledgePointBtn>();
                    btn.Init(modelTrans, m_LinkPointPrefab, i, count, actorTrans);

                    if (count == 0)
                    {
                        m_rate[i] = btn.m_Rate;
                    }
                    else if (count == 1)
                    {
                        btn.m_Rate = m_rate[i];
                    }

                    // 添加到数组
                    knowledgeBtns[i] = knowBtn;

                }

                count++;
            }
        }
        yield return new WaitForSeconds(0.01f);
        GameInteraction.MsgRemoveGameLoadingView();
        GameInteraction.MsgRemoveCWModelLoadingView();

        // 延时关闭识别
        if (!(GameGlobal.m_gamecontrol.dreamBookMode == DreamBookModes.BaiKeBookMode))
        {
            // Invoke finds the method by its name string, so renaming closeWordRec stops this
            // call; it is skipped in BaiKe book mode.
            Invoke("closeWordRec", m_CloseScanTime);
        }
        // Waits one more frame before the mask is hidden.
        yield return 1;
        m_MaskObj.SetActive(false);
    }

    public void closeWordRec()
    {
        Debug.Log("===RunRecognition===" + false);
        Globals.TrackMgr.RunRecognition = false;
    }

    // 图标切换回调
    private void Button_Switch(GameObject button)
    {
        // Finds the entry that owns the clicked button. The break leaves only the inner loop, so
        // later entries are still checked.
        foreach (ScreenSwitchData switchData in switchDatas)
        {
            foreach (GameObject switchbtn in switchData.switchBtns)
            {

                if (button.Equals(switchbtn))
                {
                    // Reads which page was visible before the rebinding, so the newly opened
                    // screen shows the same page.
                    bool activeState = homePage.gameObject.activeSelf;
                    switchData.openScreen.gameObject.SetActive(true);
                    switchData.closeScreen.gameObject.SetActive(false);
                    homePage = switchData.openScreen.FindChild("HomePage");
                    homePage.gameObject.SetActive(activeState);
                    knowledgePage = switchData.openScreen.FindChild("KnowledgePage");
                    knowledgePage.gameObject.SetActive(!activeState);
                    
                    break;
                }
            }
        }

        // Calls any HasDoSwitch method on the components of this GameObject.
        SendMessage("HasDoSwitch", isNowHomePage);
        // 更换界面之后更换界面贴图
        FindObjectOfType<UIImageManager>().ChangeScreen();

        // Toggles between the two view states; any other value is left unchanged.
        if (ScreenState == (int)HomTransState.FullScreen)
        {
            ScreenState = (int)HomTransState.OnlyShowModelScreen;
        }
        else if (ScreenState == (int)HomTransState.OnlyShowModelScreen)
        {
            ScreenState = (int)HomTransState.FullScreen;
        }
        // 进入界面判断当前模型位置是否正确
        GameManager._Instance.ResetHomePageModeTrans(ScreenState);
        StartCoroutine(GameManager._Instance.SetModelTransformPos());

    }

    // 动作按钮回调
    public void KnowBtn_Click(GameObject button)
    {
        GameGlobal.m_NewCourseWareControl.OpenOrClosemaoboli(false);
        // A name that is not numeric makes int.Parse throw here.
        btnIndex = int.Parse(button.name);

        // 渐变到点读页面
        homePage.gameObject.SetActive(false);
        knowledgePage.gameObject.SetActive(true);
        // 点读引用GameModelPlayAction组件, 播放动画, 会有冲突
        GameManager._Instance.PlayAction(int.Parse(button.name));
        // 店都模型部位按钮排列往左
        FindObjectOfType<KnowledgeButtonControl>().setNowActionIndex(int.Parse(button.name));

        // Hides the link model on each button; Back_Home shows them again.
        foreach (GameObject btn in knowledgeBtns)
        {
            btn.GetComponent<KnowledgePointBtn>().ShowOrHideLinkModel(false);
        }
        FindObjectOfType<BaseActor>().isMainMenu = false;
        isNowHomePage = false;

        GameInteraction.MsgSetHeadFooterVisibility(true);
        GameInteraction.MsgShowOperatinView(true);
    }

    /// <summary>
    /// Reverses KnowBtn_Click, passing true where that method passed false and showing the home
    /// page again.
    /// </summary>
    public void Back_Home()
    {
        GameGlobal.m_NewCourseWareControl.OpenOrClosemaoboli(true);
        homePage.gameObject.SetActive(true);
        knowledgePage.gameObject.SetActive(false);
        foreach (GameObject btn in knowledgeBtns)
        {
            btn.GetComponent<KnowledgePointBtn>().ShowOrHideLinkModel(true);
        }

        FindObjectOfType<BaseActor>().isMainMenu = true;

        isNowHomePage = true;

        GameInteraction.MsgSetHeadFooterVisibility(false);
        GameInteraction.MsgShowOperatinView(false);
    }


    //设置该模型的名字
    public void SetBookName(string name)
    {
        foreach (Text text in Bookname)
        {
            text.text = name;
        }
    }

    public void KnowBtn_LongPress(GameObject button)
    {
    }

    public void ExitToShucheng()
    {
        //标记Banner那个按钮可见
        GameInteraction.MsgSetHeadFooterVisibility(true);

        //重置从书城进入模型页的那些设置 ResetCamera 显示模型 等等
        GameGlobal.m_gamecontrol.ResetParameterWhenBack();

        //gamecontrol不显示模型
        GameGlobal.m_gamecontrol.SetIsShowModel = false;
    }

    //音奇航空大富翁在没点知识点之前将切换按钮移动道其他地方
    public void ChangeSwitchBtnPos(bool ShowOrHide)
    {
        // Only the first button of each switch entry moves, and only along x; its y position is
        // kept.
        if (ShowOrHide == false)
        {
            foreach (ScreenSwitchData switchData in switchDatas)
            {
                switchData.switchBtns[0].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(swicthBtnPosxs.PosxNoSeePoint, switchData.switchBtns[0].gameObject.GetComponent<RectTransform>().anchoredPosition.y);
            }
        }
        if (ShowOrHide == true)
        {
            foreach (ScreenSwitchData switchData in switchDatas)
            {
                switchData.switchBtns[0].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(swicthBtnPosxs.PosxHaveSeePoint, switchData.switchBtns[0].gameObject.GetComponent<RectTransform>().anchoredPosition.y);
            }
        }
    }
}

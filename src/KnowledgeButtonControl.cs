/*
 * Connects the knowledge-page buttons (home, item bank, viewpoint, voice, BGM and the play
 * controls) to calls on the GameManager singleton, and keeps the sprites, labels and panel scales
 * in step with the results. Init_button must run before any button responds. Load_ModelView must
 * run before Reset_KnowPage, because it stores element 0 of the view array as the default view
 * that Reset_KnowPage returns to. PlayCtrl_Trigger and the other handlers only set flags and
 * targets. Update then auto-hides the play panel after 3 seconds and fades its CanvasGroup alpha
 * over 2 seconds. While isActionOverShow is set by WhenActionEndShowPlayControl, the panel stays
 * up and the play button replays the action.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using KeJian.Manager;
using KeJian.Data;

public class KnowledgeButtonControl : MonoBehaviour
{
    /// <summary>
    /// Two x anchored positions for the item bank buttons. ChangeTikuBtnPos picks PosxHaveSeePoint
    /// when viewpoint buttons are shown and PosxNoSeePoint when they are hidden.
    /// </summary>
    [System.Serializable]
    public class itemBankPosx
    {
        public float PosxHaveSeePoint;
        public float PosxNoSeePoint;
    }

    /// <summary>
    /// One container for a list of generated viewpoint buttons. Its height is set to btnHeight
    /// times the number of buttons created.
    /// </summary>
    [System.Serializable]
    public class ModelViewData
    {
        public Transform btnParent;
        public int btnHeight;
        public GameObject btnPrefab;
    }
    
    public Button[] home_Btns;
    public Button[] itemBank_Btns;
    public Button[] seePoint_Btns;
    /// <summary>
    /// Viewpoint selection panels, shown with scale one and hidden with scale zero. Each must carry
    /// a Button, which Init_button wires to Screen_Select.
    /// </summary>
    public Transform[] seePointSelects;
    public itemBankPosx tikuPosx;
    public Button[] voice_Btns;
    public Sprite m_Sprite_muteVoice;
    public Sprite m_Sprite_soundVoice;
    public Button[] BGM_Btns;
    public Sprite m_Sprite_muteBGM;
    public Sprite m_Sprite_soundBGM;
    public Button[] play_Btns;
    public Sprite play_Spr;
    public Sprite pause_Spr;
    public Button[] fast_Btns;
    public Button[] slow_Btns;
    public Button[] next_Btns;
    public Button[] previous_Btns;
    /// <summary>
    /// Speed labels. Child 0 of each must hold a Text; the labels are hidden by scale while
    /// playback is paused.
    /// </summary>
    public Transform[] rateShows;
    public Button[] trigger_Btn;
    /// <summary>
    /// True while the play panel counts as shown. Update accumulates waitTime only in this state.
    /// </summary>
    bool isTriggerPlayControl = false;
    /// <summary>
    /// Real seconds since the panel was shown or last used. Play/pause and speed changes reset it
    /// to 0, and at 3 Update starts the fade-out.
    /// </summary>
    float waitTime = 0;
    //控件切换的即时时间
    private float m_LastTime = 0;

    /// <summary>
    /// Decides whether the next Screen_Select call opens the selection panels (true) or closes
    /// them.
    /// </summary>
    bool isCanOpenSeePointPage = true;

    /// <summary>
    /// Panels faded through their CanvasGroup alpha in Update, so each needs a CanvasGroup. They
    /// are scaled to zero once a fade-out ends.
    /// </summary>
    public Transform[] play_Ctrls;
    /// <summary>
    /// The "Play_Ctrl" sibling of the trigger button that was looked up most recently.
    /// </summary>
    Transform playSelect;

    /// <summary>
    /// Action index replayed by Reset_KnowPage and by the replay branch of PlayPause_Ctrl.
    /// </summary>
    int NowActionIndex;

    //新的ui控制器
    public ModelViewData[] m_BtnDatas;
    Sprite sps;
    //恢复到初始视角基点
    ViewPointData defaultViewData;

    // 行为实行结束后显示
    public bool isActionOverShow = false;

    /// <summary>
    /// Text flashed in the speed labels for one second when GameManager refuses a next/previous
    /// step.
    /// </summary>
    public string tip;
    /// <summary>
    /// Text that RevertTip puts back: the current speed label, or empty after an action has ended.
    /// </summary>
    string lastTip;
    
    
    //播放控制器的渐变曲线
    bool isCanShowOrHidePlayCtrl = false;
    /// <summary>
    /// Real seconds since the current fade began. Times 0.5 it is the lerp factor, so the factor
    /// reaches 1 at 2 seconds.
    /// </summary>
    float lerpTime = 0;
    /// <summary>
    /// Timestamp of the previous fade frame, used to add only the newly elapsed time to lerpTime.
    /// </summary>
    float last_LerpTime = 0;
    /// <summary>
    /// Alpha target: 1 to show, 0 to hide. A target of 0 also makes Update scale the panels to zero
    /// when the fade ends.
    /// </summary>
    float targetValue = 0;
    /// <summary>
    /// 控件的按钮与方法
    /// </summary>
    public void Init_button()
    {
        // ButtonListener clears each button's runtime listeners before adding one, so calling
        // Init_button again replaces the handlers instead of stacking them.
        foreach (Button btn in home_Btns)
        {
            ButtonListener(btn, () => { Back_home();});
        }
        foreach (Button btn in itemBank_Btns)
        {
            ButtonListener(btn, () => { Access_ItemBank();});
        }
        foreach (Button btn in seePoint_Btns)
        {
            ButtonListener(btn, () => { Screen_Select();});
        }
        // Clicking the open selection panel itself also calls Screen_Select, which closes it
        // again.
        foreach (Transform tran in seePointSelects)
        {
            ButtonListener(tran.GetComponent<Button>(), () => { Screen_Select();});
        }
        foreach (Button btn in voice_Btns)
        {
            ButtonListener(btn, () => { Toggle_Voice();});
        }
        foreach (Button btn in BGM_Btns)
        {
            ButtonListener(btn, () => { Toggle_BGM();});
        }
        foreach (Button btn in trigger_Btn)
        {
            // Passes the trigger button's transform, whose parent must contain the "Play_Ctrl"
            // panel that PlayCtrl_Trigger looks up.
            ButtonListener(btn, () => { PlayCtrl_Trigger(btn.transform); });
        }
        foreach (Button btn in play_Btns)
        {
            ButtonListener(btn, () => { PlayPause_Ctrl();});
        }
        foreach (Button btn in next_Btns)
        {
            ButtonListener(btn, () => { PlayNextAction();});
        }
        foreach (Button btn in previous_Btns)
        {
            ButtonListener(btn, () => { PlayPreviousAction();});
        }
        foreach (Button btn in fast_Btns)
        {
            // +1 and -1 are speed steps handed to GameManager; the multiplier it returns becomes
            // the label text.
            ButtonListener(btn, () => { ChangePlaySpeed(1);});
        }
        foreach (Button btn in slow_Btns)
        {
            ButtonListener(btn, () => { ChangePlaySpeed(-1);});
        }

        // Resets the toggles so the first trigger click shows the play panel and the first
        // viewpoint click opens the selection.
        isTriggerPlayControl = false;
        isCanOpenSeePointPage = true;
    }

    //传入控制器当前行动序列
    public void setNowActionIndex(int nowindex)
    {
        NowActionIndex = nowindex;
    }

    //传入显示或隐藏按钮
    public void ShowOrCloseTiku(string showorclose)
    {
        // Only "0" and "1" are recognised; any other string leaves the item bank buttons as they
        // are.
        if (showorclose == "0")
        {
            foreach (Button btn in itemBank_Btns)
            {
                btn.gameObject.SetActive(false);
            }
        }
        if (showorclose == "1")
        {
            foreach (Button btn in itemBank_Btns)
            {
                btn.gameObject.SetActive(true);
            }
        }
    }

    //加载视角按钮，修改实际应用，传入模型视点数组对象
    public IEnumerator Load_ModelView(ViewPointData[] m_actionData,Sprite btnimage)
    {
        // If either array is null nothing is built and the transform lock stays as it was, but the
        // coroutine still yields once.
        if (m_BtnDatas !=null && m_actionData != null)
        {
            //得到视图数量
            var viewButtonCount = m_actionData.Length;
            // The array must hold at least one element. Element 0 becomes the default view and
            // gets no button; buttons are made for indices 1 to Length-1.
            defaultViewData = m_actionData[0];
            foreach (var item in m_BtnDatas)
            {
                //首先清除已存在的按钮预设物体
                if (item.btnParent.childCount > 0)
                {
                    foreach (Transform tran in item.btnParent.transform)
                    {
                        Destroy(tran.gameObject);
                    }
                }
                // Example: 4 views give buttons named "1" to "3" and a container height of
                // 3*btnHeight. With a single view only the default exists, so the viewpoint
                // buttons are hidden.
                if (m_actionData.Length > 1)
                {
                    //改为显示视角按钮
                    ShowOrCloseView(true);
                    //添加按钮容器的长度
                    item.btnParent.GetComponent<RectTransform>().sizeDelta = new Vector2(
                        item.btnParent.GetComponent<RectTransform>().sizeDelta.x, item.btnHeight*(viewButtonCount-1));
                    //生成预设的按钮物体
                    for (int i = 1; i < viewButtonCount; i++)
                    {
                        // The prefab must have children named "Image" and "Text" and a SeeViewData
                        // component, or the lines below fail.
                        var view_Btn = Instantiate(item.btnPrefab);
                        view_Btn.name = i.ToString();
                        view_Btn.transform.SetParent(item.btnParent);
                        view_Btn.transform.localScale = Vector3.one;
                        view_Btn.transform.localRotation = Quaternion.Euler(Vector3.zero);
                        view_Btn.transform.FindChild("Image").GetComponent<Image>().sprite = btnimage;
                        view_Btn.transform.FindChild("Text").GetComponent<Text>().text = "视角" + i.ToString();
                        view_Btn.GetComponent<SeeViewData>().ViewPD = m_actionData[i];
                        //给预设绑定事件
                        EventTriggerListener.Get(view_Btn).onClick = ScreenPoint_Select;
                    }
                }
                else
                {
                    //隐藏视角按钮
                    ShowOrCloseView(false);
                }
                
            }
            // The model's transform lock is released only after every container has been rebuilt.
            GameManager._Instance.ChangeTransLock(false);
            Debug.Log("==ChangeTransLock==");
        }
        yield return 1;
    }
    //传入显示或关闭视角按钮事件
    public void ShowOrCloseView(bool showorclose)
    {
        // Along with showing or hiding the viewpoint buttons, moves the HomePageControl switch
        // button and the item bank buttons to match. The moves sit inside the loop, so an empty
        // seePoint_Btns array skips them.
        if (showorclose == false)
        {
            for (int i = 0; i < seePoint_Btns.Length; i++)
            {
                seePoint_Btns[i].gameObject.SetActive(false);
                FindObjectOfType<HomePageControl>().ChangeSwitchBtnPos(false);
                ChangeTikuBtnPos(false);
            }
        }
        if (showorclose == true)
        {
            for (int i = 0; i < seePoint_Btns.Length; i++)
            {
                seePoint_Btns[i].gameObject.SetActive(true);
                FindObjectOfType<HomePageControl>().ChangeSwitchBtnPos(true);
                ChangeTikuBtnPos(true);
            }
        }

    }

    private void ButtonListener(Button btn, UnityEngine.Events.UnityAction action)
    {
        // Clearing first means each button ends up with exactly one listener added from code.
        btn.onClick.RemoveAllListeners();
        btn.onClick.AddListener(action);
    }

    /// <summary>
    /// 重置or初始化知识点页面的控件
    /// </summary>
    public void Reset_KnowPage()
    {
        // Puts the page back to its starting state and replays the action. The play sprite is
        // restored, the Play_Ctrl panels are scaled to zero, and speed and GameManager are reset.
        // The model then moves back to the default view from Load_ModelView and NowActionIndex
        // plays again.
        foreach (var pbtn in play_Btns)
        {
            pbtn.transform.GetComponent<Image>().sprite = play_Spr;
        }
        foreach (var tbtn in trigger_Btn)
        {
            playSelect = tbtn.transform.parent.FindChild("Play_Ctrl");
            playSelect.localScale = Vector3.zero;
        }
        isTriggerPlayControl = false;
        foreach (var tranNoe in rateShows)
        {
            tranNoe.localScale = Vector3.one;
        }
        ResetPlaySpeed();
        GameManager._Instance.Reset();

        StartCoroutine(GameManager._Instance.SetModelTransfromPos(false, defaultViewData.m_AngleVector, defaultViewData.m_PosVector));
        GameManager._Instance.PlayAction(NowActionIndex);
        isActionOverShow = false;
    }

    private void Access_ItemBank()
    {
    }

    //返回主页后的操作
    private void Back_home()
    {
        // Leaving for the home page: stops the action via GameManager, resets speed and clears the
        // action-over state.
        GameManager._Instance.Back_Home();
        ResetPlaySpeed();
        isActionOverShow = false;
        //隐藏知识讲解界面的按钮
        foreach (var bbtn in trigger_Btn)
        {
            // Forcing the flag true makes PlayCtrl_Trigger take its hide branch. That branch also
            // needs isActionOverShow false, which is why it is cleared above first.
            isTriggerPlayControl = true;
            PlayCtrl_Trigger(bbtn.transform);
        }
        foreach (var pbtn in play_Btns)
        {
            pbtn.transform.GetComponent<Image>().sprite = play_Spr;
        }
    }


    //播放控制器，出现/隐藏
    private void PlayCtrl_Trigger(Transform playCtr)
    {
        // Toggle. The show branch scales "Play_Ctrl" up, restarts the 3-second auto-hide count and
        // fades toward alpha 1. The hide branch fades toward 0, but it is skipped while
        // isActionOverShow holds so that the replay panel stays visible.
        if(!isTriggerPlayControl)
        {
            playSelect = playCtr.parent.FindChild("Play_Ctrl");
            isTriggerPlayControl = true;
            playSelect.localScale = Vector3.one;
            // Seeds Update's real-time accumulation of waitTime, so time from before the panel
            // opened is not counted.
            m_LastTime = Time.realtimeSinceStartup;

            waitTime = 0;
            isCanShowOrHidePlayCtrl = true;
            last_LerpTime = Time.realtimeSinceStartup;
            targetValue = 1;
            lerpTime = 0;
        }
        else if(isTriggerPlayControl && !isActionOverShow)
        {
            isTriggerPlayControl = false;
            isCanShowOrHidePlayCtrl = true;
            last_LerpTime = Time.realtimeSinceStartup;
            targetValue = 0;
            lerpTime = 0;
        }
    }
    //改变播放控制器的显示和关闭
    private void CloseOrOpenPlayCtrl(Vector3 vecScale)
    {
        for (int i = 0,playLength=play_Ctrls.Length; i < playLength; i++)
        {
            play_Ctrls[i].localScale = vecScale;
        }
    }

    /// <summary>
    /// Runs before a next/previous step. It starts the fade-out, resets speed, and restores the
    /// fast/slow buttons that WhenActionEndShowPlayControl hid. It also clears the action-over
    /// state.
    /// </summary>
    public void WhenClickModelBtn()
    {
        foreach (var pbtn in play_Btns)
        {
            pbtn.transform.GetComponent<Image>().sprite = play_Spr;
        }
        isCanShowOrHidePlayCtrl = true;
        last_LerpTime = Time.realtimeSinceStartup;
        targetValue = 0;
        lerpTime = 0;
        isTriggerPlayControl = false;
        foreach (var rTran in rateShows)
        {
            rTran.localScale = Vector3.one;
        }
        ResetPlaySpeed();
        foreach (var item in fast_Btns)
        {
            item.transform.localScale = Vector3.one;
        }
        foreach (var item in slow_Btns)
        {
            item.transform.localScale = Vector3.one;
        }
        isActionOverShow = false;
    }

    //播放控制器界面，前进动作
    private void PlayNextAction()
    {
        // GameManager decides whether a forward step is allowed. If not, the speed labels show tip
        // for one second and RevertTip then restores lastTip.
        if (GameManager._Instance.IsBackshowOrHideBtn(1))
        {
            WhenClickModelBtn();
            GameManager._Instance.PlayNextAction();
        }
        else
        {
            foreach (var nItem in rateShows)
            {
                nItem.GetChild(0).GetComponent<Text>().text = tip;
            }
            // Invoke calls by method name, so RevertTip must keep that exact name.
            this.Invoke("RevertTip",1);
        }
    }

    //还原播放提示
    private void RevertTip()
    {
        foreach (var nItem in rateShows)
        {
            nItem.GetChild(0).GetComponent<Text>().text = lastTip;
        }
    }
    //播放控制器界面，后退动作
    private void PlayPreviousAction()
    {
        if (GameManager._Instance.IsBackshowOrHideBtn(-1))
        {
            WhenClickModelBtn();
            GameManager._Instance.PlayPreviousAction();
        }
        else
        {
            foreach (var nItem in rateShows)
            {
                nItem.GetChild(0).GetComponent<Text>().text = tip;
            }
            this.Invoke("RevertTip", 1);
        }
    }

   
    //播放/暂停动作
    private void PlayPause_Ctrl()
    {
        // In normal play this toggles GameManager's stop state. A true result gives the buttons
        // pause_Spr and hides the speed labels; false gives play_Spr and shows them.
        if (!isActionOverShow)
        {
            if (GameManager._Instance.ToggleStop())
            {
                foreach (var pbtn in play_Btns)
                {
                    pbtn.transform.GetComponent<Image>().sprite = pause_Spr;
                }
                foreach (var rTran in rateShows)
                {
                    rTran.localScale = Vector3.zero;
                }
            }
            else
            {
                foreach (var pbtn in play_Btns)
                {
                    pbtn.transform.GetComponent<Image>().sprite = play_Spr;
                }
                foreach (var rTran in rateShows)
                {
                    rTran.localScale = Vector3.one;
                }
            }
            // Any play/pause click keeps the panel up for another 3 seconds.
            waitTime = 0;
        }
        else
        {
            // After an action has ended, the same button replays it. It goes back to idle and
            // plays NowActionIndex again, then hides the panel by scale and by fade, resets speed
            // and rearms the trigger toggle.
            isActionOverShow = false;
            GameManager._Instance.BackToIdle();
            GameManager._Instance.PlayAction(NowActionIndex);
            foreach (var pbtn in play_Btns)
            {
                pbtn.transform.GetComponent<Image>().sprite = play_Spr;
            }
            foreach (var bbtn in trigger_Btn)
            {
                playSelect = bbtn.transform.parent.FindChild("Play_Ctrl");
                playSelect.localScale = Vector3.zero;
            }
            foreach (var rTran in rateShows)
            {
                rTran.localScale = Vector3.one;
            }
            isCanShowOrHidePlayCtrl = true;
            last_LerpTime = Time.realtimeSinceStartup;
            targetValue = 0;
            lerpTime = 0;
            ResetPlaySpeed();
            isTriggerPlayControl = false;
        }
    }

    //改变视频的播放速度
    private void ChangePlaySpeed(int index)
    {
       // The label is built from the returned multiplier, e.g. 1.5 gives "1.5x". It is also saved
       // in lastTip so a tip flash restores it.
       float speedNo = GameManager._Instance.ChangePlaySpeed(index);
        lastTip = speedNo + "x";
        foreach (var rTran in rateShows)
        {
            rTran.GetChild(0).GetComponent<Text>().text = speedNo + "x";
        }
        waitTime = 0;
    }
    //重置视频的播放速度为x1
    private void ResetPlaySpeed()
    {
        // Also restores the play sprite and shows the speed labels, since a speed reset always
        // comes with leaving any paused look.
        GameManager._Instance.resetSpeed();
        lastTip = "1x";
        foreach (var rTran in rateShows)
        {
            rTran.GetChild(0).GetComponent<Text>().text = "1x";
        }
        foreach (var pbtn in play_Btns)
        {
            pbtn.transform.GetComponent<Image>().sprite = play_Spr;
        }
        foreach (var rTran in rateShows)
        {
            rTran.localScale = Vector3.one;
        }
    }

    //视频声音：开关
    private void Toggle_Voice()
    {
        // A true result from ToggleAudioMute selects the mute sprite; false selects the sound
        // sprite.
        if (GameManager._Instance.ToggleAudioMute())
        {
            ChangeButtonSprite(voice_Btns, m_Sprite_muteVoice);
        }
        else
        {
            ChangeButtonSprite(voice_Btns, m_Sprite_soundVoice);
        }
    }

    //动作的声音:开关
    private void Toggle_BGM()
    {
        // Same pattern as Toggle_Voice, for the BGM buttons and their sprites.
        if (GameManager._Instance.ToggleBGMMute())
        {
            ChangeButtonSprite(BGM_Btns, m_Sprite_muteBGM);
        }
        else
        {
            ChangeButtonSprite(BGM_Btns, m_Sprite_soundBGM);
        }
    }

    //视角选择:开关
    private void Screen_Select()
    {
        // Alternates on each call: the first opens the selection panels (scale one), the next
        // closes them.
        if (isCanOpenSeePointPage)
        {
            foreach (var item in seePointSelects)
            {
                item.localScale = Vector3.one;
            }
        }
        else
        {
            foreach (var item in seePointSelects)
            {
                item.localScale = Vector3.zero;
            }
        }

        isCanOpenSeePointPage = !isCanOpenSeePointPage;
    }
    private void ScreenPoint_Select(GameObject button)
    {
        // After a view is chosen the panels close and the flag is set so the next Screen_Select
        // opens them. The model then moves to the chosen view's angle and position.
        isCanOpenSeePointPage = true;
        foreach (var item in seePointSelects)
        {
            item.localScale = Vector3.zero;
        }

        var viewData = button.GetComponent<SeeViewData>().ViewPD;
        StartCoroutine(GameManager._Instance.SetModelTransfromPos(false, viewData.m_AngleVector, viewData.m_PosVector));
    }

    //改变按钮图片
    private void ChangeButtonSprite(Button[] buttons, Sprite sprite_Btn)
    {
        foreach (var btn in buttons)
        {
            btn.GetComponent<Image>().sprite = sprite_Btn;
        }
    }

    void Update()
    {
        //播放控制器
        if (isTriggerPlayControl && !isActionOverShow)
        {
            // Uses realtimeSinceStartup, so the auto-hide count is independent of Time.timeScale.
            var detaTime = Time.realtimeSinceStartup - m_LastTime;
            waitTime += detaTime;
            m_LastTime = Time.realtimeSinceStartup;
            // After 3 seconds without interaction, starts the same fade-out as the hide branch of
            // PlayCtrl_Trigger.
            if (waitTime >= 3)
            {
                isTriggerPlayControl = false;
                isCanShowOrHidePlayCtrl = true;
                last_LerpTime = Time.realtimeSinceStartup;
                targetValue = 0;
                lerpTime = 0;
            }
        }
        //平滑渐变
        if (isCanShowOrHidePlayCtrl)
        {
            var detaTime = Time.realtimeSinceStartup - last_LerpTime;
            // lerpTime grows by the real time elapsed since the last frame, so the fade takes 2
            // seconds.
            lerpTime += detaTime;
            last_LerpTime = Time.realtimeSinceStartup;
            for (int i = 0, playLength = play_Ctrls.Length; i < playLength; i++)
            {
                // Lerps from the current alpha with factor lerpTime*0.5, which Mathf.Lerp clamps
                // to 1. At lerpTime 1 a frame moves halfway to the target; at 2 it lands on the
                // target.
                play_Ctrls[i].GetComponent<CanvasGroup>().alpha = Mathf.Lerp(play_Ctrls[i].GetComponent<CanvasGroup>().alpha,targetValue,lerpTime*0.5f);
            }
            // When a fade-out finishes, the panels are scaled to zero and the fast/slow buttons
            // are put back to full scale for the next time the panel appears.
            if (lerpTime >= 2)
            {
                isCanShowOrHidePlayCtrl = false;
                if (targetValue <= 0)
                {
                    CloseOrOpenPlayCtrl(Vector3.zero);
                    foreach (var item in fast_Btns)
                    {
                        item.transform.localScale = Vector3.one;
                    }
                    foreach (var item in slow_Btns)
                    {
                        item.transform.localScale = Vector3.one;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only the x of each item bank button's anchored position changes; y is kept.
    /// </summary>
    public void ChangeTikuBtnPos(bool ShowOrHide)
    {
        if (ShowOrHide == false)
        {
            foreach (var item in itemBank_Btns)
            {
                item.gameObject.GetComponent<RectTransform>().anchoredPosition =
                    new Vector2(tikuPosx.PosxNoSeePoint, item.gameObject.GetComponent<RectTransform>().anchoredPosition.y);
            }
            
        }
        if (ShowOrHide == true)
        {
            foreach (var item in itemBank_Btns)
            {
                item.gameObject.GetComponent<RectTransform>().anchoredPosition =
                    new Vector2(tikuPosx.PosxHaveSeePoint, item.gameObject.GetComponent<RectTransform>().anchoredPosition.y);
            }
        }
    }

    //行为结束后出现播放按钮
    public void WhenActionEndShowPlayControl()
    {
        // The guard makes this run once per action end. Clearing isTriggerPlayControl first makes
        // PlayCtrl_Trigger take its show branch for each active trigger. With isActionOverShow
        // set, Update stops counting waitTime, so the panel stays with the speed labels blanked
        // and the fast/slow buttons hidden.
        if (!isActionOverShow)
        {
            isActionOverShow = true;
            isTriggerPlayControl = false;
            foreach (var btn in trigger_Btn)
            {
                if (btn.gameObject.activeInHierarchy)
                {
                    PlayCtrl_Trigger(btn.transform);
                }
            }
            foreach (var pbtn in play_Btns)
            {
                pbtn.transform.GetComponent<Image>().sprite = pause_Spr;
            }
            lastTip = string.Empty;
            foreach (var rTran in rateShows)
            {
                rTran.GetChild(0).GetComponent<Text>().text = string.Empty;
            }
            foreach (var item in fast_Btns)
            {
                item.transform.localScale = Vector3.zero;
            }
            foreach (var item in slow_Btns)
            {
                item.transform.localScale = Vector3.zero;
            }
            isTriggerPlayControl = true;
        }
    }
    public void HasDoSwitch(bool ishomepage)
    {
        // When the page switches away from the home page while an action is over, the flag is
        // cleared so the guard in WhenActionEndShowPlayControl lets it show the replay panel
        // again.
        if (ishomepage == false && isActionOverShow)
        {
            isActionOverShow = false;
            WhenActionEndShowPlayControl();
        }
    }
}

/*
 * Reacts to trigger colliders by name. IsDogTrigger_1 saves the current animation name and path
 * speed, then applies nowAnim and huaSpeed; IsDogTrigger_2 restores the saved pair.
 * DogPath_Trigger moves the model onto the PathCtrl path of that trigger, plays it if flagged, and
 * stops the old path.
 */
using UnityEngine;

public class TriggerChange : MonoBehaviour {

    public string nowAnim;
    public float huaSpeed = 0;
    public MagicModelSystem m_MagicModelSystem;

    /// <summary>
    /// Filled by IsDogTrigger_1; if IsDogTrigger_2 is hit first, the default values (null name,
    /// speed 0) are applied.
    /// </summary>
    string lastEventName;
    float lastSpeed;

    void OnTriggerEnter(Collider triggerObj)
    {
        //碰撞到触发的小狗跑步
        if (triggerObj.name == "IsDogTrigger_1"){
            lastEventName = m_MagicModelSystem.AnimationSystem.EventAniName;
            lastSpeed = m_MagicModelSystem.PathSystem.Path.pathSpeed;
            m_MagicModelSystem.AnimationSystem.EventAniName = nowAnim;
            m_MagicModelSystem.PathSystem.Path.pathSpeed = huaSpeed;
            GetComponent<Animation>().CrossFade(nowAnim);
        }
        else if (triggerObj.name == "IsDogTrigger_2")
        {
            m_MagicModelSystem.AnimationSystem.EventAniName = lastEventName;
            m_MagicModelSystem.PathSystem.Path.pathSpeed = lastSpeed;
            GetComponent<Animation>().CrossFade(lastEventName);
        }
        else if (triggerObj.name == "DogPath_Trigger")
        {
            //这个触发器的父级身上的跑道赋予当前跑道

            CameraPathBezierAnimator lastPath = m_MagicModelSystem.PathSystem.Path;
            // The old path is captured above and stopped only after the new path is assigned and
            // possibly started.
            PathCtrl currPath = triggerObj.transform.GetComponent<PathCtrl>();
            //赋予
            m_MagicModelSystem.PathSystem.Path = currPath.nowPath;

            //判断如果需要播放
            if (currPath.isNeedPlay)
            {
                currPath.nowPath.Play();
            }
            //停止上一个跑道
            lastPath.Stop();
        }
    }
}

/*
 * Steps through an inspector-configured list of animation entries, one entry per call to
 * SetPlayAnimation, and wraps back to the first entry after the last. Each entry is pushed into
 * the model system: the animation name, the orbit time, the radius and the circle count, plus an
 * optional action clip and an optional narration clip for two audio sources. When an entry lists
 * effect indices, all delayed events are switched off first and then only the listed ones are
 * enabled for collider triggering. Start must run before the first call, because it sets the count
 * and cursor and fills any missing references from the parent.
 */
using UnityEngine;
using System;

public class AniPlayCtrl : MonoBehaviour {

    /// <summary>
    /// 依次播放的动画数据
    /// </summary>
    public AniPlayCtrl.PlayAnimData[] m_PlayAnimDatas;
    /// <summary>
    /// Length of m_PlayAnimDatas cached once in Start; assigning a different array later leaves
    /// this value unchanged.
    /// </summary>
    int animationCount;
    int currentCount;

    public MagicModelSystem m_MagicModelSystem;
    public AudioSource m_EventAudio;
    public AudioSource m_TeachAudio;

	// Use this for initialization
	void Start () {
        if (m_PlayAnimDatas != null)
        {
            animationCount = m_PlayAnimDatas.Length;
        }
        // Starts at -1 so that the first increment in SetPlayAnimation selects index 0.
        currentCount = -1;

        if (m_MagicModelSystem == null)
        {
            // Fallbacks come from the parent object; the two audio sources are looked up by the
            // child names EventAudio and TeachAudio.
            m_MagicModelSystem = transform.parent.GetComponent<MagicModelSystem>();
        }
        if (m_EventAudio == null)
        {
            m_EventAudio = transform.parent.FindChild("EventAudio").GetComponent<AudioSource>();
        } 
        if (m_TeachAudio == null)
        {
            m_TeachAudio = transform.parent.FindChild("TeachAudio").GetComponent<AudioSource>();
        }
	}

    //播放动画
    public void SetPlayAnimation( )
    { 
        currentCount++;
        // Wraps the cursor: with 3 entries, successive calls select 0, 1, 2, 0, 1 and so on.
        if (currentCount > animationCount - 1)
        {
            currentCount = 0;
        }
        AniPlayCtrl.PlayAnimData data = m_PlayAnimDatas[currentCount];

        //将数据赋予模型系统
        //set动画
        m_MagicModelSystem.AnimationSystem.EventAniName = data.m_Anim;
        //替换绕物的时间
        m_MagicModelSystem.RotateAroundSystem.RotateAroundTime = data.m_PlayTime;
        //替换绕物的半径
        m_MagicModelSystem.RotateAroundSystem.Radius = data.m_Radius;
        //替换绕物的圈数
        m_MagicModelSystem.RotateAroundSystem.RotateAroundCirle = data.m_RotateCirle;

        //替换动作音效
        if (data.m_ActionClip != null)
        {
            // A null clip in the entry leaves the source's current clip in place, so it carries
            // over from the previous entry.
            m_EventAudio.clip = data.m_ActionClip;
        }

        //替换讲解音效
        if (data.m_TeachClip != null)
        {
            m_TeachAudio.clip = data.m_TeachClip;
        }

        //是否显示特效
        if (data.showIndexs != null)
        {
            //清理特效
            EventClear();

            for (int i = 0; i < data.showIndexs.Length; i++)
            {
                // Each index refers to a position in TimeDelayEventSystem; after the clear above,
                // only these events trigger.
                m_MagicModelSystem.TimeDelayEventSystem[data.showIndexs[i]].IsTriggerOnCollider = true;
            }
        }
    }


    //清理特效
    void EventClear()
    {
        // Turns collider triggering off on every delayed event; a null array is skipped.
        if (m_MagicModelSystem.TimeDelayEventSystem != null)
        {
            int count = m_MagicModelSystem.TimeDelayEventSystem.Length;
            for (int i = 0; i < count; i++)
            {
                m_MagicModelSystem.TimeDelayEventSystem[i].IsTriggerOnCollider = false;
            }
        }
    }

    /// <summary>
    /// Serializable so that arrays of entries can be edited in the inspector.
    /// </summary>
    [Serializable]
    public class PlayAnimData
    {
        /// <summary>
        /// 动画字段
        /// </summary>
        public string m_Anim;
        /// <summary>
        /// 动作音效
        /// </summary>
        public AudioClip m_ActionClip;
        /// <summary>
        /// 讲解音效
        /// </summary>
        public AudioClip m_TeachClip;
        /// <summary>
        /// 绕物时间
        /// </summary>
        public float m_PlayTime;
        /// <summary>
        /// 绕物半径
        /// </summary>
        public float m_Radius;
        /// <summary>
        /// 绕物圈数
        /// </summary>
        public float m_RotateCirle;
        /// <summary>
        /// 显示特效的位置
        /// </summary>
        public int[] showIndexs;
    }
}

/*
 * Loops random actions. Each round stops the previous entry's audio and pauses its path, then
 * picks a random PlayAnimaData. The chosen entry's animation plays immediately, along with its
 * optional sound and path. The next round is scheduled after animTime multiplied by a random
 * factor, and the loop starts only if animDatas is assigned at Start.
 */
using UnityEngine;
using System;

public class PlayAICtrl : MonoBehaviour {

    public Animation m_Anim;
    public AudioSource m_playAudio;
    public PlayAnimaData[] animDatas;
    /// <summary>
    /// The entry that is currently running; PausePathAndStopAudio clears it to null before the next
    /// pick.
    /// </summary>
    PlayAnimaData animData;

    // Use this for initialization
    void Start () {
        if (animDatas != null)
        {
            PlayNextAnim();
        }
	}

    //播放下一个动作
    void PlayNextAnim()
    {
        PausePathAndStopAudio();
        // The integer Random.Range excludes its upper bound, so every index from 0 to Length-1 can
        // be chosen.
        int i = UnityEngine.Random.Range(0,animDatas.Length); 
        
            // ts is drawn from minRadom up to but excluding maxRadom; with the defaults 1 and 2 it
            // is always 1. The wait before the next round is animTime times ts, so animTime 2.5
            // with ts 3 gives 7.5 seconds.
            animData = animDatas[i];
            //取一个随机系数
            int ts = UnityEngine.Random.Range(animData.minRadom, animData.maxRadom);
            //播放动作
            m_Anim.PlayQueued(animData.animStr, QueueMode.PlayNow);

            //如果有播放音效
            if (animData.playAudio != null)
            {
                m_playAudio.clip = animData.playAudio;
                m_playAudio.Play();
            }

            //如果有跑道
            if (animData.animPath != null)
            {
                animData.animPath.Play();
            }


            //在动画时间结束后调用方法
            Invoke("PlayNextAnim", animData.animTime * ts);
    }

    #region 停止或暂停路径的方法
    void PausePathAndStopAudio()
    {
        //暂停动物路径
        if (animData != null && animData.animPath != null && animData.animPath.isPlaying)
        {
            // Only a path that is playing is paused.
            animData.animPath.Pause();
        }

        if (m_playAudio != null)
        {
            m_playAudio.Stop();
        }
        animData = null;
    }
    #endregion
    //播放数据类
    [Serializable]
    public class PlayAnimaData
    {
        /// <summary>
        /// 动画种类
        /// </summary>
        public string animStr;
        /// <summary>
        /// 动画剪辑
        /// </summary>
        public AudioClip playAudio;
        /// <summary>
        /// 单段动画时间
        /// </summary>
        public float animTime;
        /// <summary>
        /// 跑道
        /// </summary>
        public CameraPathBezierAnimator animPath;
        /// <summary>
        /// 动画随机段
        /// </summary>
        public int minRadom = 1;
        /// <summary>
        /// Exclusive upper bound for the multiplier ts.
        /// </summary>
        public int maxRadom = 2;
    }
}

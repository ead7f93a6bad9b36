/*
 * Holds per-point data fields and plays an audio clip on the point's own AudioSource.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ScenePoint : MonoBehaviour {

    public string buttonID;
    /// <summary>
    /// 标记Id，跳转ar需要使用
    /// </summary>
    public string markId;
    /// <summary>
    /// 图片纹理集合
    /// </summary>
    public Texture[] TextureList;

    //新增loading字段
    public string loading_caption;
    public string loading_animation;
    public string loading_sound;
    public AudioSource m_aduio;

    public string imageScale;

    //音频文件名，播放音频用
    public string audio_path;

    //给uv的点赋上声音
    public void SetAudioClip(AudioClip audioClip)
    {
        // The source is looked up only here, so play has something to play only after this call or
        // an inspector assignment; a null clip keeps the current one.
        m_aduio = GetComponent<AudioSource>();
        if (m_aduio != null && audioClip != null)
        {
            m_aduio.clip = audioClip;
            ADLog.Log("audioClip222" + audioClip.name); 
        }  
    }

    public void play()
    {
        ADLog.Log("audio");
        if (m_aduio != null)
        {
            m_aduio.Play(); 
        }
    }


}

using UnityEngine;

public class YanHuaCtrl : MonoBehaviour {

    public ParticleSystem m_YanHuaSys;
    public AudioSource m_YanHuaAudio;
    /// <summary>
    /// 停留时间
    /// </summary>
    public float playTime;
    /// <summary>
    /// 洒水间隔最小时间
    /// </summary>
    public float minPauseTime;
    /// <summary>
    /// 洒水间隔最大时间
    /// </summary>
    public  float MaxPauseTime;

    // Use this for initialization
	void Start () {
        // Starting with a pause delays the first burst randomly, after which play and pause
        // alternate through Invoke indefinitely.
        PauseYanHua();
	}

    //播放
    void PlayYanHua()
    {
        m_YanHuaSys.Play();
        m_YanHuaAudio.Play();
        Invoke("PauseYanHua",playTime);
    }

    //暂停
    void PauseYanHua()
    {
        // The float Random.Range can return either bound.
        float time = Random.Range(minPauseTime,MaxPauseTime);
        m_YanHuaSys.Stop();
        m_YanHuaAudio.Stop();
        Invoke("PlayYanHua",time);
    }

}

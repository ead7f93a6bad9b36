/*
 * Plays a named sound at full volume, startTime seconds after Start, through the SoundControl on
 * the object named Sound; disabling the component before then cancels the pending play.
 */
using UnityEngine;

public class PlayEffectSoundByTime : MonoBehaviour {

    private GameObject sound;
    private SoundControl m_soundcontrol;
    public float startTime;
    public string soundName;

	// Use this for initialization
	void Start () {
	    sound = GameObject.Find("Sound");
        m_soundcontrol = sound.GetComponent<SoundControl>();
        Invoke("PlaySound",startTime);
	}

    void OnDisable()
    {
        CancelInvoke("PlaySound");
    }
    
    void PlaySound()
    {
        m_soundcontrol.setSoundVolumeByName(soundName,1f);
        m_soundcontrol.soundPlayByName(soundName);
    } 

}

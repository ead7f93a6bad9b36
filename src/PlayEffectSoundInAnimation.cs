/*
 * Plays a named sound at full volume, or stops it, through the SoundControl found at Start on the
 * object named Sound; both methods rely on Start having run.
 */
using UnityEngine;

public class PlayEffectSoundInAnimation : MonoBehaviour {

    private GameObject sound;
    private SoundControl m_soundcontrol;
    
    public string soundName;

	// Use this for initialization
	void Start () {
	    sound = GameObject.Find("Sound");
        m_soundcontrol = sound.GetComponent<SoundControl>();
	}


    void PlaySound()
    {
        m_soundcontrol.setSoundVolumeByName(soundName, 1f);
        m_soundcontrol.soundPlayByName(soundName);
    }

    void StopSound()
    {
        m_soundcontrol.soundStopByName(soundName);
    }
}

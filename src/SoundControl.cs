using UnityEngine;

/// <summary>
/// The app's sounds, on the scene object "Sound": one AudioSource per clip of soundClips, reached
/// by index (the tips: 5 page recognised, 6 guide, 7-9 reminders, 13 scan loop) or by clip name
/// (the effect sounds of the model scripts).
/// </summary>
public class SoundControl : MonoBehaviour
{
	public AudioClip[] soundClips;

	private AudioSource[] soundSources;

	void Awake()
	{
		soundSources = new AudioSource[soundClips.Length];
		for (int i = 0; i < soundClips.Length; i++)
		{
			soundSources[i] = gameObject.AddComponent<AudioSource>();
			soundSources[i].playOnAwake = false;
			soundSources[i].clip = soundClips[i];
		}
	}

	public void soundPlayByIndex(int index)
	{
		soundSources[index].Play();
	}

	public void soundStopByIndex(int index)
	{
		soundSources[index].Stop();
	}

	public void setSoundLoopByIndex(int index, bool isLoop)
	{
		soundSources[index].loop = isLoop;
	}

	public void soundPlayByName(string soundName)
	{
		foreach (AudioSource source in soundSources)
		{
			if (source.clip.name.Equals(soundName))
			{
				source.Play();
			}
		}
	}

	public void soundStopByName(string soundName)
	{
		foreach (AudioSource source in soundSources)
		{
			if (source.clip.name.Equals(soundName))
			{
				source.Stop();
			}
		}
	}

	public void setSoundVolumeByName(string soundName, float volume)
	{
		foreach (AudioSource source in soundSources)
		{
			if (source.clip.name.Equals(soundName))
			{
				source.volume = volume;
			}
		}
	}

	//模型上所有的声音（包括隐藏的部分）设置音量，0为静音
	public static void setSoundVolumeByModel(GameObject model, float volume)
	{
		foreach (AudioSource source in model.GetComponentsInChildren<AudioSource>(true))
		{
			source.volume = volume;
		}
	}
}

using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Plays the movie files of Movies on a screen object: PlayMovie starts the chosen movie (if its
/// file exists) on the screen's material; its time runs on while this component is enabled,
/// until Pause or Stop. There is no decoder behind it, so a movie ends only when stopped.
/// </summary>
public class MoviePlayer : MonoBehaviour
{
	[System.Serializable]
	public class Movie
	{
		public string MovieFile;
	}

	public List<Movie> Movies = new List<Movie> { new Movie() };
	public bool loop = false;
	//当前视频播放的时间（秒）
	public float movieTime = 0f;

	private int movieIndex = 0;
	private Transform movieScreen;
	private bool isPlaying = false;

	public void Set_PlayMovie(int index, Transform screen)
	{
		movieIndex = index;
		movieScreen = screen;
	}

	public void PlayMovie()
	{
		string movieFile = Movies[movieIndex].MovieFile;
		movieTime = 0f;
		isPlaying = File.Exists(movieFile);
		if (isPlaying)
		{
			Texture2D movieTexture = new Texture2D(2, 2);
			movieTexture.name = Path.GetFileNameWithoutExtension(movieFile);
			movieScreen.GetComponent<Renderer>().material.mainTexture = movieTexture;
		}
		else
		{
			Debug.LogError("MoviePlayer: cannot open " + movieFile);
		}
	}

	public void Play()
	{
		isPlaying = true;
	}

	public void Pause()
	{
		isPlaying = false;
	}

	public void Stop()
	{
		isPlaying = false;
		movieTime = 0f;
	}

	void Update()
	{
		if (isPlaying)
		{
			movieTime += Time.deltaTime;
		}
	}
}

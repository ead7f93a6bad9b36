using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Plays the movie files of Movies on a screen object through the tracker library's movie player
/// (milpc.MIL_MoviePlayer*, one player for the whole app, whose status is a VideoStatus):
/// PlayMovie opens the chosen movie with the loop setting and puts its picture on the screen's
/// material; a file the player cannot open leaves the screen without a picture.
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

	private int movieIndex = 0;
	private Transform movieScreen;

	public void Set_PlayMovie(int index, Transform screen)
	{
		movieIndex = index;
		movieScreen = screen;
	}

	public void PlayMovie()
	{
		string movieFile = Movies[movieIndex].MovieFile;
		milpc.MIL_MoviePlayerPlayFile(movieFile, loop);
		Texture2D movieTexture = null;
		if (milpc.MIL_MoviePlayerGetStatus() != (int)VideoStatus.VID_STATUS_STOPPED)
		{
			movieTexture = new Texture2D(2, 2);
			movieTexture.name = Path.GetFileNameWithoutExtension(movieFile);
		}
		else
		{
			Debug.LogError("MoviePlayer: cannot open " + movieFile);
		}
		movieScreen.GetComponent<Renderer>().material.mainTexture = movieTexture;
	}

	public void Play()
	{
		milpc.MIL_MoviePlayerPlay();
	}

	public void Pause()
	{
		milpc.MIL_MoviePlayerPause();
	}

	public void Stop()
	{
		milpc.MIL_MoviePlayerStop();
	}
}

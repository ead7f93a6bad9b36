using UnityEngine;

/// <summary>
/// On the video plane that lies over the tracked page (GameControl.videoGameObject): plays a
/// page's video on the plane through the MoviePlayer beside it.
/// </summary>
public class MoviePlayTrackControl : MonoBehaviour
{
	private MoviePlayer moviePlayer
	{
		get
		{
			return GetComponent<MoviePlayer>();
		}
	}

	public void SetMoviesPath(string moviePath)
	{
		moviePlayer.Movies[0].MovieFile = moviePath;
	}

	public void startPlayMoive()
	{
		moviePlayer.Set_PlayMovie(0, transform);
		moviePlayer.PlayMovie();
	}

	public void openVideoPlane()
	{
		GetComponent<MeshRenderer>().enabled = true;
	}

	public void LoopMovie(bool isLoop)
	{
		moviePlayer.loop = isLoop;
	}

	public void stop()
	{
		moviePlayer.Stop();
	}

	public void resetMovie()
	{
		moviePlayer.Movies[0].MovieFile = string.Empty;
	}
}

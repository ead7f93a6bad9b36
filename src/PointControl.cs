using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using MiniJSON;
using UnityEngine;

/// <summary>
/// Hot points of a panorama book, on GameControl's object. A panorama button's points come from
/// &lt;book&gt;/panorama/&lt;button&gt;.json: {"image": panorama image, "points": [{"type": "scene" |
/// "video" | "website", "position": [x, y, z], ...}]}, paths relative to the book folder. A tap on
/// a point plays it (again: stops it); a scene point opens its button's panorama.
/// </summary>
public class PointControl : MonoBehaviour
{
	/// <summary>VR-glasses view: a website point shows the panorama loading view.</summary>
	public static bool isGlassMode = false;

	public string bookID = string.Empty;

	// Prefabs: ScenePoint with an AudioSource; VideoPoint with the children Plane (TweenScale) and
	// frame; WebsitePoint with the child Biao.
	public GameObject scenePoint, videoPoint, websitePoint;
	public MoviePlayer moviePlayer;

	List<GameObject> points = new List<GameObject>();

	string BookFolder
	{
		get { return GameGlobal.appPath + GameGlobal.defaultResourcePath + bookID + "/"; }
	}

	/// <summary>Shows the panorama of button buttonId with its points; a locked button is not opened.</summary>
	public void ReadButtonURL(string buttonId)
	{
		if (GameGlobal.m_panoramaControl.IsLockedBtn(buttonId))
		{
			GameInteraction.MsgGoToActiveView();
			return;
		}
		string path = BookFolder + "panorama/" + buttonId + ".json";
		Dictionary<string, object> button = File.Exists(path) ? Json.Deserialize(File.ReadAllText(path)) as Dictionary<string, object> : null;
		if (button == null)
		{
			GameInteraction.MsgIsNoData();
			return;
		}
		resetPara();
		StartCoroutine(BuildPoints(button));
	}

	IEnumerator BuildPoints(Dictionary<string, object> button)
	{
		if (button.ContainsKey("image"))
		{
			WWW image = new WWW("file://" + BookFolder + button["image"]);
			yield return image;
			GameGlobal.m_panoramaControl.panoSphere.GetComponent<Renderer>().material.mainTexture = image.texture;
		}
		List<object> list = button.ContainsKey("points") ? button["points"] as List<object> : null;
		foreach (object item in list ?? new List<object>())
		{
			Dictionary<string, object> data = (Dictionary<string, object>)item;
			string type = Read(data, "type");
			GameObject point = Instantiate(type == "scene" ? scenePoint : type == "video" ? videoPoint : websitePoint);
			point.transform.parent = transform;
			List<object> pos = (List<object>)data["position"];
			point.transform.position = new Vector3(Convert.ToSingle(pos[0]), Convert.ToSingle(pos[1]), Convert.ToSingle(pos[2]));
			points.Add(point);
			if (type == "scene")
			{
				ScenePoint scene = point.GetComponent<ScenePoint>();
				scene.buttonID = Read(data, "button_id");
				scene.audio_path = Read(data, "audio_path");
				point.AddComponent<BoxCollider>();
				if (scene.audio_path != string.Empty)
				{
					WWW audio = new WWW("file://" + BookFolder + scene.audio_path);
					yield return audio;
					scene.SetAudioClip(audio.audioClip);
				}
			}
			else if (type == "video")
			{
				moviePlayer.Movies.Add(new MoviePlayer.Movie { MovieFile = BookFolder + Read(data, "video_path") });
				point.GetComponent<VideoPoint>().SetMoviesPath(moviePlayer.Movies.Count - 1, moviePlayer);
			}
			else
			{
				point.GetComponent<WebsitePoint>().setUrl(Read(data, "url"));
			}
		}
	}

	static string Read(Dictionary<string, object> data, string key)
	{
		return data.ContainsKey(key) && data[key] != null ? data[key].ToString() : string.Empty;
	}

	/// <summary>A tap plays the point it hits, or stops it while it plays.</summary>
	void Update()
	{
		if (points.Count == 0 || Input.touchCount == 0 || Input.GetTouch(0).phase != TouchPhase.Began)
		{
			return;
		}
		RaycastHit hit;
		if (!Physics.Raycast(Camera.main.ScreenPointToRay(Input.GetTouch(0).position), out hit))
		{
			return;
		}
		IPoint point = hit.collider.GetComponent<IPoint>();
		ScenePoint scene = hit.collider.GetComponent<ScenePoint>();
		if (point != null)
		{
			if (point.isScriptBool)
			{
				point.Stop();
			}
			else
			{
				point.Play();
			}
		}
		else if (scene != null)
		{
			scene.play();
			ReadButtonURL(scene.buttonID);
		}
	}

	/// <summary>Stops and removes the points shown.</summary>
	public void resetPara()
	{
		StopAllCoroutines();
		foreach (GameObject point in points)
		{
			IPoint playing = point.GetComponent<IPoint>();
			if (playing != null && playing.isScriptBool)
			{
				playing.Stop();
			}
			// A tapped scene point leads here: its sound plays on into the new panorama.
			AudioSource sound = point.GetComponent<AudioSource>();
			if (sound != null && sound.isPlaying && sound.clip != null)
			{
				point.GetComponent<Collider>().enabled = false;
				Destroy(point, sound.clip.length);
			}
			else
			{
				Destroy(point);
			}
		}
		points.Clear();
		if (moviePlayer != null)
		{
			moviePlayer.Movies.Clear();
		}
	}
}

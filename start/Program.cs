using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// Runs the scene and reads commands from standard input, one a line:
///   &lt;Object&gt; &lt;Method&gt; [argument]   the host app's UnitySendMessage (the rest of the line is the argument)
///   camera &lt;image file&gt;          the tracker's camera now sees this file
///   tap &lt;x&gt; &lt;y&gt; | tap &lt;Object&gt;   a finger tap at a screen point, or on a named object
///   press &lt;Object&gt; | release     a finger put down and held on a named UI element, then lifted
///   drag &lt;x1&gt; &lt;y1&gt; &lt;x2&gt; &lt;y2&gt;     a one-finger drag
///   key &lt;name&gt;                   a key (a KeyCode name, e.g. G) pressed and released
///   frames &lt;n&gt; | wait &lt;seconds&gt;  run the scene
///   host missing|found &lt;page&gt;    whether the host has a page's data
///   host &lt;setting&gt; &lt;value&gt;      CommonPath, CommonPathPrefix, CurrentBookName, CurrentModelID,
///                               ResStoreRootPath, SuperColorEggs, NeedCloseAntiAliasing
///   show &lt;Object&gt;                the active objects under it (the first at its position), each
///                               with "hidden" if its renderer or UI image is off, the clips and sounds
///                               it plays, its picture (texture), a line's end point and a MoviePlayer's
///                               movie status
/// Lines starting with # are comments. The host's messages are printed as "[host] ...".
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		string dataRoot = Path.GetFullPath(args.Length > 0 ? args[0] : "example/data");
		Scene.Build(dataRoot);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#"))
			{
				continue;
			}
			Console.WriteLine("> " + line);
			Run(line);
		}
	}

	static void Run(string line)
	{
		string[] w = line.Split(' ');
		string rest = w.Length > 2 ? line.Substring(w[0].Length + w[1].Length + 2) : "";
		switch (w[0])
		{
			case "camera":
				Scene.munnarpc_set_camera(Path.GetFullPath(line.Substring(7)));
				break;
			case "frames":
				Engine.Frame(int.Parse(w[1]));
				break;
			case "wait":
				Engine.Run(float.Parse(w[1]));
				break;
			case "tap":
				if (w.Length == 3 && float.TryParse(w[1], out float x))
				{
					Engine.Tap(new Vector2(x, float.Parse(w[2])));
				}
				else
				{
					Tap(GameObject.Find(line.Substring(4)), line.Substring(4));
				}
				break;
			case "press":
				GameObject pressed = GameObject.Find(line.Substring(6));
				if (pressed == null || !Engine.Press(pressed))
				{
					Console.WriteLine("no active object " + line.Substring(6));
				}
				break;
			case "release":
				Engine.Release();
				Engine.Frame();
				break;
			case "drag":
				Vector2 from = new Vector2(float.Parse(w[1]), float.Parse(w[2])), to = new Vector2(float.Parse(w[3]), float.Parse(w[4]));
				Engine.TouchDown(from);
				Engine.Frame();
				for (int i = 1; i <= 5; i++)
				{
					Engine.TouchMove(Vector2.Lerp(from, to, i / 5f));
					Engine.Frame();
				}
				Engine.TouchUp();
				Engine.Frame();
				break;
			case "key":
				KeyCode key = (KeyCode)Enum.Parse(typeof(KeyCode), w[1], true);
				Engine.KeyDown(key);
				Engine.Frame();
				Engine.KeyUp(key);
				Engine.Frame();
				break;
			case "host":
				Host(w[1], rest);
				break;
			case "show":
				GameObject root = GameObject.Find(line.Substring(5));
				Console.Write(root == null ? "(none)\n" : Tree(root.transform, ""));
				break;
			default:
				// The host knows the book it opens.
				if (w[0] == "GameControl" && (w[1] == "LoadBookMarker" || w[1] == "LoadMagicGlass") && MiniJSON.Json.Deserialize(rest) is Dictionary<string, object> book && book.ContainsKey("book_id"))
				{
					Scene.Host.CurrentBookName = book["book_id"].ToString();
				}
				if (!Engine.SendMessage(w[0], w.Length > 1 ? w[1] : "", rest))
				{
					Console.WriteLine("no active object " + w[0]);
				}
				break;
		}
	}

	/// <summary>A tap on a UI element presses it; on anything else, a finger at its screen point.</summary>
	static void Tap(GameObject target, string name)
	{
		if (target == null)
		{
			Console.WriteLine("no active object " + name);
		}
		else if (target.GetComponent<RectTransform>() != null)
		{
			Engine.Click(target);
			Engine.Frame();
		}
		else
		{
			Vector3 p = UnityEngine.Camera.main.WorldToScreenPoint(target.transform.position);
			Engine.Tap(new Vector2(p.x, p.y));
		}
	}

	static void Host(string setting, string value)
	{
		HostActivity host = Scene.Host;
		switch (setting)
		{
			case "missing": host.MissingPages.Add(int.Parse(value)); break;
			case "found": host.MissingPages.Remove(int.Parse(value)); break;
			case "CommonPath": host.CommonPath = value ?? ""; break;
			case "CommonPathPrefix": host.CommonPathPrefix = value ?? ""; break;
			case "CurrentBookName": host.CurrentBookName = value ?? ""; break;
			case "CurrentModelID": host.CurrentModelID = value ?? ""; break;
			case "ResStoreRootPath": host.ResStoreRootPath = value ?? ""; break;
			case "SuperColorEggs": host.SuperColorEggs = value == "1"; break;
			case "NeedCloseAntiAliasing": host.NeedCloseAntiAliasing = value == "1"; break;
			default: Console.WriteLine("unknown host setting " + setting); break;
		}
	}

	static string Tree(Transform t, string indent)
	{
		StringBuilder sb = new StringBuilder(indent + t.name + (indent == "" ? " at " + t.position : "") + Hint(t.gameObject) + "\n");
		foreach (Transform child in t)
		{
			if (child.gameObject.activeSelf)
			{
				sb.Append(Tree(child, indent + "  "));
			}
		}
		return sb.ToString();
	}

	/// <summary>" (hidden)" when the object's renderer or UI image is off, the animation clip and sounds it plays, e.g. " (playing open, Tip5)",
	/// the texture on its material (" (picture page2)"), a line's end point and, on a MoviePlayer, the tracker library's movie status.</summary>
	static string Hint(GameObject go)
	{
		List<string> playing = new List<string>();
		Animation animation = go.GetComponent<Animation>();
		if (animation != null)
		{
			foreach (AnimationState state in animation)
			{
				if (animation.IsPlaying(state.name))
				{
					playing.Add(state.name);
				}
			}
		}
		foreach (AudioSource audio in go.GetComponents<AudioSource>())
		{
			if (audio.isPlaying && audio.clip != null)
			{
				playing.Add(audio.clip.name);
			}
		}
		Renderer renderer = go.GetComponent<Renderer>();
		UnityEngine.UI.Graphic graphic = go.GetComponent<UnityEngine.UI.Graphic>();
		string hint = renderer != null && !renderer.enabled || graphic != null && !graphic.enabled ? "hidden" : "";
		if (renderer != null && renderer.sharedMaterial != null && renderer.sharedMaterial.mainTexture != null)
		{
			hint += (hint == "" ? "" : ", ") + "picture " + renderer.sharedMaterial.mainTexture.name;
		}
		LineRenderer line = renderer as LineRenderer;
		if (line != null && line.positionCount > 0)
		{
			hint += (hint == "" ? "" : ", ") + "line to " + line.GetPosition(line.positionCount - 1);
		}
		if (go.GetComponent<MoviePlayer>() != null)
		{
			hint += (hint == "" ? "" : ", ") + "movie " + (VideoStatus)milpc.MIL_MoviePlayerGetStatus();
		}
		if (playing.Count > 0)
		{
			hint += (hint == "" ? "" : ", ") + "playing " + string.Join(", ", playing);
		}
		return hint == "" ? "" : " (" + hint + ")";
	}
}

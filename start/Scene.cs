using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;

/// <summary>
/// Creates the scene objects that the scripts find by name, tag and inspector field, as the
/// engine would load them from the app's scene: no scene files, blank placeholders for art.
/// Each part of the app adds its objects in its own Build* method.
/// </summary>
public static partial class Scene
{
	public static HostActivity Host;
	public static GameObject Camera, Sdk, GameControl;

	/// <summary>The native tracker's camera: the image file it sees from now on.</summary>
	[DllImport("munnarpc")]
	public static extern void munnarpc_set_camera(string path);

	/// <summary>
	/// A fresh scene on the data root dataRoot (it holds the books, like the phone's storage),
	/// after its first frame.
	/// </summary>
	public static void Build(string dataRoot)
	{
		Engine.Reset();
		Host = HostActivity.Install();
		GameGlobal.appPath = dataRoot.TrimEnd('/') + "/";

		Camera = new GameObject("Main Camera");
		Camera.tag = "MainCamera";
		Camera.AddComponent<Camera>();
		Camera.AddComponent<GyroGameUpdate>();

		Sdk = new GameObject("SDK");
		Sdk.AddComponent<TrackerManager>();
		Sdk.AddComponent<TrackerEvents>();
		Sdk.AddComponent<TrackerOptions>();
		Sdk.AddComponent<VideoCamSelection>();
		Sdk.AddComponent<VideoCam>();
		Sdk.AddComponent<Globals>();

		GameControl = new GameObject("GameControl");
		BuildScan(GameControl);
		BuildFourD(GameControl);
		BuildModes(GameControl);
		BuildCourseWare(GameControl);
		BuildSdkUI();

		Engine.Frame();
	}

	static partial void BuildScan(GameObject gameControl);
	static partial void BuildFourD(GameObject gameControl);
	static partial void BuildModes(GameObject gameControl);
	static partial void BuildCourseWare(GameObject gameControl);
	static partial void BuildSdkUI();

	/// <summary>A prefab (not part of the live scene) from stand-in bundle lines.</summary>
	public static GameObject Prefab(string bundleLines)
	{
		AssetBundle bundle = AssetBundle.CreateFromMemory(Encoding.UTF8.GetBytes("AssetBundle\n" + bundleLines)).assetBundle;
		return (GameObject)bundle.mainAsset;
	}

	/// <summary>A live object with these components under parent (null for the root).</summary>
	public static GameObject Add(string name, GameObject parent, params System.Type[] components)
	{
		GameObject go = new GameObject(name);
		if (parent != null)
		{
			go.transform.SetParent(parent.transform, false);
		}
		foreach (System.Type t in components)
		{
			go.AddComponent(t);
		}
		return go;
	}
}

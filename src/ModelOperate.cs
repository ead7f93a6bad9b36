using UnityEngine;
using System.Collections;

/// <summary>
/// Loads a model bundle (*x_android.unity3d) from disk and keeps the one live copy of its model.
/// The bundle is unloaded as soon as the copy exists; DestroyModelMemory frees the copy.
/// </summary>
public class ModelOperate : MonoBehaviour
{
	public static ModelOperate Instance;

	//最近加载的模型实例
	public GameObject modelGameObject;

	void Awake()
	{
		Instance = this;
	}

	/// <summary>Leaves modelGameObject null when the file is no model bundle.</summary>
	public IEnumerator LoadUThreeDModel(string absolutePath)
	{
		modelGameObject = null;
		WWW www = new WWW("file://" + absolutePath);
		yield return www;
		AssetBundle bundle = www.error == null ? www.assetBundle : null;
		if (bundle == null)
		{
			Debug.LogError("LoadUThreeDModel: no model bundle at " + absolutePath);
		}
		else
		{
			modelGameObject = Instantiate(bundle.mainAsset) as GameObject;
			bundle.Unload(false);
		}
		www.Dispose();
	}

	public void DestroyModelMemory(GameObject model)
	{
		if (model != null)
		{
			Destroy(model);
		}
		if (model == modelGameObject)
		{
			modelGameObject = null;
		}
		Resources.UnloadUnusedAssets();
	}
}

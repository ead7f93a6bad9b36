using System.Collections;
using UnityEngine;

/// <summary>
/// Base of the book modes whose tracked page shows its model on the page anchor (draw book,
/// puzzle, TaoBao card). Acts on tracker events only while dreamBookMode is its Mode: a new page
/// loads the page's model bundle from the book folder, a lost page hides it, the same page shows
/// it again.
/// </summary>
public abstract class PageModelControl : MonoBehaviour
{
	protected string bookName = string.Empty;
	public string setBookName
	{
		set { bookName = value; }
	}

	public DreamBookModes dreamBookMode = DreamBookModes.CustomBooksMode;

	protected int markerId = -1;
	protected bool isTracking = false;
	protected GameObject modelGameObject;

	public GameObject getModel
	{
		get { return modelGameObject; }
	}

	protected abstract DreamBookModes Mode { get; }

	/// <summary>config.xml model path (from the book folder, e.g. "/models/cat.fbx") of a page.</summary>
	protected abstract string ReadModelPath(string markerIdName);

	void OnEnable()
	{
		TrackerEvents.WhenMarkerAppear += markerAppearControl;
		TrackerEvents.WhenMarkerDisappear += markerDisappearControl;
	}

	void OnDisable()
	{
		TrackerEvents.WhenMarkerAppear -= markerAppearControl;
		TrackerEvents.WhenMarkerDisappear -= markerDisappearControl;
	}

	void markerAppearControl(TrackerMarker marker)
	{
		if (dreamBookMode.Equals(Mode))
		{
			PageFound(marker.Index);
		}
	}

	void markerDisappearControl(TrackerMarker marker)
	{
		if (dreamBookMode.Equals(Mode))
		{
			PageLost();
		}
	}

	/// <summary>Tells the host the page in view (-1: none).</summary>
	protected virtual void SendMarkerIndex(int index)
	{
		GameInteraction.MsgSetCurMarkerIndex(index);
	}

	protected virtual void PageFound(int index)
	{
		isTracking = true;
		SendMarkerIndex(index);
		if (markerId != index)
		{
			ResetPage();
			markerId = index;
			StartCoroutine(LoadPageModel(index));
		}
		else if (modelGameObject != null)
		{
			modelGameObject.SetActive(true);
		}
	}

	protected virtual void PageLost()
	{
		isTracking = false;
		SendMarkerIndex(-1);
		if (modelGameObject != null)
		{
			modelGameObject.SetActive(false);
		}
	}

	/// <summary>The model bundle is the config path with its extension replaced, e.g. "/models/cat5x_android.unity3d".</summary>
	IEnumerator LoadPageModel(int index)
	{
		string modelPath = ReadModelPath(GameGlobal.m_vxmlparse.GetMarkerIdName(index));
		if (modelPath == string.Empty)
		{
			yield break;
		}
		modelPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + bookName + modelPath.Substring(0, modelPath.LastIndexOf('.')) + GameGlobal.unityVersionInt + "x_android.unity3d";
		WWW www = new WWW("file://" + modelPath);
		yield return www;
		AssetBundle bundle = www.assetBundle;
		// The page may have changed while the bundle loaded.
		if (bundle == null || markerId != index)
		{
			yield break;
		}
		modelGameObject = Instantiate(bundle.mainAsset) as GameObject;
		bundle.Unload(false);
		modelGameObject.transform.parent = GameObject.Find("LoadModel").transform;
		modelGameObject.transform.localPosition = Vector3.zero;
		modelGameObject.transform.localEulerAngles = Vector3.zero;
		modelGameObject.transform.localScale = Vector3.one;
	}

	/// <summary>Forgets the page and destroys its model, so the page loads again when seen.</summary>
	protected void ResetPage()
	{
		StopAllCoroutines();
		markerId = -1;
		if (modelGameObject != null)
		{
			Destroy(modelGameObject);
			modelGameObject = null;
		}
	}

	/// <summary>Puts the model back on the page as loaded, undoing the gestures.</summary>
	public IEnumerator resetModel()
	{
		if (modelGameObject != null)
		{
			modelGameObject.transform.localPosition = Vector3.zero;
			modelGameObject.transform.localEulerAngles = Vector3.zero;
			modelGameObject.transform.localScale = Vector3.one;
		}
		yield return 1;
	}

	/// <summary>Back: a shown model is removed and scanning goes on; with none the host leaves the book.</summary>
	public void PuzzleResetParameterWhenBack()
	{
		if (modelGameObject != null)
		{
			ResetPage();
			SendMarkerIndex(-1);
		}
		else
		{
			GameInteraction.MsgClickBackBtnWhenCustomBooksMode();
		}
	}
}

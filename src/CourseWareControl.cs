using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// Course-ware book, template 18 (not the KeJian NewCourseWareControl): a tracked page shows its
/// config.xml buttons as in custom books (GameControl.InstantiateTrackButtons); the enlarged view
/// of a course-ware model comes from LoadCourseWareModelByClick. The model's "ModelTag&lt;n&gt;" tags
/// (ButtonClickControl) speak when tapped.
/// </summary>
public class CourseWareControl : MonoBehaviour
{
	string bookName = string.Empty;
	public string setBookName
	{
		set { bookName = value; }
	}

	public DreamBookModes dreamBookMode = DreamBookModes.CustomBooksMode;

	bool isShowModel = false;
	public bool SetIsShowModel
	{
		set { isShowModel = value; }
	}

	int markerId = -1;
	GameObject modelGameObject;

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
		if (dreamBookMode.Equals(DreamBookModes.CourseWareMode))
		{
			GameGlobal.m_linemove.enabled = false;
			GameInteraction.MsgSetCurMarkerIndex(marker.Index);
			if (markerId != marker.Index)
			{
				markerId = marker.Index;
				isShowModel = false;
				GameGlobal.m_gamecontrol.resetModelPath();
				GameGlobal.m_gamecontrol.resetModelID();
				GameGlobal.m_gamecontrol.InstantiateTrackButtons(markerId);
			}
			else
			{
				GameGlobal.m_mxrsdkfunction.ButtonsAndModelsShowControl(isShowModel ? MXRSDKFunction.Model_Anim_On : MXRSDKFunction.Buttons_Anim_On);
			}
		}
	}

	void markerDisappearControl(TrackerMarker marker)
	{
		if (dreamBookMode.Equals(DreamBookModes.CourseWareMode))
		{
			GameGlobal.m_gamecontrol.LostEventWhenTracking();
		}
	}

	/// <summary>
	/// The model at path in the enlarged view before the camera; a path that is not a bundle gets
	/// the bundle suffix, e.g. ".../model.mxrfbx" → ".../model5x_android.unity3d".
	/// </summary>
	public IEnumerator LoadCourseWareModelByClick(string path)
	{
		if (!path.EndsWith(".unity3d"))
		{
			path = path.Substring(0, path.LastIndexOf('.')) + GameGlobal.unityVersionInt + "x_android.unity3d";
		}
		if (!File.Exists(path))
		{
			yield break;
		}
		GameInteraction.MsgShowModelLoadingView();
		ModelOperate.Instance.DestroyModelMemory(modelGameObject);
		yield return StartCoroutine(ModelOperate.Instance.LoadUThreeDModel(path));
		modelGameObject = ModelOperate.Instance.modelGameObject;
		isShowModel = true;
		if (modelGameObject.GetComponent<SetModelTransform>() == null)
		{
			modelGameObject.AddComponent<SetModelTransform>();
		}
		modelGameObject.AddComponent<FourDExperienceModelControl>().InitModelTransformRotAndScale();
		GestureControlForARGyro gesture = modelGameObject.AddComponent<GestureControlForARGyro>();
		if (!Camera.main.GetComponent<GyroGameUpdate>().gyroBool)
		{
			gesture.switchGestureMode(GestureControlForARGyro.GestureMode.FourDExperienceMode);
		}
		GameInteraction.MsgRemoveModelLoadingView();
	}

	public IEnumerator resetModel()
	{
		if (modelGameObject != null)
		{
			modelGameObject.GetComponent<FourDExperienceModelControl>().InitModelTransformRotAndScale();
		}
		yield return 1;
	}

	/// <summary>Tag tagIndex was tapped: its sound plays, the other tags are silent.</summary>
	public void ModelTagClickEvent(int tagIndex)
	{
		foreach (GameObject modelTag in GameObject.FindGameObjectsWithTag("Click2DButton"))
		{
			AudioSource audio = modelTag.GetComponent<AudioSource>();
			if (audio != null)
			{
				audio.Stop();
				if (modelTag.name.Equals("ModelTag" + tagIndex))
				{
					audio.Play();
				}
			}
		}
	}

	public IEnumerator CourseWareResetParameter()
	{
		markerId = -1;
		isShowModel = false;
		ModelOperate.Instance.DestroyModelMemory(modelGameObject);
		modelGameObject = null;
		yield break;
	}
}

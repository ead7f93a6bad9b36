using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// Class schedule book, template 17, run like the encyclopedia book: a recognised card (or the
/// host's marker-changed message) runs its config.xml button (VXMLParse.ReadClassScheduleMarkerButton);
/// a model button shows the card's model in front of the camera (LoadDefaultModel).
/// </summary>
public class ClassScheduleControl : MonoBehaviour
{
	string bookName = string.Empty;
	public string setBookName
	{
		set { bookName = value; }
	}

	public DreamBookModes dreamBookMode = DreamBookModes.CustomBooksMode;

	/// <summary>Card being shown, -1 for none; a recognition of the same card is ignored.</summary>
	int recognitionIndex = -1;
	public int setRecognitionIndex
	{
		set { recognitionIndex = value; }
	}

	/// <summary>First locked card (-1: none locked): cards from it on open the host's activation view.</summary>
	int lockIndex = -1;
	public int setLockIndex
	{
		set { lockIndex = value; }
	}

	bool isShowModel = false;
	GameObject modelGameObject;

	void OnEnable()
	{
		TrackerEvents.WhenReadRecognitionEvent += readRecognitionControl;
		TrackerEvents.WhenReadRecognitionLostEvent += readRecognitionLostControl;
	}

	void OnDisable()
	{
		TrackerEvents.WhenReadRecognitionEvent -= readRecognitionControl;
		TrackerEvents.WhenReadRecognitionLostEvent -= readRecognitionLostControl;
	}

	void readRecognitionControl(int recognitionID)
	{
		if (dreamBookMode.Equals(DreamBookModes.ClassScheduleMode) && recognitionID != recognitionIndex)
		{
			GameInteraction.MsgStopAllAudio();
			GameGlobal.m_gamecontrol.StopAllSoundTip();
			if (lockIndex > -1 && recognitionID >= lockIndex)
			{
				Globals.TrackMgr.RunRecognition = false;
				GameInteraction.MsgGoToActiveView();
				return;
			}
			ShowCard(recognitionID);
		}
	}

	/// <summary>A card that showed no model counts as new when seen again.</summary>
	void readRecognitionLostControl(int recognitionID)
	{
		if (dreamBookMode.Equals(DreamBookModes.ClassScheduleMode) && !isShowModel)
		{
			recognitionIndex = -1;
		}
	}

	/// <summary>Recognition pauses while the card's button runs; ReEnableRecognitionTracked and LoadDefaultModel restart it.</summary>
	void ShowCard(int index)
	{
		Globals.TrackMgr.RunRecognition = false;
		recognitionIndex = index;
		GameInteraction.MsgSetCurMarkerIndex(index);
		DestroyModel();
		GameGlobal.m_vxmlparse.ReadClassScheduleMarkerButton(index);
	}

	void DestroyModel()
	{
		ModelOperate.Instance.DestroyModelMemory(modelGameObject);
		modelGameObject = null;
		isShowModel = false;
	}

	/// <summary>
	/// Host's choice of card: mode 0 shows a new model card; other modes run the card's button and
	/// then clear the index, so the card counts as new when recognised again.
	/// </summary>
	public void ClassScheduleMarkerChangedEvent(int markerMode, int recIndexValue)
	{
		GameGlobal.m_gamecontrol.HideAllUITip();
		GameInteraction.MsgStopAllAudio();
		if (markerMode == 0)
		{
			if (recIndexValue > -1 && recIndexValue != recognitionIndex)
			{
				ShowCard(recIndexValue);
			}
		}
		else
		{
			ShowCard(recIndexValue);
			recognitionIndex = -1;
		}
	}

	/// <summary>Loads the book's card file (markers/wordrecognition_Model3.tellalor) and starts recognition.</summary>
	public IEnumerator LoadRunRecognitionFile(string bookName)
	{
		milpc.Options.Recognizer.clearMarker();
		milpc.Options.Recognizer.loadMarker(GameGlobal.appPath + GameGlobal.defaultResourcePath + bookName + "/markers/wordrecognition_Model3.tellalor");
		yield return 1;
		openRec();
		GameInteraction.MsgRemoveGameLoadingView();
	}

	/// <summary>Recognition runs again (also the host's callback after unlocking).</summary>
	public void openRec()
	{
		milpc.Options.Recognizer.setAim(240, 180);
		Globals.TrackMgr.RunRecognition = true;
	}

	public IEnumerator ReEnableRecognitionTracked()
	{
		yield return new WaitForSeconds(0.5f);
		openRec();
	}

	/// <summary>The current card's model (config.xml DE_ACTION_3D_MODEL) in front of the camera.</summary>
	public IEnumerator LoadDefaultModel()
	{
		yield return 1;
		if (recognitionIndex < 0)
		{
			yield break;
		}
		isShowModel = true;
		GameInteraction.MsgShowTrainMarkerLoading();
		string modelPath = GameGlobal.m_vxmlparse.ReadU3dModelPathFromXML(GameGlobal.m_vxmlparse.GetMarkerIdName(recognitionIndex));
		modelPath = GameGlobal.appPath + GameGlobal.defaultResourcePath + bookName + modelPath.Substring(0, modelPath.LastIndexOf('.')) + GameGlobal.unityVersionInt + "x_android.unity3d";
		if (File.Exists(modelPath))
		{
			yield return StartCoroutine(ModelOperate.Instance.LoadUThreeDModel(modelPath));
			modelGameObject = ModelOperate.Instance.modelGameObject;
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
		}
		else
		{
			isShowModel = false;
		}
		GameInteraction.MsgRemoveTrainMarkerLoading();
		openRec();
	}

	public IEnumerator resetModel()
	{
		if (modelGameObject != null)
		{
			modelGameObject.GetComponent<FourDExperienceModelControl>().InitModelTransformRotAndScale();
		}
		yield return 1;
	}

	public IEnumerator ClassScheduleResetParameter()
	{
		recognitionIndex = -1;
		DestroyModel();
		yield break;
	}

	/// <summary>Back from the enlarged view to recognising cards.</summary>
	public IEnumerator ClassScheduleResetParameterWhenReTrack()
	{
		yield return 1;
		recognitionIndex = -1;
		GameGlobal.m_gamecontrol.HideFingerUITip();
		DestroyModel();
	}
}

using System.Collections;
using UnityEngine;

/// <summary>
/// Word cards (track_mode 5): a card recognised by the tracker (recognition id = its page
/// position) runs its one config.xml button (VXMLParse.ReadRecognitionButtons).
/// </summary>
public class WordRecognitionControl : MonoBehaviour
{
	public DreamBookModes dreamBookMode = DreamBookModes.CustomBooksMode;

	/// <summary>Card shown last, -1 for none; LoadResSuc compares the downloaded page with it.</summary>
	public int currentMarkerIdTemp = -1;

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
		if (dreamBookMode.Equals(DreamBookModes.WordRecognitionMode))
		{
			GameGlobal.m_gamecontrol.StopAllSoundTip();
			GameGlobal.m_soundcontrol.soundPlayByIndex(5);
			GameGlobal.m_linemove.enabled = false;
			currentMarkerIdTemp = recognitionID;
			GameInteraction.MsgSetCurMarkerIndex(recognitionID);
			GameInteraction.MsgSetDownloadMarkerIndex(recognitionID);
			if (GameInteraction.MsgIsMarkerNotExist(recognitionID))
			{
				GameInteraction.MsgIsNoData();
				return;
			}
			GameGlobal.m_vxmlparse.ReadRecognitionButtons(recognitionID);
		}
	}

	void readRecognitionLostControl(int recognitionID)
	{
		if (dreamBookMode.Equals(DreamBookModes.WordRecognitionMode))
		{
			GameInteraction.MsgSetCurMarkerIndex(-1);
			GameGlobal.m_linemove.enabled = true;
		}
	}

	/// <summary>Loads the book's card file (markers/wordrecognition_Model3.tellalor) and starts recognition.</summary>
	public IEnumerator LoadRunRecognitionFile(string bookName)
	{
		milpc.Options.Recognizer.clearMarker();
		milpc.Options.Recognizer.loadMarker(GameGlobal.appPath + GameGlobal.defaultResourcePath + bookName + "/markers/wordrecognition_Model3.tellalor");
		yield return 1;
		EnableWordRecognition();
		GameInteraction.MsgRemoveGameLoadingView();
	}

	/// <summary>Recognition runs again (the enlarged view of a card's model stops it).</summary>
	public void EnableWordRecognition()
	{
		milpc.Options.Recognizer.setAim(240, 180);
		Globals.TrackMgr.RunRecognition = true;
	}

	/// <summary>The card has no single button to run: the host is told it has no data.</summary>
	public IEnumerator ToOfflineEvent()
	{
		yield return 1;
		GameInteraction.MsgIsNoData();
	}

	public void WordRecognitionResetParameter()
	{
		currentMarkerIdTemp = -1;
	}
}

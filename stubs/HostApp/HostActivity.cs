// Stand-in for the native host app (the Android activity that embeds the scene): it receives the
// scene's GameInteraction messages, prints each one, and answers the scene's queries from settings
// that the start program or a test gives it. Its own calls into the scene go through
// Engine.SendMessage, as UnitySendMessage does.
using System;
using System.Collections.Generic;
using UnityEngine;

public class HostActivity
{
	// What UnityPlayer.currentActivity is read from.
	public class UnityPlayer
	{
		public HostActivity currentActivity;
	}

	public readonly List<string> Received = new List<string>();
	public bool Print = true;

	// Answers to the scene's queries.
	public readonly HashSet<int> MissingPages = new HashSet<int>();
	public string CommonPath = string.Empty;
	public string CommonPathPrefix = string.Empty;
	public string CurrentBookName = string.Empty;
	public string CurrentModelID = string.Empty;
	public string ResStoreRootPath = Application.persistentDataPath + "/ResStore";
	public bool SuperColorEggs;
	public bool NeedCloseAntiAliasing;

	/// <summary>Makes a new host the scene's activity.</summary>
	public static HostActivity Install()
	{
		HostActivity host = new HostActivity();
		// Unity's UnityPlayer.currentActivity is a static Java field; here it is an instance field
		// of the object registered under the class name, which GetStatic reads the same way.
		Engine.JavaClasses["com.unity3d.player.UnityPlayer"] = new UnityPlayer { currentActivity = host };
		return host;
	}

	void Got(string name, params object[] args)
	{
		string line = args.Length == 0 ? name : name + " " + string.Join(" ", args);
		Received.Add(line);
		if (Print)
		{
			Console.WriteLine("[host] " + line);
		}
	}

	public void MsgActiveResetButton() { Got("MsgActiveResetButton"); }
	public void MsgCanDoScreenShot() { Got("MsgCanDoScreenShot"); }
	public void MsgClickBackBtnWhenCustomBooksMode() { Got("MsgClickBackBtnWhenCustomBooksMode"); }
	public void MsgDisActiveResetButton() { Got("MsgDisActiveResetButton"); }
	public void MsgFinishActivity() { Got("MsgFinishActivity"); }
	public void MsgGoToActiveView() { Got("MsgGoToActiveView"); }
	public void MsgHideHeadViews() { Got("MsgHideHeadViews"); }
	public void MsgIsNoData() { Got("MsgIsNoData"); }
	public void MsgIsScanMode() { Got("MsgIsScanMode"); }
	public void MsgRemoveCWModelLoadingView() { Got("MsgRemoveCWModelLoadingView"); }
	public void MsgRemoveGameLoadingView() { Got("MsgRemoveGameLoadingView"); }
	public void MsgRemoveModelLoadingView() { Got("MsgRemoveModelLoadingView"); }
	public void MsgRemoveTrainMarkerLoading() { Got("MsgRemoveTrainMarkerLoading"); }
	public void MsgRemoveWordRecognitionTip() { Got("MsgRemoveWordRecognitionTip"); }
	public void MsgSetLandscapeScanUIVisible() { Got("MsgSetLandscapeScanUIVisible"); }
	public void MsgShowBookCover() { Got("MsgShowBookCover"); }
	public void MsgShowHeadViews() { Got("MsgShowHeadViews"); }
	public void MsgShowModelLoadingView() { Got("MsgShowModelLoadingView"); }
	public void MsgShowPanoLoadingView() { Got("MsgShowPanoLoadingView"); }
	public void MsgShowTrainMarkerLoading() { Got("MsgShowTrainMarkerLoading"); }
	public void MsgStopAllAudio() { Got("MsgStopAllAudio"); }
	public void MsgUnityHideGroudHide() { Got("MsgUnityHideGroudHide"); }
	public void MsgUnityHideGroudShow() { Got("MsgUnityHideGroudShow"); }
	public void MsgChangeReadPercent(string percent) { Got("MsgChangeReadPercent", percent); }
	public void MsgSetCurMarkerIndex(int markerIndex) { Got("MsgSetCurMarkerIndex", markerIndex); }
	public void MsgSetDownloadMarkerIndex(int markerIndex) { Got("MsgSetDownloadMarkerIndex", markerIndex); }
	public void MsgSetHeadFooterVisibility(bool visible) { Got("MsgSetHeadFooterVisibility", visible); }
	public void MsgShowOperatinView(bool show) { Got("MsgShowOperatinView", show); }
	public void MsgIsNewCwScreenShotMode(bool isScreenShotMode) { Got("MsgIsNewCwScreenShotMode", isScreenShotMode); }
	public void MsgShowVideo(string videoPath) { Got("MsgShowVideo", videoPath); }
	public void MsgPlayBaiKeAudio(int recognitionIndex) { Got("MsgPlayBaiKeAudio", recognitionIndex); }
	public void MsgBtnClick(int actionType, string buttonId, string url, float x, float y) { Got("MsgBtnClick", actionType, buttonId, url, x, y); }
	public void MsgModelColliderTouchEvent(string eventId, string colliderName) { Got("MsgModelColliderTouchEvent", eventId, colliderName); }
	public string MsgGetCommonPath() { Got("MsgGetCommonPath"); return CommonPath; }
	public string MsgGetCommonPathPrefix() { Got("MsgGetCommonPathPrefix"); return CommonPathPrefix; }
	public string MsgGetCurrentBookName() { Got("MsgGetCurrentBookName"); return CurrentBookName; }
	public string MsgGetCurrentModelID() { Got("MsgGetCurrentModelID"); return CurrentModelID; }
	public string MsgGetResStoreRootPath() { Got("MsgGetResStoreRootPath"); return ResStoreRootPath; }
	public bool MsgIsSuperColorEggs() { Got("MsgIsSuperColorEggs"); return SuperColorEggs; }
	public bool MsgNeedCloseAntiAliasing() { Got("MsgNeedCloseAntiAliasing"); return NeedCloseAntiAliasing; }
	public bool MsgIsMarkerNotExist(int pageIndex) { Got("MsgIsMarkerNotExist", pageIndex); return MissingPages.Contains(pageIndex); }
}

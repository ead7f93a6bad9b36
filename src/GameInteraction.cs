/*
 * Passes every Msg call to a Java method of the same name on the host's current activity, with the
 * arguments in the same order. Void messages use Call, and the queries use Call with a return
 * type, giving back the host's string or bool. Nothing is cached: each call fetches the activity
 * again. ClassScheduleControl, for example, sends MsgStopAllAudio and MsgSetCurMarkerIndex through
 * here before it shows a card.
 */
using UnityEngine;

/// <summary>
/// The bridge to the native host app. Every message goes to the host's activity the way a Unity
/// app on Android reaches it (UnityPlayer.currentActivity); a query returns the host's answer.
/// The host's calls into the scene arrive as UnitySendMessage on the named object.
/// </summary>
public static class GameInteraction
{
	/// <summary>
	/// Looked up again on each message; the using block releases only the UnityPlayer class handle,
	/// and the activity object is returned to the caller.
	/// </summary>
	static AndroidJavaObject activity
	{
		get
		{
			using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				return unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			}
		}
	}
	/// <summary>
	/// The string is the Java method name and must match the host's method exactly, letter for
	/// letter, including the existing spellings such as MsgUnityHideGroudHide and
	/// MsgShowOperatinView.
	/// </summary>
	public static void MsgActiveResetButton() { activity.Call("MsgActiveResetButton"); }
	public static void MsgCanDoScreenShot() { activity.Call("MsgCanDoScreenShot"); }
	public static void MsgClickBackBtnWhenCustomBooksMode() { activity.Call("MsgClickBackBtnWhenCustomBooksMode"); }
	public static void MsgDisActiveResetButton() { activity.Call("MsgDisActiveResetButton"); }
	public static void MsgFinishActivity() { activity.Call("MsgFinishActivity"); }
	/// <summary>
	/// ClassScheduleControl stops recognition before sending this for a locked card, and the host
	/// later restarts it through openRec.
	/// </summary>
	public static void MsgGoToActiveView() { activity.Call("MsgGoToActiveView"); }
	public static void MsgHideHeadViews() { activity.Call("MsgHideHeadViews"); }
	public static void MsgIsNoData() { activity.Call("MsgIsNoData"); }
	public static void MsgIsScanMode() { activity.Call("MsgIsScanMode"); }
	public static void MsgRemoveCWModelLoadingView() { activity.Call("MsgRemoveCWModelLoadingView"); }
	public static void MsgRemoveGameLoadingView() { activity.Call("MsgRemoveGameLoadingView"); }
	public static void MsgRemoveModelLoadingView() { activity.Call("MsgRemoveModelLoadingView"); }
	public static void MsgRemoveTrainMarkerLoading() { activity.Call("MsgRemoveTrainMarkerLoading"); }
	public static void MsgRemoveWordRecognitionTip() { activity.Call("MsgRemoveWordRecognitionTip"); }
	public static void MsgSetLandscapeScanUIVisible() { activity.Call("MsgSetLandscapeScanUIVisible"); }
	public static void MsgShowBookCover() { activity.Call("MsgShowBookCover"); }
	public static void MsgShowHeadViews() { activity.Call("MsgShowHeadViews"); }
	public static void MsgShowModelLoadingView() { activity.Call("MsgShowModelLoadingView"); }
	public static void MsgShowPanoLoadingView() { activity.Call("MsgShowPanoLoadingView"); }
	public static void MsgShowTrainMarkerLoading() { activity.Call("MsgShowTrainMarkerLoading"); }
	public static void MsgStopAllAudio() { activity.Call("MsgStopAllAudio"); }
	public static void MsgUnityHideGroudHide() { activity.Call("MsgUnityHideGroudHide"); }
	public static void MsgUnityHideGroudShow() { activity.Call("MsgUnityHideGroudShow"); }
	/// <summary>
	/// The C# argument goes across as the matching Java type (string to String, int to int, bool to
	/// boolean, float to float), so the host's method must declare that parameter type.
	/// </summary>
	public static void MsgChangeReadPercent(string percent) { activity.Call("MsgChangeReadPercent", percent); }
	public static void MsgSetCurMarkerIndex(int markerIndex) { activity.Call("MsgSetCurMarkerIndex", markerIndex); }
	public static void MsgSetDownloadMarkerIndex(int markerIndex) { activity.Call("MsgSetDownloadMarkerIndex", markerIndex); }
	public static void MsgSetHeadFooterVisibility(bool visible) { activity.Call("MsgSetHeadFooterVisibility", visible); }
	public static void MsgShowOperatinView(bool show) { activity.Call("MsgShowOperatinView", show); }
	public static void MsgIsNewCwScreenShotMode(bool isScreenShotMode) { activity.Call("MsgIsNewCwScreenShotMode", isScreenShotMode); }
	public static void MsgShowVideo(string videoPath) { activity.Call("MsgShowVideo", videoPath); }
	public static void MsgPlayBaiKeAudio(int recognitionIndex) { activity.Call("MsgPlayBaiKeAudio", recognitionIndex); }
	/// <summary>
	/// Five arguments in this order: action type, button id, url, then the x and y floats; the
	/// host's signature must list the same types in the same order.
	/// </summary>
	public static void MsgBtnClick(int actionType, string buttonId, string url, float x, float y) { activity.Call("MsgBtnClick", actionType, buttonId, url, x, y); }
	public static void MsgModelColliderTouchEvent(string eventId, string colliderName) { activity.Call("MsgModelColliderTouchEvent", eventId, colliderName); }
	/// <summary>
	/// The type argument of Call must match the Java return type, String here and boolean for the
	/// bool queries below.
	/// </summary>
	public static string MsgGetCommonPath() { return activity.Call<string>("MsgGetCommonPath"); }
	public static string MsgGetCommonPathPrefix() { return activity.Call<string>("MsgGetCommonPathPrefix"); }
	public static string MsgGetCurrentBookName() { return activity.Call<string>("MsgGetCurrentBookName"); }
	public static string MsgGetCurrentModelID() { return activity.Call<string>("MsgGetCurrentModelID"); }
	public static string MsgGetResStoreRootPath() { return activity.Call<string>("MsgGetResStoreRootPath"); }
	public static bool MsgIsSuperColorEggs() { return activity.Call<bool>("MsgIsSuperColorEggs"); }
	public static bool MsgNeedCloseAntiAliasing() { return activity.Call<bool>("MsgNeedCloseAntiAliasing"); }
	public static bool MsgIsMarkerNotExist(int pageIndex) { return activity.Call<bool>("MsgIsMarkerNotExist", pageIndex); }
}

#pragma warning disable CS8981 // SWIG names the module class in lower case.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Module functions of the native tracker binding (SWIG module class); each forwards to
/// milpcPINVOKE. Only the functions the app calls are bound.
/// </summary>
public class milpc {
  /// <summary>
  /// The library's global tracking options; a new borrowing wrapper on every read.
  /// </summary>
  public static tellalorTrackOptions Options {
    get {
      IntPtr cPtr = milpcPINVOKE.Options_get();
      tellalorTrackOptions ret = (cPtr == IntPtr.Zero) ? null : new tellalorTrackOptions(cPtr, false);
      return ret;
    }
  }

  public static int TRACKOPT_ENABLE_MIRROR {
    get {
      return milpcPINVOKE.TRACKOPT_ENABLE_MIRROR_get();
    }
  }

  /// <summary>
  /// Camera index, capture size, frame rate, thread mode and pixel format of the tracker thread.
  /// </summary>
  public static void MILThread_Init(int CamIdx, int Width, int Height, float FPS, int Mode, int PixelFormat) {
    milpcPINVOKE.MILThread_Init__SWIG_4(CamIdx, Width, Height, FPS, Mode, PixelFormat);
  }

  public static void MILThread_Start() {
    milpcPINVOKE.MILThread_Start();
  }

  public static void MILThread_Stop() {
    milpcPINVOKE.MILThread_Stop__SWIG_1();
  }

  public static void MILThread_SwitchCamera() {
    milpcPINVOKE.MILThread_SwitchCamera();
  }

  public static int MILThread_GetCamImageWidth() {
    return milpcPINVOKE.MILThread_GetCamImageWidth();
  }

  public static int MILThread_GetCamImageHeight() {
    return milpcPINVOKE.MILThread_GetCamImageHeight();
  }

  public static void MILThread_SetNFTSize(int Size, double Scale) {
    milpcPINVOKE.MILThread_SetNFTSize__SWIG_0(Size, Scale);
  }

  public static void MILThread_SetRunFrameTrack(bool Run) {
    milpcPINVOKE.MILThread_SetRunFrameTrack(Run);
  }

  public static void MILThread_SetRunRecognition(bool Run) {
    milpcPINVOKE.MILThread_SetRunRecognition(Run);
  }

  public static void MILThread_SetRunNFTStats(bool Run) {
    milpcPINVOKE.MILThread_SetRunNFTStats(Run);
  }

  public static bool MILThread_IsRunningFrameTrack() {
    return milpcPINVOKE.MILThread_IsRunningFrameTrack();
  }

  public static bool MILThread_IsRunningRecognition() {
    return milpcPINVOKE.MILThread_IsRunningRecognition();
  }

  public static bool MILThread_IsRunningNFTStats() {
    return milpcPINVOKE.MILThread_IsRunningNFTStats();
  }

  /// <summary>
  /// Fills Results with the tracker's latest frame: found pages (Vec), recognised card, stats.
  /// </summary>
  public static void MILThread_RequestImg(milTrackResults Results) {
    milpcPINVOKE.MILThread_RequestImg(milTrackResults.getCPtr(Results));
  }

  /// <summary>
  /// Size of page marker Idx, borrowed from the marker database; null for an unknown index.
  /// </summary>
  public static milSize MILThread_GetMarkerSize(uint Idx) {
    IntPtr cPtr = milpcPINVOKE.MILThread_GetMarkerSize(Idx);
    milSize ret = (cPtr == IntPtr.Zero) ? null : new milSize(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A VideoStatus value as int: 0 (VID_STATUS_STOPPED) once the movie has finished.
  /// </summary>
  public static int MIL_MoviePlayerGetStatus() {
    return milpcPINVOKE.MIL_MoviePlayerGetStatus();
  }

  /// <summary>
  /// Opens a movie file in the library's one movie player and plays it; Loop: again from the start at its end.
  /// </summary>
  public static void MIL_MoviePlayerPlayFile(string FileName, bool Loop) {
    milpcPINVOKE.MIL_MoviePlayerPlayFile__SWIG_0(FileName, Loop);
  }

  public static void MIL_MoviePlayerPlay() {
    milpcPINVOKE.MIL_MoviePlayerPlay();
  }

  public static void MIL_MoviePlayerPause() {
    milpcPINVOKE.MIL_MoviePlayerPause();
  }

  public static void MIL_MoviePlayerStop() {
    milpcPINVOKE.MIL_MoviePlayerStop();
  }

}

/*
 * Declares the native entry points of the munnarpc library that the milpc binding calls, one
 * private static extern per exported function. Each declaration names its export through an
 * explicit EntryPoint string, so the managed method name and the symbol in the library must stay
 * identical, odd spellings included. Native objects go in as HandleRef arguments, which pair the
 * raw pointer with its managed wrapper so the wrapper cannot be collected mid-call, and come back
 * as bare IntPtr results that a caller has to wrap before use. Families ending in __SWIG_0,
 * __SWIG_1 and so on are one operation with successively fewer trailing parameters. Because every
 * declaration is private, only members of the partial class milpcPINVOKE can call them.
 */
using System;
using System.Runtime.InteropServices;

partial class milpcPINVOKE {

  /// <summary>
  /// Passes the options object by HandleRef, which guarantees its wrapper stays reachable only
  /// until this call returns; whatever the native side keeps afterwards depends on who owns that
  /// wrapper from then on.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_Options_set")]
  static extern void CSharp_Options_set(HandleRef jarg1);

  /// <summary>
  /// Hands back the global options as a bare pointer with no wrapper or ownership attached; the
  /// caller decides whether the wrapper it builds may delete the memory, and MIL_GetOptions at the
  /// end of the list returns a pointer of the same kind.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_Options_get")]
  static extern IntPtr CSharp_Options_get();

  /// <summary>
  /// Four object handles and no result: every input and output travels through the objects the
  /// handles point at, so callers must create all four before the call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_NFTPerspectiveTransform__SWIG_0")]
  static extern void CSharp_MIL_NFTPerspectiveTransform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Two raw buffers, each followed by integer arguments, plus a trailing int; IntPtr arguments are
  /// passed through as they are, so the caller must keep both buffers allocated and unmoved until
  /// the call returns, for example with a pinned GCHandle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_NFTPerspectiveTransform__SWIG_1")]
  static extern bool CSharp_MIL_NFTPerspectiveTransform__SWIG_1(HandleRef jarg1, IntPtr jarg2, int jarg3, int jarg4, IntPtr jarg5, int jarg6, int jarg7, int jarg8);

  /// <summary>
  /// VideoCam.Width reads the camera image width through milpc on every access, so each read
  /// crosses into native code and reflects the size the tracker holds at that moment.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetCamImageWidth")]
  static extern int CSharp_MILThread_GetCamImageWidth();

  /// <summary>
  /// VideoCam.Height reads this the same way as Width, without caching.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetCamImageHeight")]
  static extern int CSharp_MILThread_GetCamImageHeight();

  /// <summary>
  /// A float result, so the rate can be fractional.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetCamFps")]
  static extern float CSharp_MILThread_GetCamFps();

  /// <summary>
  /// Returns the input pixel format as an int code; callers compare against values agreed with the
  /// native side, as no managed enum is attached here.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetCamPixelFormatIn")]
  static extern int CSharp_MILThread_GetCamPixelFormatIn();

  /// <summary>
  /// Takes two floats and returns nothing, so there is no way to read the range back through this
  /// entry point.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetShakeRange")]
  static extern void CSharp_MILThread_SetShakeRange(float jarg1, float jarg2);

  /// <summary>
  /// Takes an unsigned index: a negative int in managed code has to be cast, and a cast of -1
  /// becomes 4294967295 rather than an error.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetOrbPointsNumber")]
  static extern int CSharp_MILThread_GetOrbPointsNumber(uint jarg1);

  /// <summary>
  /// A double, unlike the float thresholds elsewhere in this list, so values keep full double
  /// precision across the call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetTopFaceThreshold")]
  static extern void CSharp_MILThread_SetTopFaceThreshold(double jarg1);

  /// <summary>
  /// Returns a pointer to a size object for the marker at the unsigned index; milSize_Width_get and
  /// milSize_Height_get read it once it is wrapped.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetMarkerSize")]
  static extern IntPtr CSharp_MILThread_GetMarkerSize(uint jarg1);

  /// <summary>
  /// Same unsigned index as GetMarkerSize; the int result is a type code chosen by the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetMarkerType")]
  static extern int CSharp_MILThread_GetMarkerType(uint jarg1);

  /// <summary>
  /// The marshaller copies the returned characters into a managed string, so the managed caller
  /// gets text, not a buffer.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetImage")]
  static extern string CSharp_MILThread_GetImage();

  /// <summary>
  /// The string argument is marshalled as a null-terminated copy that exists only for the call, so
  /// the native side has to copy the path if it keeps it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_MovieRecording")]
  static extern void CSharp_MILThread_MovieRecording(string jarg1);

  /// <summary>
  /// Ends what MovieRecording started; no result reports whether a recording was running.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_MovieStop")]
  static extern void CSharp_MILThread_MovieStop();

  /// <summary>
  /// A bool result is marshalled by default as a four-byte value.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRecording")]
  static extern bool CSharp_MILThread_IsRecording();

  /// <summary>
  /// Same four-byte bool marshalling as IsRecording.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsIOS7")]
  static extern bool CSharp_MILThread_IsIOS7();

  /// <summary>
  /// Paired with StopCameraForCode; neither takes arguments nor returns a status, so callers track
  /// the state themselves.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_StartCameraForCode")]
  static extern void CSharp_MILThread_StartCameraForCode();

  /// <summary>
  /// Counterpart of StartCameraForCode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_StopCameraForCode")]
  static extern void CSharp_MILThread_StopCameraForCode();

  /// <summary>
  /// Returns a pointer rather than a string, so the marshaller neither copies nor frees anything;
  /// turning it into text is left to the wrapper.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetRetCode")]
  static extern IntPtr CSharp_MILThread_GetRetCode();

  /// <summary>
  /// The longer of two overloads: an int plus a double; SetNFTSize__SWIG_1 drops the double.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetNFTSize__SWIG_0")]
  static extern void CSharp_MILThread_SetNFTSize__SWIG_0(int jarg1, double jarg2);

  /// <summary>
  /// Only the int of the pair; the double that __SWIG_0 takes is left to the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetNFTSize__SWIG_1")]
  static extern void CSharp_MILThread_SetNFTSize__SWIG_1(int jarg1);

  /// <summary>
  /// The argument is marshalled as a temporary null-terminated copy, as for every string parameter
  /// here.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_init_log")]
  static extern void CSharp_MILThread_init_log(string jarg1);

  /// <summary>
  /// Ten arguments: a name, two ints, an object handle, a raw buffer, two ints, a second string and
  /// two more ints; the raw buffer must stay valid and unmoved for the whole call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SaveTexImg")]
  static extern bool CSharp_MILThread_SaveTexImg(string jarg1, int jarg2, int jarg3, HandleRef jarg4, IntPtr jarg5, int jarg6, int jarg7, string jarg8, int jarg9, int jarg10);

  /// <summary>
  /// Mixes a handle and a raw buffer; as with SaveTexImg the buffer is passed as a plain address
  /// and must outlive the call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SaveMarker")]
  static extern bool CSharp_MILThread_SaveMarker(string jarg1, HandleRef jarg2, IntPtr jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  /// <summary>
  /// Takes the input as a string but returns a pointer, so the decoded result does not pass through
  /// string marshalling on the way back.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_QRdecode")]
  static extern IntPtr CSharp_MILThread_QRdecode(string jarg1);

  /// <summary>
  /// Two strings in and no result, so success cannot be seen from this call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_QRencode")]
  static extern void CSharp_MILThread_QRencode(string jarg1, string jarg2);

  /// <summary>
  /// Returned text is copied into a managed string by the marshaller, like GetImage.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetFaceImage")]
  static extern string CSharp_MILThread_GetFaceImage();

  /// <summary>
  /// Counterpart of MovieRecording for the face pipeline, taking the same single string.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_FaceMovieRecording")]
  static extern void CSharp_MILThread_FaceMovieRecording(string jarg1);

  /// <summary>
  /// Ends the face recording started by FaceMovieRecording or FaceMovieStart.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_FaceMovieStop")]
  static extern void CSharp_MILThread_FaceMovieStop();

  /// <summary>
  /// Takes no path, unlike FaceMovieRecording.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_FaceMovieStart")]
  static extern void CSharp_MILThread_FaceMovieStart();

  /// <summary>
  /// Four-byte bool result, read once per call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_FaceAppear")]
  static extern bool CSharp_MILThread_FaceAppear();

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_BackToCamera")]
  static extern void CSharp_MILThread_BackToCamera();

  /// <summary>
  /// Maps one int to another; the conversion rule lives entirely in native code.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_NormNFTMarkerSize")]
  static extern int CSharp_MILThread_NormNFTMarkerSize(int jarg1);

  /// <summary>
  /// Returns an int rather than a bool, so the caller has to compare it against a value agreed with
  /// the native side instead of testing truth.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsCameraInitialized")]
  static extern int CSharp_MILThread_IsCameraInitialized();

  /// <summary>
  /// The export is spelled Orientiation; the EntryPoint string must keep that spelling or the call
  /// fails to bind at run time.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetTopFaceOrientiation")]
  static extern void CSharp_MILThread_SetTopFaceOrientiation(int jarg1);

  /// <summary>
  /// Reads the width of the milSize the handle points at; the wrapper stays alive until the call
  /// returns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milSize_Width_get")]
  static extern int CSharp_milSize_Width_get(HandleRef jarg1);

  /// <summary>
  /// Height counterpart of milSize_Width_get.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milSize_Height_get")]
  static extern int CSharp_milSize_Height_get(HandleRef jarg1);

  /// <summary>
  /// Creates a milSize with no arguments; each object made by a new_ entry point is released by
  /// exactly one call to the matching delete_ entry point.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_milSize__SWIG_0")]
  static extern IntPtr CSharp_new_milSize__SWIG_0();

  /// <summary>
  /// Creates a milSize from two ints, in the order width then height if the getter names match the
  /// constructor.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_milSize__SWIG_1")]
  static extern IntPtr CSharp_new_milSize__SWIG_1(int jarg1, int jarg2);

  /// <summary>
  /// Releases a milSize made by either constructor; a second call on the same pointer would release
  /// freed memory.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_milSize")]
  static extern void CSharp_delete_milSize(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer into transform data; nothing in the declaration ties its lifetime to
  /// the handle passed in, so the parent wrapper is best kept referenced while the result is used.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTransform_T_get")]
  static extern IntPtr CSharp_milTransform_T_get(HandleRef jarg1);

  /// <summary>
  /// Same pointer-returning shape as T_get.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTransform_Pos_get")]
  static extern IntPtr CSharp_milTransform_Pos_get(HandleRef jarg1);

  /// <summary>
  /// Same pointer-returning shape as T_get.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTransform_Rot_get")]
  static extern IntPtr CSharp_milTransform_Rot_get(HandleRef jarg1);

  /// <summary>
  /// Creates a milTransform; release it with delete_milTransform.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_milTransform")]
  static extern IntPtr CSharp_new_milTransform();

  /// <summary>
  /// Releases a milTransform made by new_milTransform.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_milTransform")]
  static extern void CSharp_delete_milTransform(HandleRef jarg1);

  /// <summary>
  /// Four-byte bool read from the result the handle points at; the same marshalling applies to
  /// every flag getter that follows.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_FoundFlag_get")]
  static extern bool CSharp_milTrackResult_FoundFlag_get(HandleRef jarg1);

  /// <summary>
  /// Flag getter of the same shape as FoundFlag.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_FoundFlowFlag_get")]
  static extern bool CSharp_milTrackResult_FoundFlowFlag_get(HandleRef jarg1);

  /// <summary>
  /// Flag getter of the same shape as FoundFlag.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_FoundGyroFlag_get")]
  static extern bool CSharp_milTrackResult_FoundGyroFlag_get(HandleRef jarg1);

  /// <summary>
  /// Flag getter of the same shape as FoundFlag.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_FingerFoundFlag_get")]
  static extern bool CSharp_milTrackResult_FingerFoundFlag_get(HandleRef jarg1);

  /// <summary>
  /// Flag getter of the same shape as FoundFlag.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_FingerActivatedFlag_get")]
  static extern bool CSharp_milTrackResult_FingerActivatedFlag_get(HandleRef jarg1);

  /// <summary>
  /// Flag getter of the same shape as FoundFlag; TrackerOptions.EnableIsColorAR switches the colour
  /// mode that the IsColAR option names.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_FoundColFlag_get")]
  static extern bool CSharp_milTrackResult_FoundColFlag_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to transform data held in the result; wrap it while the result itself is
  /// still alive.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_FrameT_get")]
  static extern IntPtr CSharp_milTrackResult_FrameT_get(HandleRef jarg1);

  /// <summary>
  /// Same shape as FrameT_get.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_MarkerT_get")]
  static extern IntPtr CSharp_milTrackResult_MarkerT_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a size object, readable through the milSize getters once wrapped.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_MarkerSize_get")]
  static extern IntPtr CSharp_milTrackResult_MarkerSize_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to corner data; its element layout is fixed by the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_Corners_get")]
  static extern IntPtr CSharp_milTrackResult_Corners_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a marker-events object, read through the tellalorMarkerEvents getters
  /// further down.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_MarkerEvents_get")]
  static extern IntPtr CSharp_milTrackResult_MarkerEvents_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer; the finger position is not copied into managed memory.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_FingerPos_get")]
  static extern IntPtr CSharp_milTrackResult_FingerPos_get(HandleRef jarg1);

  /// <summary>
  /// A plain int read directly, with no pointer to manage.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_FingerRegionIdx_get")]
  static extern int CSharp_milTrackResult_FingerRegionIdx_get(HandleRef jarg1);

  /// <summary>
  /// Plain int page index read directly from the result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_PageIdx_get")]
  static extern int CSharp_milTrackResult_PageIdx_get(HandleRef jarg1);

  /// <summary>
  /// Plain int read directly, like PageIdx.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResult_SubMarkerPageIndex_get")]
  static extern int CSharp_milTrackResult_SubMarkerPageIndex_get(HandleRef jarg1);

  /// <summary>
  /// Creates a milTrackResult; release it with delete_milTrackResult.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_milTrackResult")]
  static extern IntPtr CSharp_new_milTrackResult();

  /// <summary>
  /// Releases a milTrackResult made by new_milTrackResult.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_milTrackResult")]
  static extern void CSharp_delete_milTrackResult(HandleRef jarg1);

  /// <summary>
  /// Four-byte bool read from the results object the handle points at.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_IsNew_get")]
  static extern bool CSharp_milTrackResults_IsNew_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer rather than a string, so no text is copied by the marshaller.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_QRID_get")]
  static extern IntPtr CSharp_milTrackResults_QRID_get(HandleRef jarg1);

  /// <summary>
  /// Same pointer shape as QRID_get.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_BarcodeID_get")]
  static extern IntPtr CSharp_milTrackResults_BarcodeID_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a stats object, read through the tellalorNFTStats getters.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_Stats_get")]
  static extern IntPtr CSharp_milTrackResults_Stats_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a vector of face results, read through the vecFaceResults entry points.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_Faces_get")]
  static extern IntPtr CSharp_milTrackResults_Faces_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer; the layout is fixed by the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_Face3D_get")]
  static extern IntPtr CSharp_milTrackResults_Face3D_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer; nothing is copied on the managed side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_GyroStabDisplacement_get")]
  static extern IntPtr CSharp_milTrackResults_GyroStabDisplacement_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer, so the result must be wrapped before use.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_VidReg_get")]
  static extern IntPtr CSharp_milTrackResults_VidReg_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to vector data held in the results.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_Vec_get")]
  static extern IntPtr CSharp_milTrackResults_Vec_get(HandleRef jarg1);

  /// <summary>
  /// A plain int; VideoCam keeps -1 to mean no card, so any value meaning none here has to be
  /// agreed with the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_RecognitionID_get")]
  static extern int CSharp_milTrackResults_RecognitionID_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to corner data of the recognised card.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_RecognitionCorners_get")]
  static extern IntPtr CSharp_milTrackResults_RecognitionCorners_get(HandleRef jarg1);

  /// <summary>
  /// Plain int read directly, like RecognitionID.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_RecognitionROIID_get")]
  static extern int CSharp_milTrackResults_RecognitionROIID_get(HandleRef jarg1);

  /// <summary>
  /// Four-byte bool flag.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_IsRecognitionAim_get")]
  static extern bool CSharp_milTrackResults_IsRecognitionAim_get(HandleRef jarg1);

  /// <summary>
  /// Four-byte bool flag.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_FoundFingertip_get")]
  static extern bool CSharp_milTrackResults_FoundFingertip_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to the fingertip data rather than a copy.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milTrackResults_Fingertip_get")]
  static extern IntPtr CSharp_milTrackResults_Fingertip_get(HandleRef jarg1);

  /// <summary>
  /// Creates a milTrackResults; release it with delete_milTrackResults.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_milTrackResults")]
  static extern IntPtr CSharp_new_milTrackResults();

  /// <summary>
  /// Releases a milTrackResults made by new_milTrackResults.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_milTrackResults")]
  static extern void CSharp_delete_milTrackResults(HandleRef jarg1);

  /// <summary>
  /// This and the getters down to FACETRACK_3D take no arguments and return an int, so each read
  /// crosses into native code; a caller reading one often can cache it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_MOBILE_ACCELERATION_get")]
  static extern int CSharp_TELLALOR_MOBILE_ACCELERATION_get();

  /// <summary>
  /// Int constant read like MOBILE_ACCELERATION.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_BIG_FERN_SIZE_get")]
  static extern int CSharp_TELLALOR_BIG_FERN_SIZE_get();

  /// <summary>
  /// Int constant read like MOBILE_ACCELERATION.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_TEXT_OPTIMIZATIONS_get")]
  static extern int CSharp_TELLALOR_TEXT_OPTIMIZATIONS_get();

  /// <summary>
  /// Int constant read like MOBILE_ACCELERATION.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_MOBILE_OPTIMIZATIONS_get")]
  static extern int CSharp_TELLALOR_MOBILE_OPTIMIZATIONS_get();

  /// <summary>
  /// Int constant read like MOBILE_ACCELERATION.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_MOBILE_ENABLE_NEON_get")]
  static extern int CSharp_TELLALOR_MOBILE_ENABLE_NEON_get();

  /// <summary>
  /// Int constant read like MOBILE_ACCELERATION.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_MOBILE_get")]
  static extern int CSharp_TELLALOR_MOBILE_get();

  /// <summary>
  /// Int constant read like MOBILE_ACCELERATION.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_OPTIM_NO_DISTORTION_get")]
  static extern int CSharp_TELLALOR_OPTIM_NO_DISTORTION_get();

  /// <summary>
  /// Int constant read like MOBILE_ACCELERATION.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_OPTIM_NO_HOMOGENEOUS_get")]
  static extern int CSharp_TELLALOR_OPTIM_NO_HOMOGENEOUS_get();

  /// <summary>
  /// Int constant read like MOBILE_ACCELERATION.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_HIGH_PRECISION_get")]
  static extern int CSharp_TELLALOR_HIGH_PRECISION_get();

  /// <summary>
  /// First of the COMPILE_ENABLE getters; each reports an int fixed when the library was built, so
  /// the value cannot change while the app runs.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_BARCODE_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_BARCODE_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_TEMPLATE_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_TEMPLATE_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_QR_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_QR_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_ZXING_BARCODE_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_ZXING_BARCODE_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_NFT_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_NFT_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_FINGERTRACK_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_FINGERTRACK_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_VIDREGTRACK_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_VIDREGTRACK_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_FLOWSTAB_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_FLOWSTAB_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_MARKER_INPAINT_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_MARKER_INPAINT_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_MARKERCAMCALIB_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_MARKERCAMCALIB_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_MARKERDEFORM_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_MARKERDEFORM_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_NFTTOOLS_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_NFTTOOLS_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_OPENCVTOOLS_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_OPENCVTOOLS_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_FACETRACK_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_FACETRACK_get();

  /// <summary>
  /// COMPILE_ENABLE int read like BARCODE.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TELLALOR_COMPILE_ENABLE_FACETRACK_3D_get")]
  static extern int CSharp_TELLALOR_COMPILE_ENABLE_FACETRACK_3D_get();

  /// <summary>
  /// Creates an NFT-based database object; release it with delete_tellalorNFTBasedDB unless it has
  /// been handed to an owner that releases it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorNFTBasedDB")]
  static extern IntPtr CSharp_new_tellalorNFTBasedDB();

  /// <summary>
  /// Releases a database made by new_tellalorNFTBasedDB.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorNFTBasedDB")]
  static extern void CSharp_delete_tellalorNFTBasedDB(HandleRef jarg1);

  /// <summary>
  /// Longest AddQR form: database handle, two strings and a bool; the bool result reports success.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_AddQR__SWIG_0")]
  static extern bool CSharp_tellalorNFTBasedDB_AddQR__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, bool jarg4);

  /// <summary>
  /// Same as AddQR__SWIG_0 without the trailing bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_AddQR__SWIG_1")]
  static extern bool CSharp_tellalorNFTBasedDB_AddQR__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Eleven arguments: database handle, name, then two groups of three doubles followed by an int,
  /// and a trailing bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_AddGPSDMS__SWIG_0")]
  static extern bool CSharp_tellalorNFTBasedDB_AddGPSDMS__SWIG_0(HandleRef jarg1, string jarg2, double jarg3, double jarg4, double jarg5, int jarg6, double jarg7, double jarg8, double jarg9, int jarg10, bool jarg11);

  /// <summary>
  /// Same as AddGPSDMS__SWIG_0 without the trailing bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_AddGPSDMS__SWIG_1")]
  static extern bool CSharp_tellalorNFTBasedDB_AddGPSDMS__SWIG_1(HandleRef jarg1, string jarg2, double jarg3, double jarg4, double jarg5, int jarg6, double jarg7, double jarg8, double jarg9, int jarg10);

  /// <summary>
  /// Database handle, name, two doubles and a bool: a shorter coordinate form than AddGPSDMS.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_AddGPSDD__SWIG_0")]
  static extern bool CSharp_tellalorNFTBasedDB_AddGPSDD__SWIG_0(HandleRef jarg1, string jarg2, double jarg3, double jarg4, bool jarg5);

  /// <summary>
  /// Same as AddGPSDD__SWIG_0 without the trailing bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_AddGPSDD__SWIG_1")]
  static extern bool CSharp_tellalorNFTBasedDB_AddGPSDD__SWIG_1(HandleRef jarg1, string jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Database handle, name string and bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_AddNFT__SWIG_0")]
  static extern bool CSharp_tellalorNFTBasedDB_AddNFT__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  /// <summary>
  /// Same as AddNFT__SWIG_0 without the bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_AddNFT__SWIG_1")]
  static extern bool CSharp_tellalorNFTBasedDB_AddNFT__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Removes by an int; the sibling overload removes by a string, so the argument type picks the
  /// lookup.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_Remove__SWIG_0")]
  static extern bool CSharp_tellalorNFTBasedDB_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes by a string, the counterpart of the int overload.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_Remove__SWIG_1")]
  static extern bool CSharp_tellalorNFTBasedDB_Remove__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Empties the database in place; the object itself stays alive until delete_tellalorNFTBasedDB.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_Clear")]
  static extern void CSharp_tellalorNFTBasedDB_Clear(HandleRef jarg1);

  /// <summary>
  /// Current position in the same two-groups-of-three-doubles-plus-int shape as AddGPSDMS, without
  /// a name.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_SetGPSCurrDMS")]
  static extern void CSharp_tellalorNFTBasedDB_SetGPSCurrDMS(HandleRef jarg1, double jarg2, double jarg3, double jarg4, int jarg5, double jarg6, double jarg7, double jarg8, int jarg9);

  /// <summary>
  /// Current position in the two-double shape of AddGPSDD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_SetGPSCurrDD")]
  static extern void CSharp_tellalorNFTBasedDB_SetGPSCurrDD(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// Two doubles; the overloads below drop them one at a time from the end.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_0")]
  static extern void CSharp_tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_0(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// Keeps only the first double of SetGPSLoadThresholds__SWIG_0.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_1")]
  static extern void CSharp_tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// No values at all; both thresholds are left to the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_2")]
  static extern void CSharp_tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// TrackerOptions.TrackOptionFlags.MIRROR masks this bit in and out of TrackOptions: with flags
  /// 1011 in binary and a mirror bit of 0010, clearing gives 1001 and setting restores 1011, while
  /// other bits are untouched.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_MIRROR_get")]
  static extern int CSharp_TRACKOPT_ENABLE_MIRROR_get();

  /// <summary>
  /// Bit value read the same way as the mirror bit, meant for the same kind of masking.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_ADAPTIVETHRESHOLD_get")]
  static extern int CSharp_TRACKOPT_ENABLE_ADAPTIVETHRESHOLD_get();

  /// <summary>
  /// Bit value read like the mirror bit.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_HIST_EQUALIZE_get")]
  static extern int CSharp_TRACKOPT_ENABLE_HIST_EQUALIZE_get();

  /// <summary>
  /// Bit value read like the mirror bit.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_MODEL_BASED_THRESH_get")]
  static extern int CSharp_TRACKOPT_ENABLE_MODEL_BASED_THRESH_get();

  /// <summary>
  /// Bit value read like the mirror bit.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_TRACK_NORMAL_get")]
  static extern int CSharp_TRACKOPT_ENABLE_TRACK_NORMAL_get();

  /// <summary>
  /// Bit value read like the mirror bit.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_TRACK_NFT_BASED_get")]
  static extern int CSharp_TRACKOPT_ENABLE_TRACK_NFT_BASED_get();

  /// <summary>
  /// Bit value read like the mirror bit.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_TRACK_FINGER_get")]
  static extern int CSharp_TRACKOPT_ENABLE_TRACK_FINGER_get();

  /// <summary>
  /// Bit value read like the mirror bit.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_TRACK_OPTICAL_FLOW_get")]
  static extern int CSharp_TRACKOPT_ENABLE_TRACK_OPTICAL_FLOW_get();

  /// <summary>
  /// Bit value read like the mirror bit.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_LINEFIT_get")]
  static extern int CSharp_TRACKOPT_ENABLE_LINEFIT_get();

  /// <summary>
  /// Bit value read like the mirror bit.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_CAMCALIBFROMMARKER_get")]
  static extern int CSharp_TRACKOPT_ENABLE_CAMCALIBFROMMARKER_get();

  /// <summary>
  /// Bit value read like the mirror bit.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_FINDDISTORTEDMARKER_get")]
  static extern int CSharp_TRACKOPT_ENABLE_FINDDISTORTEDMARKER_get();

  /// <summary>
  /// Bit value read like the mirror bit.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_INVERT_MARKER_COLOR_get")]
  static extern int CSharp_TRACKOPT_ENABLE_INVERT_MARKER_COLOR_get();

  /// <summary>
  /// First of the DEBUG bit getters; like the others each read is a native call returning an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_DEBUG_ADAPTIVETHRESHOLD_get")]
  static extern int CSharp_TRACKOPT_ENABLE_DEBUG_ADAPTIVETHRESHOLD_get();

  /// <summary>
  /// DEBUG bit read like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_DEBUG_HIST_EQUALIZE_get")]
  static extern int CSharp_TRACKOPT_ENABLE_DEBUG_HIST_EQUALIZE_get();

  /// <summary>
  /// DEBUG bit read like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_DEBUG_MODEL_BASED_THRESH_get")]
  static extern int CSharp_TRACKOPT_ENABLE_DEBUG_MODEL_BASED_THRESH_get();

  /// <summary>
  /// DEBUG bit read like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_DEBUG_TRACK_NORMAL_get")]
  static extern int CSharp_TRACKOPT_ENABLE_DEBUG_TRACK_NORMAL_get();

  /// <summary>
  /// DEBUG bit read like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_DEBUG_TRACK_NFT_BASED_get")]
  static extern int CSharp_TRACKOPT_ENABLE_DEBUG_TRACK_NFT_BASED_get();

  /// <summary>
  /// DEBUG bit read like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_DEBUG_TRACK_FINGER_get")]
  static extern int CSharp_TRACKOPT_ENABLE_DEBUG_TRACK_FINGER_get();

  /// <summary>
  /// DEBUG bit read like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_DEBUG_TRACK_OPTICAL_FLOW_get")]
  static extern int CSharp_TRACKOPT_ENABLE_DEBUG_TRACK_OPTICAL_FLOW_get();

  /// <summary>
  /// DEBUG bit read like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_DEBUG_LINEFIT_get")]
  static extern int CSharp_TRACKOPT_ENABLE_DEBUG_LINEFIT_get();

  /// <summary>
  /// DEBUG bit read like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_DEBUG_CAMCALIBFROMMARKER_get")]
  static extern int CSharp_TRACKOPT_ENABLE_DEBUG_CAMCALIBFROMMARKER_get();

  /// <summary>
  /// DEBUG bit read like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_DEBUG_FINDDISTORTEDMARKER_get")]
  static extern int CSharp_TRACKOPT_ENABLE_DEBUG_FINDDISTORTEDMARKER_get();

  /// <summary>
  /// DEBUG bit read like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_DEBUG_CONTOURS_get")]
  static extern int CSharp_TRACKOPT_ENABLE_DEBUG_CONTOURS_get();

  /// <summary>
  /// DEBUG bit read like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_TRACKOPT_ENABLE_DEBUG_CUBE_FACES_get")]
  static extern int CSharp_TRACKOPT_ENABLE_DEBUG_CUBE_FACES_get();

  /// <summary>
  /// Writes an int field of the bootstrap object the handle points at.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBootStrap_FromFrameIdx_set")]
  static extern void CSharp_tellalorNFTBootStrap_FromFrameIdx_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads back the field written by FromFrameIdx_set.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBootStrap_FromFrameIdx_get")]
  static extern int CSharp_tellalorNFTBootStrap_FromFrameIdx_get(HandleRef jarg1);

  /// <summary>
  /// Writes the end index; FromFrameIdx and ToFrameIdx are set independently, so keeping them in
  /// order is up to the caller.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBootStrap_ToFrameIdx_set")]
  static extern void CSharp_tellalorNFTBootStrap_ToFrameIdx_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads back the field written by ToFrameIdx_set.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBootStrap_ToFrameIdx_get")]
  static extern int CSharp_tellalorNFTBootStrap_ToFrameIdx_get(HandleRef jarg1);

  /// <summary>
  /// Takes the offset as an object handle rather than numbers, so the caller builds the offset
  /// object first.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBootStrap_Offset_set")]
  static extern void CSharp_tellalorNFTBootStrap_Offset_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to the offset held by the bootstrap object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTBootStrap_Offset_get")]
  static extern IntPtr CSharp_tellalorNFTBootStrap_Offset_get(HandleRef jarg1);

  /// <summary>
  /// Creates a bootstrap object; release it with delete_tellalorNFTBootStrap.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorNFTBootStrap")]
  static extern IntPtr CSharp_new_tellalorNFTBootStrap();

  /// <summary>
  /// Releases a bootstrap object made by new_tellalorNFTBootStrap.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorNFTBootStrap")]
  static extern void CSharp_delete_tellalorNFTBootStrap(HandleRef jarg1);

  /// <summary>
  /// Creates a track-options object; release it with delete_tellalorTrackOptions.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorTrackOptions")]
  static extern IntPtr CSharp_new_tellalorTrackOptions();

  /// <summary>
  /// Takes two ints after the options handle; both are applied in one native call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_UpdateTrackOptions")]
  static extern void CSharp_tellalorTrackOptions_UpdateTrackOptions(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Resets the options object in place; it stays allocated until delete_tellalorTrackOptions.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_Clear")]
  static extern void CSharp_tellalorTrackOptions_Clear(HandleRef jarg1);

  /// <summary>
  /// Two ints; the two overloads below drop them from the end.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetAdaptiveThresholdParam__SWIG_0")]
  static extern void CSharp_tellalorTrackOptions_SetAdaptiveThresholdParam__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Keeps only the first int of SetAdaptiveThresholdParam__SWIG_0.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetAdaptiveThresholdParam__SWIG_1")]
  static extern void CSharp_tellalorTrackOptions_SetAdaptiveThresholdParam__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// No values; the native side supplies them all.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetAdaptiveThresholdParam__SWIG_2")]
  static extern void CSharp_tellalorTrackOptions_SetAdaptiveThresholdParam__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Longest form: two doubles, two ints and two bools; the six shorter overloads below each drop
  /// one more trailing argument.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_0")]
  static extern void CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, int jarg4, int jarg5, bool jarg6, bool jarg7);

  /// <summary>
  /// Drops the last bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_1")]
  static extern void CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, int jarg4, int jarg5, bool jarg6);

  /// <summary>
  /// Drops both bools.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_2")]
  static extern void CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, int jarg4, int jarg5);

  /// <summary>
  /// Keeps the two doubles and one int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_3")]
  static extern void CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  /// <summary>
  /// Keeps only the two doubles.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_4")]
  static extern void CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_4(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// Keeps only the first double.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_5")]
  static extern void CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_5(HandleRef jarg1, double jarg2);

  /// <summary>
  /// No values; every parameter is left to the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_6")]
  static extern void CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_6(HandleRef jarg1);

  /// <summary>
  /// A double and two ints; the three shorter forms below drop them from the end.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetLineFitParam__SWIG_0")]
  static extern void CSharp_tellalorTrackOptions_SetLineFitParam__SWIG_0(HandleRef jarg1, double jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Drops the last int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetLineFitParam__SWIG_1")]
  static extern void CSharp_tellalorTrackOptions_SetLineFitParam__SWIG_1(HandleRef jarg1, double jarg2, int jarg3);

  /// <summary>
  /// Keeps only the double.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetLineFitParam__SWIG_2")]
  static extern void CSharp_tellalorTrackOptions_SetLineFitParam__SWIG_2(HandleRef jarg1, double jarg2);

  /// <summary>
  /// No values.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetLineFitParam__SWIG_3")]
  static extern void CSharp_tellalorTrackOptions_SetLineFitParam__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// Int, bool, int, bool; the four shorter forms below drop them from the end.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_0")]
  static extern void CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3, int jarg4, bool jarg5);

  /// <summary>
  /// Drops the last bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_1")]
  static extern void CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_1(HandleRef jarg1, int jarg2, bool jarg3, int jarg4);

  /// <summary>
  /// Keeps the first int and bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_2")]
  static extern void CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_2(HandleRef jarg1, int jarg2, bool jarg3);

  /// <summary>
  /// Keeps only the first int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_3")]
  static extern void CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_3(HandleRef jarg1, int jarg2);

  /// <summary>
  /// No values.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_4")]
  static extern void CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_4(HandleRef jarg1);

  /// <summary>
  /// Two ints; the two shorter forms below drop them from the end.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetBarcodeParams__SWIG_0")]
  static extern void CSharp_tellalorTrackOptions_SetBarcodeParams__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Keeps only the first int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetBarcodeParams__SWIG_1")]
  static extern void CSharp_tellalorTrackOptions_SetBarcodeParams__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// No values.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetBarcodeParams__SWIG_2")]
  static extern void CSharp_tellalorTrackOptions_SetBarcodeParams__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// A single float; the companion overload takes none.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetCubeDistSqThreshold__SWIG_0")]
  static extern void CSharp_tellalorTrackOptions_SetCubeDistSqThreshold__SWIG_0(HandleRef jarg1, float jarg2);

  /// <summary>
  /// No value; the threshold is left to the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetCubeDistSqThreshold__SWIG_1")]
  static extern void CSharp_tellalorTrackOptions_SetCubeDistSqThreshold__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Two ints; the two shorter forms below drop them from the end.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetNFTBasedParams__SWIG_0")]
  static extern void CSharp_tellalorTrackOptions_SetNFTBasedParams__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Keeps only the first int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetNFTBasedParams__SWIG_1")]
  static extern void CSharp_tellalorTrackOptions_SetNFTBasedParams__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// No values.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetNFTBasedParams__SWIG_2")]
  static extern void CSharp_tellalorTrackOptions_SetNFTBasedParams__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// The path arrives as an object handle, not a managed string, so a native string object has to
  /// be built and kept alive by the caller.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_SetNFT3LayerObjModelPath")]
  static extern void CSharp_tellalorTrackOptions_SetNFT3LayerObjModelPath(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Declared uint while TrackOptions_get is declared int, so a value with its top bit set reads as
  /// a large positive number here and as a negative one there.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_GetTrackOptions")]
  static extern uint CSharp_tellalorTrackOptions_GetTrackOptions(HandleRef jarg1);

  /// <summary>
  /// Declared uint like GetTrackOptions.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_GetDebugOptions")]
  static extern uint CSharp_tellalorTrackOptions_GetDebugOptions(HandleRef jarg1);

  /// <summary>
  /// Per-instance test of the mirror option on the object the handle points at, as a four-byte
  /// bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_MIRROR")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_MIRROR(HandleRef jarg1);

  /// <summary>
  /// Per-instance test like TRACKOPT_IS_MIRROR.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_ADAPTIVETHRESHOLD")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_ADAPTIVETHRESHOLD(HandleRef jarg1);

  /// <summary>
  /// Named HIST_THRESHOLD while the bit getter is ENABLE_HIST_EQUALIZE; the EntryPoint spelling is
  /// what binds.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_HIST_THRESHOLD")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_HIST_THRESHOLD(HandleRef jarg1);

  /// <summary>
  /// Per-instance test like TRACKOPT_IS_MIRROR.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_MODEL_BASED_THRESH")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_MODEL_BASED_THRESH(HandleRef jarg1);

  /// <summary>
  /// Per-instance test like TRACKOPT_IS_MIRROR.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_TRACK_NORMAL")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_TRACK_NORMAL(HandleRef jarg1);

  /// <summary>
  /// Per-instance test like TRACKOPT_IS_MIRROR.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_TRACK_NFT_BASED")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_TRACK_NFT_BASED(HandleRef jarg1);

  /// <summary>
  /// Per-instance test like TRACKOPT_IS_MIRROR.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_TRACK_FINGER")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_TRACK_FINGER(HandleRef jarg1);

  /// <summary>
  /// Per-instance test like TRACKOPT_IS_MIRROR.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_TRACK_OPTICAL_FLOW")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_TRACK_OPTICAL_FLOW(HandleRef jarg1);

  /// <summary>
  /// Per-instance test like TRACKOPT_IS_MIRROR.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_LINEFIT")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_LINEFIT(HandleRef jarg1);

  /// <summary>
  /// Per-instance test like TRACKOPT_IS_MIRROR.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_CAMCALIBFROMMARKER")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_CAMCALIBFROMMARKER(HandleRef jarg1);

  /// <summary>
  /// Per-instance test like TRACKOPT_IS_MIRROR.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_FINDDISTORTEDMARKER")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_FINDDISTORTEDMARKER(HandleRef jarg1);

  /// <summary>
  /// Per-instance test like TRACKOPT_IS_MIRROR.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_INVERT_MARKER_COLOR")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_INVERT_MARKER_COLOR(HandleRef jarg1);

  /// <summary>
  /// First of the DEBUG tests; each returns a four-byte bool for the object passed in.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_ADAPTIVETHRESHOLD")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_ADAPTIVETHRESHOLD(HandleRef jarg1);

  /// <summary>
  /// Named HIST_EQUALIZED, not HIST_EQUALIZE as in the bit getter; the exact export name must be
  /// kept.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_HIST_EQUALIZED")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_HIST_EQUALIZED(HandleRef jarg1);

  /// <summary>
  /// DEBUG test like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_MODEL_BASED_THRESH")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_MODEL_BASED_THRESH(HandleRef jarg1);

  /// <summary>
  /// DEBUG test like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_TRACK_NORMAL")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_TRACK_NORMAL(HandleRef jarg1);

  /// <summary>
  /// DEBUG test like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_TRACK_NFT_BASED")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_TRACK_NFT_BASED(HandleRef jarg1);

  /// <summary>
  /// DEBUG test like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_TRACK_FINGER")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_TRACK_FINGER(HandleRef jarg1);

  /// <summary>
  /// Named FEATURETRACK, a name that does not appear among the ENABLE_DEBUG bit getters above.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_FEATURETRACK")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_FEATURETRACK(HandleRef jarg1);

  /// <summary>
  /// DEBUG test like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_LINEFIT")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_LINEFIT(HandleRef jarg1);

  /// <summary>
  /// DEBUG test like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_CAMCALIBFROMMARKER")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_CAMCALIBFROMMARKER(HandleRef jarg1);

  /// <summary>
  /// DEBUG test like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_FINDDISTORTEDMARKER")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_FINDDISTORTEDMARKER(HandleRef jarg1);

  /// <summary>
  /// DEBUG test like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_CONTOURS")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_CONTOURS(HandleRef jarg1);

  /// <summary>
  /// DEBUG test like ADAPTIVETHRESHOLD.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_CUBE_FACES")]
  static extern bool CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_CUBE_FACES(HandleRef jarg1);

  /// <summary>
  /// Writes the whole flag word at once, so changing one bit needs a read, a mask and a write, as
  /// the MIRROR setter in TrackerOptions does.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TrackOptions_set")]
  static extern void CSharp_tellalorTrackOptions_TrackOptions_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int read of the flag word; the MIRROR getter tests one bit of it by a nonzero AND.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TrackOptions_get")]
  static extern int CSharp_tellalorTrackOptions_TrackOptions_get(HandleRef jarg1);

  /// <summary>
  /// Writes the whole debug word at once, like TrackOptions_set.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_DebugOptions_set")]
  static extern void CSharp_tellalorTrackOptions_DebugOptions_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int read of the debug word.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_DebugOptions_get")]
  static extern int CSharp_tellalorTrackOptions_DebugOptions_get(HandleRef jarg1);

  /// <summary>
  /// Writes the mode as a plain int code.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TrackMode_set")]
  static extern void CSharp_tellalorTrackOptions_TrackMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the mode code back.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_TrackMode_get")]
  static extern int CSharp_tellalorTrackOptions_TrackMode_get(HandleRef jarg1);

  /// <summary>
  /// TrackerOptions.FilterWeight writes one value to both the rotation and the translation weight,
  /// so after that setter the two stay equal.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FilterRotWeight_set")]
  static extern void CSharp_tellalorTrackOptions_FilterRotWeight_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Returns a double; TrackerOptions.FilterWeight casts the rotation weight to float, so precision
  /// beyond float is dropped there.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FilterRotWeight_get")]
  static extern double CSharp_tellalorTrackOptions_FilterRotWeight_get(HandleRef jarg1);

  /// <summary>
  /// Written by TrackerOptions.FilterWeight together with the rotation weight.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FilterTransWeight_set")]
  static extern void CSharp_tellalorTrackOptions_FilterTransWeight_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// TrackerOptions.FilterWeight reads only the rotation weight, so a translation weight set here
  /// alone is not seen there.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FilterTransWeight_get")]
  static extern double CSharp_tellalorTrackOptions_FilterTransWeight_get(HandleRef jarg1);

  /// <summary>
  /// Int field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_AdaptThresBlockSize_set")]
  static extern void CSharp_tellalorTrackOptions_AdaptThresBlockSize_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_AdaptThresBlockSize_get")]
  static extern int CSharp_tellalorTrackOptions_AdaptThresBlockSize_get(HandleRef jarg1);

  /// <summary>
  /// Int field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_AdaptThresParam1_set")]
  static extern void CSharp_tellalorTrackOptions_AdaptThresParam1_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_AdaptThresParam1_get")]
  static extern int CSharp_tellalorTrackOptions_AdaptThresParam1_get(HandleRef jarg1);

  /// <summary>
  /// Double field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_MarkerMinCrossCorr_set")]
  static extern void CSharp_tellalorTrackOptions_MarkerMinCrossCorr_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_MarkerMinCrossCorr_get")]
  static extern double CSharp_tellalorTrackOptions_MarkerMinCrossCorr_get(HandleRef jarg1);

  /// <summary>
  /// Double field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FeatureQuality_set")]
  static extern void CSharp_tellalorTrackOptions_FeatureQuality_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FeatureQuality_get")]
  static extern double CSharp_tellalorTrackOptions_FeatureQuality_get(HandleRef jarg1);

  /// <summary>
  /// Int field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FeaturePtsMinDist_set")]
  static extern void CSharp_tellalorTrackOptions_FeaturePtsMinDist_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FeaturePtsMinDist_get")]
  static extern int CSharp_tellalorTrackOptions_FeaturePtsMinDist_get(HandleRef jarg1);

  /// <summary>
  /// Int field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FeatureBlockSize_set")]
  static extern void CSharp_tellalorTrackOptions_FeatureBlockSize_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FeatureBlockSize_get")]
  static extern int CSharp_tellalorTrackOptions_FeatureBlockSize_get(HandleRef jarg1);

  /// <summary>
  /// Bool field setter; the value crosses as four bytes by default.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_UseNormalFilter_set")]
  static extern void CSharp_tellalorTrackOptions_UseNormalFilter_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_UseNormalFilter_get")]
  static extern bool CSharp_tellalorTrackOptions_UseNormalFilter_get(HandleRef jarg1);

  /// <summary>
  /// Bool field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_UseFAST_set")]
  static extern void CSharp_tellalorTrackOptions_UseFAST_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_UseFAST_get")]
  static extern bool CSharp_tellalorTrackOptions_UseFAST_get(HandleRef jarg1);

  /// <summary>
  /// Double field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_ExpandContour_set")]
  static extern void CSharp_tellalorTrackOptions_ExpandContour_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_ExpandContour_get")]
  static extern double CSharp_tellalorTrackOptions_ExpandContour_get(HandleRef jarg1);

  /// <summary>
  /// Low threshold of the pair; the high one is set separately, so keeping low below high is left
  /// to the caller.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_CannyThreshLow_set")]
  static extern void CSharp_tellalorTrackOptions_CannyThreshLow_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int getter for the low threshold.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_CannyThreshLow_get")]
  static extern int CSharp_tellalorTrackOptions_CannyThreshLow_get(HandleRef jarg1);

  /// <summary>
  /// High threshold, set independently of the low one.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_CannyThreshHigh_set")]
  static extern void CSharp_tellalorTrackOptions_CannyThreshHigh_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int getter for the high threshold.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_CannyThreshHigh_get")]
  static extern int CSharp_tellalorTrackOptions_CannyThreshHigh_get(HandleRef jarg1);

  /// <summary>
  /// Type stored as a plain int code.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTFingerType_set")]
  static extern void CSharp_tellalorTrackOptions_NFTFingerType_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int getter for the type code.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTFingerType_get")]
  static extern int CSharp_tellalorTrackOptions_NFTFingerType_get(HandleRef jarg1);

  /// <summary>
  /// Bool field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTFingerUseSkinColor_set")]
  static extern void CSharp_tellalorTrackOptions_NFTFingerUseSkinColor_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTFingerUseSkinColor_get")]
  static extern bool CSharp_tellalorTrackOptions_NFTFingerUseSkinColor_get(HandleRef jarg1);

  /// <summary>
  /// Int count setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTFingerCBFramesToTrain_set")]
  static extern void CSharp_tellalorTrackOptions_NFTFingerCBFramesToTrain_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int count getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTFingerCBFramesToTrain_get")]
  static extern int CSharp_tellalorTrackOptions_NFTFingerCBFramesToTrain_get(HandleRef jarg1);

  /// <summary>
  /// Bool field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTFingerCBUpdateCB_set")]
  static extern void CSharp_tellalorTrackOptions_NFTFingerCBUpdateCB_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTFingerCBUpdateCB_get")]
  static extern bool CSharp_tellalorTrackOptions_NFTFingerCBUpdateCB_get(HandleRef jarg1);

  /// <summary>
  /// Int field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_BCHSize_set")]
  static extern void CSharp_tellalorTrackOptions_BCHSize_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_BCHSize_get")]
  static extern int CSharp_tellalorTrackOptions_BCHSize_get(HandleRef jarg1);

  /// <summary>
  /// Declared ulong, so the value crosses as eight bytes on every platform.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_BCHMinNumMarkers_set")]
  static extern void CSharp_tellalorTrackOptions_BCHMinNumMarkers_set(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Eight-byte read, matching the ulong setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_BCHMinNumMarkers_get")]
  static extern ulong CSharp_tellalorTrackOptions_BCHMinNumMarkers_get(HandleRef jarg1);

  /// <summary>
  /// Bool field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_UndistortValuesCalculated_set")]
  static extern void CSharp_tellalorTrackOptions_UndistortValuesCalculated_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_UndistortValuesCalculated_get")]
  static extern bool CSharp_tellalorTrackOptions_UndistortValuesCalculated_get(HandleRef jarg1);

  /// <summary>
  /// Bool field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_UndistortMapCalculated_set")]
  static extern void CSharp_tellalorTrackOptions_UndistortMapCalculated_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_UndistortMapCalculated_get")]
  static extern bool CSharp_tellalorTrackOptions_UndistortMapCalculated_get(HandleRef jarg1);

  /// <summary>
  /// Takes the parameters as an object handle, so the caller passes a wrapper rather than numbers.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_IntrinsicParams_set")]
  static extern void CSharp_tellalorTrackOptions_IntrinsicParams_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to the parameters held in the options.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_IntrinsicParams_get")]
  static extern IntPtr CSharp_tellalorTrackOptions_IntrinsicParams_get(HandleRef jarg1);

  /// <summary>
  /// Object-handle setter like IntrinsicParams_set.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_DistortionParams_set")]
  static extern void CSharp_tellalorTrackOptions_DistortionParams_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to the distortion parameters held in the options.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_DistortionParams_get")]
  static extern IntPtr CSharp_tellalorTrackOptions_DistortionParams_get(HandleRef jarg1);

  /// <summary>
  /// Bool field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFT3LayerSimulateTilts_set")]
  static extern void CSharp_tellalorTrackOptions_NFT3LayerSimulateTilts_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFT3LayerSimulateTilts_get")]
  static extern bool CSharp_tellalorTrackOptions_NFT3LayerSimulateTilts_get(HandleRef jarg1);

  /// <summary>
  /// Bool field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFT3LayerDetectHalfRes_set")]
  static extern void CSharp_tellalorTrackOptions_NFT3LayerDetectHalfRes_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFT3LayerDetectHalfRes_get")]
  static extern bool CSharp_tellalorTrackOptions_NFT3LayerDetectHalfRes_get(HandleRef jarg1);

  /// <summary>
  /// Bool field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFT3LayerEnableAreaBasedFilter_set")]
  static extern void CSharp_tellalorTrackOptions_NFT3LayerEnableAreaBasedFilter_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFT3LayerEnableAreaBasedFilter_get")]
  static extern bool CSharp_tellalorTrackOptions_NFT3LayerEnableAreaBasedFilter_get(HandleRef jarg1);

  /// <summary>
  /// The file name is an object handle, the same shape as SetNFT3LayerObjModelPath, not a managed
  /// string.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFT3LayerSpecifyObjModelFileName_set")]
  static extern void CSharp_tellalorTrackOptions_NFT3LayerSpecifyObjModelFileName_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to the stored name object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFT3LayerSpecifyObjModelFileName_get")]
  static extern IntPtr CSharp_tellalorTrackOptions_NFT3LayerSpecifyObjModelFileName_get(HandleRef jarg1);

  /// <summary>
  /// Takes a bootstrap object by handle; build it with the tellalorNFTBootStrap entry points first.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_BootStrap_set")]
  static extern void CSharp_tellalorTrackOptions_BootStrap_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to the bootstrap object held in the options.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_BootStrap_get")]
  static extern IntPtr CSharp_tellalorTrackOptions_BootStrap_get(HandleRef jarg1);

  /// <summary>
  /// Bool field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_PoseCalibration_set")]
  static extern void CSharp_tellalorTrackOptions_PoseCalibration_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_PoseCalibration_get")]
  static extern bool CSharp_tellalorTrackOptions_PoseCalibration_get(HandleRef jarg1);

  /// <summary>
  /// Direct float write; SetCubeDistSqThreshold also exists as a method with an optional value.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_CubeDistSqThreshold_set")]
  static extern void CSharp_tellalorTrackOptions_CubeDistSqThreshold_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float read of the squared-distance threshold.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_CubeDistSqThreshold_get")]
  static extern float CSharp_tellalorTrackOptions_CubeDistSqThreshold_get(HandleRef jarg1);

  /// <summary>
  /// Mode stored as a plain int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTBasedMode_set")]
  static extern void CSharp_tellalorTrackOptions_NFTBasedMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int getter for the mode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTBasedMode_get")]
  static extern int CSharp_tellalorTrackOptions_NFTBasedMode_get(HandleRef jarg1);

  /// <summary>
  /// Attaches a database by handle; the database is built through the tellalorNFTBasedDB entry
  /// points.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTBasedDB_set")]
  static extern void CSharp_tellalorTrackOptions_NFTBasedDB_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to the attached database.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTBasedDB_get")]
  static extern IntPtr CSharp_tellalorTrackOptions_NFTBasedDB_get(HandleRef jarg1);

  /// <summary>
  /// Int field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTBasedDBMinKeyPts_set")]
  static extern void CSharp_tellalorTrackOptions_NFTBasedDBMinKeyPts_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_NFTBasedDBMinKeyPts_get")]
  static extern int CSharp_tellalorTrackOptions_NFTBasedDBMinKeyPts_get(HandleRef jarg1);

  /// <summary>
  /// Double field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_QRLoadMinArea_set")]
  static extern void CSharp_tellalorTrackOptions_QRLoadMinArea_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_QRLoadMinArea_get")]
  static extern double CSharp_tellalorTrackOptions_QRLoadMinArea_get(HandleRef jarg1);

  /// <summary>
  /// Double field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_MarkerLoadMinArea_set")]
  static extern void CSharp_tellalorTrackOptions_MarkerLoadMinArea_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_MarkerLoadMinArea_get")]
  static extern double CSharp_tellalorTrackOptions_MarkerLoadMinArea_get(HandleRef jarg1);

  /// <summary>
  /// Takes a parameter object by handle; the tellalorVidRegParams entry points fill one.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_VidRegParams_set")]
  static extern void CSharp_tellalorTrackOptions_VidRegParams_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to the held parameter object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_VidRegParams_get")]
  static extern IntPtr CSharp_tellalorTrackOptions_VidRegParams_get(HandleRef jarg1);

  /// <summary>
  /// Takes a parameter object by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FaceParams_set")]
  static extern void CSharp_tellalorTrackOptions_FaceParams_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to the held parameter object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FaceParams_get")]
  static extern IntPtr CSharp_tellalorTrackOptions_FaceParams_get(HandleRef jarg1);

  /// <summary>
  /// Double field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_GyroFilterWeight_set")]
  static extern void CSharp_tellalorTrackOptions_GyroFilterWeight_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_GyroFilterWeight_get")]
  static extern double CSharp_tellalorTrackOptions_GyroFilterWeight_get(HandleRef jarg1);

  /// <summary>
  /// Int index setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_CubeTopIdx_set")]
  static extern void CSharp_tellalorTrackOptions_CubeTopIdx_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int index getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_CubeTopIdx_get")]
  static extern int CSharp_tellalorTrackOptions_CubeTopIdx_get(HandleRef jarg1);

  /// <summary>
  /// Bool field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_MarkerFingerUseDeprecated_set")]
  static extern void CSharp_tellalorTrackOptions_MarkerFingerUseDeprecated_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_MarkerFingerUseDeprecated_get")]
  static extern bool CSharp_tellalorTrackOptions_MarkerFingerUseDeprecated_get(HandleRef jarg1);

  /// <summary>
  /// Bool field setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FeatureTrackUseDeprecated_set")]
  static extern void CSharp_tellalorTrackOptions_FeatureTrackUseDeprecated_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool field getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_FeatureTrackUseDeprecated_get")]
  static extern bool CSharp_tellalorTrackOptions_FeatureTrackUseDeprecated_get(HandleRef jarg1);

  /// <summary>
  /// Replaces the recognition object by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_Recognizer_set")]
  static extern void CSharp_tellalorTrackOptions_Recognizer_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// WordRecognitionControl reaches the recognizer through milpc.Options.Recognizer each time it
  /// clears, loads or aims, so every access goes back through the options object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_Recognizer_get")]
  static extern IntPtr CSharp_tellalorTrackOptions_Recognizer_get(HandleRef jarg1);

  /// <summary>
  /// TrackerOptions.EnableIsColorAR writes true only for mode 1: mode 0 or -1 both store false.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_IsColAR_set")]
  static extern void CSharp_tellalorTrackOptions_IsColAR_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Four-byte bool read of the colour flag.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_IsColAR_get")]
  static extern bool CSharp_tellalorTrackOptions_IsColAR_get(HandleRef jarg1);

  /// <summary>
  /// Spelled Orientiation like the other orientation exports; the spelling must stay.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_Orientiation_set")]
  static extern void CSharp_tellalorTrackOptions_Orientiation_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int getter for the orientation.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTrackOptions_Orientiation_get")]
  static extern int CSharp_tellalorTrackOptions_Orientiation_get(HandleRef jarg1);

  /// <summary>
  /// Releases a track-options object made by new_tellalorTrackOptions.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorTrackOptions")]
  static extern void CSharp_delete_tellalorTrackOptions(HandleRef jarg1);

  /// <summary>
  /// Float setter for one edge of the region; the four region values are written separately, so a
  /// consistent rectangle needs all four calls.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_roiX_set")]
  static extern void CSharp_tellalorRecognitionMarker_roiX_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_roiX_get")]
  static extern float CSharp_tellalorRecognitionMarker_roiX_get(HandleRef jarg1);

  /// <summary>
  /// Float setter, written separately like roiX.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_roiY_set")]
  static extern void CSharp_tellalorRecognitionMarker_roiY_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_roiY_get")]
  static extern float CSharp_tellalorRecognitionMarker_roiY_get(HandleRef jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_roiWidth_set")]
  static extern void CSharp_tellalorRecognitionMarker_roiWidth_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_roiWidth_get")]
  static extern float CSharp_tellalorRecognitionMarker_roiWidth_get(HandleRef jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_roiHeight_set")]
  static extern void CSharp_tellalorRecognitionMarker_roiHeight_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_roiHeight_get")]
  static extern float CSharp_tellalorRecognitionMarker_roiHeight_get(HandleRef jarg1);

  /// <summary>
  /// Int setter, unlike the float region values.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_normalizedWidth_set")]
  static extern void CSharp_tellalorRecognitionMarker_normalizedWidth_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_normalizedWidth_get")]
  static extern int CSharp_tellalorRecognitionMarker_normalizedWidth_get(HandleRef jarg1);

  /// <summary>
  /// Int setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_normalizedHeight_set")]
  static extern void CSharp_tellalorRecognitionMarker_normalizedHeight_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_normalizedHeight_get")]
  static extern int CSharp_tellalorRecognitionMarker_normalizedHeight_get(HandleRef jarg1);

  /// <summary>
  /// Unsigned index: a negative int must be cast, so -1 becomes 4294967295.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_imageIndex_set")]
  static extern void CSharp_tellalorRecognitionMarker_imageIndex_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Unsigned getter matching imageIndex_set.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognitionMarker_imageIndex_get")]
  static extern uint CSharp_tellalorRecognitionMarker_imageIndex_get(HandleRef jarg1);

  /// <summary>
  /// Creates a recognition marker; release it with delete_tellalorRecognitionMarker.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorRecognitionMarker")]
  static extern IntPtr CSharp_new_tellalorRecognitionMarker();

  /// <summary>
  /// Releases a marker made by new_tellalorRecognitionMarker.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorRecognitionMarker")]
  static extern void CSharp_delete_tellalorRecognitionMarker(HandleRef jarg1);

  /// <summary>
  /// Creates a recognition object; release it with delete_tellalorRecognition unless it is handed
  /// to an owner.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorRecognition")]
  static extern IntPtr CSharp_new_tellalorRecognition();

  /// <summary>
  /// Releases a recognition object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorRecognition")]
  static extern void CSharp_delete_tellalorRecognition(HandleRef jarg1);

  /// <summary>
  /// Recognizer handle, a second object handle, a string and a third handle, with a bool result for
  /// success.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognition_trainMarker")]
  static extern bool CSharp_tellalorRecognition_trainMarker(HandleRef jarg1, HandleRef jarg2, string jarg3, HandleRef jarg4);

  /// <summary>
  /// WordRecognitionControl.LoadRunRecognitionFile passes appPath + defaultResourcePath + book +
  /// "/markers/wordrecognition_Model3.tellalor" here; the path string is only borrowed for the
  /// call, and the bool result reports success.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognition_loadMarker")]
  static extern bool CSharp_tellalorRecognition_loadMarker(HandleRef jarg1, string jarg2);

  /// <summary>
  /// WordRecognitionControl calls this right before loadMarker, so cards from an earlier book are
  /// dropped before the new file is read.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognition_clearMarker")]
  static extern void CSharp_tellalorRecognition_clearMarker(HandleRef jarg1);

  /// <summary>
  /// Two object handles in and an int out, a status or index decided by the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognition_startQuery")]
  static extern int CSharp_tellalorRecognition_startQuery(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Counterpart of startQuery.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognition_stopQuery")]
  static extern void CSharp_tellalorRecognition_stopQuery(HandleRef jarg1);

  /// <summary>
  /// Int result read directly.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognition_getROIIndex")]
  static extern int CSharp_tellalorRecognition_getROIIndex(HandleRef jarg1);

  /// <summary>
  /// WordRecognitionControl.EnableWordRecognition passes 240 and 180 each time it restarts
  /// recognition, after the card file has loaded and a frame has passed.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognition_setAim")]
  static extern void CSharp_tellalorRecognition_setAim(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Four-byte bool result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorRecognition_getAim")]
  static extern bool CSharp_tellalorRecognition_getAim(HandleRef jarg1);

  /// <summary>
  /// Replaces the implementation object by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorGrabcut_impl_set")]
  static extern void CSharp_tellalorGrabcut_impl_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to the implementation object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorGrabcut_impl_get")]
  static extern IntPtr CSharp_tellalorGrabcut_impl_get(HandleRef jarg1);

  /// <summary>
  /// Builds from a string that is only borrowed for the call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorGrabcut__SWIG_0")]
  static extern IntPtr CSharp_new_tellalorGrabcut__SWIG_0(string jarg1);

  /// <summary>
  /// Builds from a raw buffer and two ints; the buffer is passed by address and must stay valid and
  /// unmoved during construction.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorGrabcut__SWIG_1")]
  static extern IntPtr CSharp_new_tellalorGrabcut__SWIG_1(IntPtr jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Releases an object made by either constructor.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorGrabcut")]
  static extern void CSharp_delete_tellalorGrabcut(HandleRef jarg1);

  /// <summary>
  /// Four ints with a bool result for success.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorGrabcut_setRect")]
  static extern bool CSharp_tellalorGrabcut_setRect(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// Takes a mask or region object by handle, with a bool result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorGrabcut_setBackground")]
  static extern bool CSharp_tellalorGrabcut_setBackground(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same shape as setBackground.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorGrabcut_setForeground")]
  static extern bool CSharp_tellalorGrabcut_setForeground(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Bool result reports whether the reset succeeded.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorGrabcut_reset")]
  static extern bool CSharp_tellalorGrabcut_reset(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to the result rather than copying it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorGrabcut_cut")]
  static extern IntPtr CSharp_tellalorGrabcut_cut(HandleRef jarg1);

  /// <summary>
  /// Two strings borrowed for the call, with a bool result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorGrabcut_saveModel")]
  static extern bool CSharp_tellalorGrabcut_saveModel(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Float region setter; each of the four region values is written separately.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorSubMarker_roiX_set")]
  static extern void CSharp_tellalorSubMarker_roiX_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorSubMarker_roiX_get")]
  static extern float CSharp_tellalorSubMarker_roiX_get(HandleRef jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorSubMarker_roiY_set")]
  static extern void CSharp_tellalorSubMarker_roiY_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorSubMarker_roiY_get")]
  static extern float CSharp_tellalorSubMarker_roiY_get(HandleRef jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorSubMarker_roiWidth_set")]
  static extern void CSharp_tellalorSubMarker_roiWidth_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorSubMarker_roiWidth_get")]
  static extern float CSharp_tellalorSubMarker_roiWidth_get(HandleRef jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorSubMarker_roiHeight_set")]
  static extern void CSharp_tellalorSubMarker_roiHeight_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorSubMarker_roiHeight_get")]
  static extern float CSharp_tellalorSubMarker_roiHeight_get(HandleRef jarg1);

  /// <summary>
  /// Int page index setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorSubMarker_pageIndex_set")]
  static extern void CSharp_tellalorSubMarker_pageIndex_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int page index getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorSubMarker_pageIndex_get")]
  static extern int CSharp_tellalorSubMarker_pageIndex_get(HandleRef jarg1);

  /// <summary>
  /// Creates a sub-marker; release it with delete_tellalorSubMarker.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorSubMarker")]
  static extern IntPtr CSharp_new_tellalorSubMarker();

  /// <summary>
  /// Releases a sub-marker made by new_tellalorSubMarker.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorSubMarker")]
  static extern void CSharp_delete_tellalorSubMarker(HandleRef jarg1);

  /// <summary>
  /// Float setter; a region is four separate writes.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorColFlagRegion_x_set")]
  static extern void CSharp_tellalorColFlagRegion_x_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorColFlagRegion_x_get")]
  static extern float CSharp_tellalorColFlagRegion_x_get(HandleRef jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorColFlagRegion_y_set")]
  static extern void CSharp_tellalorColFlagRegion_y_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorColFlagRegion_y_get")]
  static extern float CSharp_tellalorColFlagRegion_y_get(HandleRef jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorColFlagRegion_width_set")]
  static extern void CSharp_tellalorColFlagRegion_width_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorColFlagRegion_width_get")]
  static extern float CSharp_tellalorColFlagRegion_width_get(HandleRef jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorColFlagRegion_height_set")]
  static extern void CSharp_tellalorColFlagRegion_height_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorColFlagRegion_height_get")]
  static extern float CSharp_tellalorColFlagRegion_height_get(HandleRef jarg1);

  /// <summary>
  /// Creates a region; release it with delete_tellalorColFlagRegion.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorColFlagRegion")]
  static extern IntPtr CSharp_new_tellalorColFlagRegion();

  /// <summary>
  /// Releases a region made by new_tellalorColFlagRegion.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorColFlagRegion")]
  static extern void CSharp_delete_tellalorColFlagRegion(HandleRef jarg1);

  /// <summary>
  /// Double setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint2D_x_set")]
  static extern void CSharp_tellalorPoint2D_x_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint2D_x_get")]
  static extern double CSharp_tellalorPoint2D_x_get(HandleRef jarg1);

  /// <summary>
  /// Double setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint2D_y_set")]
  static extern void CSharp_tellalorPoint2D_y_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint2D_y_get")]
  static extern double CSharp_tellalorPoint2D_y_get(HandleRef jarg1);

  /// <summary>
  /// Takes no handle, so it reads a value shared by the class rather than one point's field.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint2D_z_get")]
  static extern int CSharp_tellalorPoint2D_z_get();

  /// <summary>
  /// Creates a point with no arguments.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorPoint2D__SWIG_0")]
  static extern IntPtr CSharp_new_tellalorPoint2D__SWIG_0();

  /// <summary>
  /// Three doubles, one more than the two coordinate getters above.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorPoint2D__SWIG_1")]
  static extern IntPtr CSharp_new_tellalorPoint2D__SWIG_1(double jarg1, double jarg2, double jarg3);

  /// <summary>
  /// Overwrites the point in place with three doubles, the same count as the constructor.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint2D_Set")]
  static extern void CSharp_tellalorPoint2D_Set(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Releases a point made by either constructor.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorPoint2D")]
  static extern void CSharp_delete_tellalorPoint2D(HandleRef jarg1);

  /// <summary>
  /// Double setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint3D_X_set")]
  static extern void CSharp_tellalorPoint3D_X_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint3D_X_get")]
  static extern double CSharp_tellalorPoint3D_X_get(HandleRef jarg1);

  /// <summary>
  /// Double setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint3D_Y_set")]
  static extern void CSharp_tellalorPoint3D_Y_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint3D_Y_get")]
  static extern double CSharp_tellalorPoint3D_Y_get(HandleRef jarg1);

  /// <summary>
  /// Double setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint3D_Z_set")]
  static extern void CSharp_tellalorPoint3D_Z_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint3D_Z_get")]
  static extern double CSharp_tellalorPoint3D_Z_get(HandleRef jarg1);

  /// <summary>
  /// No handle: a class-level int, like tellalorPoint2D_z_get.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint3D_W_get")]
  static extern int CSharp_tellalorPoint3D_W_get();

  /// <summary>
  /// Creates a point with no arguments.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorPoint3D__SWIG_0")]
  static extern IntPtr CSharp_new_tellalorPoint3D__SWIG_0();

  /// <summary>
  /// Four doubles, matching Set below.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorPoint3D__SWIG_1")]
  static extern IntPtr CSharp_new_tellalorPoint3D__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Overwrites the point in place with four doubles.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPoint3D_Set")]
  static extern void CSharp_tellalorPoint3D_Set(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  /// <summary>
  /// Releases a point made by either constructor.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorPoint3D")]
  static extern void CSharp_delete_tellalorPoint3D(HandleRef jarg1);

  /// <summary>
  /// Double component read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorQuat_r_get")]
  static extern double CSharp_tellalorQuat_r_get(HandleRef jarg1);

  /// <summary>
  /// Double component read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorQuat_i_get")]
  static extern double CSharp_tellalorQuat_i_get(HandleRef jarg1);

  /// <summary>
  /// Double component read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorQuat_j_get")]
  static extern double CSharp_tellalorQuat_j_get(HandleRef jarg1);

  /// <summary>
  /// Double component read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorQuat_k_get")]
  static extern double CSharp_tellalorQuat_k_get(HandleRef jarg1);

  /// <summary>
  /// Creates a quaternion object; release it with delete_tellalorQuat.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorQuat")]
  static extern IntPtr CSharp_new_tellalorQuat();

  /// <summary>
  /// Releases a quaternion object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorQuat")]
  static extern void CSharp_delete_tellalorQuat(HandleRef jarg1);

  /// <summary>
  /// Double angle read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPrincipleAngles_Yaw_get")]
  static extern double CSharp_tellalorPrincipleAngles_Yaw_get(HandleRef jarg1);

  /// <summary>
  /// Double angle read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPrincipleAngles_Pitch_get")]
  static extern double CSharp_tellalorPrincipleAngles_Pitch_get(HandleRef jarg1);

  /// <summary>
  /// Double angle read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorPrincipleAngles_Roll_get")]
  static extern double CSharp_tellalorPrincipleAngles_Roll_get(HandleRef jarg1);

  /// <summary>
  /// Creates an angles object; release it with delete_tellalorPrincipleAngles.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorPrincipleAngles")]
  static extern IntPtr CSharp_new_tellalorPrincipleAngles();

  /// <summary>
  /// Releases an angles object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorPrincipleAngles")]
  static extern void CSharp_delete_tellalorPrincipleAngles(HandleRef jarg1);

  /// <summary>
  /// Int read directly from the events object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorMarkerEvents_TopFace_get")]
  static extern int CSharp_tellalorMarkerEvents_TopFace_get(HandleRef jarg1);

  /// <summary>
  /// Double read directly.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorMarkerEvents_DistFromCalibPlane_get")]
  static extern double CSharp_tellalorMarkerEvents_DistFromCalibPlane_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to rotation data held in the events object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorMarkerEvents_FrameRot_get")]
  static extern IntPtr CSharp_tellalorMarkerEvents_FrameRot_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer, like FrameRot_get.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorMarkerEvents_TopFaceRot_get")]
  static extern IntPtr CSharp_tellalorMarkerEvents_TopFaceRot_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to index data held in the events object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorMarkerEvents_CubeIndexNear_get")]
  static extern IntPtr CSharp_tellalorMarkerEvents_CubeIndexNear_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer, like CubeIndexNear_get.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorMarkerEvents_CubeIndexNearEvent_get")]
  static extern IntPtr CSharp_tellalorMarkerEvents_CubeIndexNearEvent_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer, like CubeIndexNear_get.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorMarkerEvents_TopFaceChangeEvent_get")]
  static extern IntPtr CSharp_tellalorMarkerEvents_TopFaceChangeEvent_get(HandleRef jarg1);

  /// <summary>
  /// Creates an events object; release it with delete_tellalorMarkerEvents.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorMarkerEvents")]
  static extern IntPtr CSharp_new_tellalorMarkerEvents();

  /// <summary>
  /// Releases an events object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorMarkerEvents")]
  static extern void CSharp_delete_tellalorMarkerEvents(HandleRef jarg1);

  /// <summary>
  /// Float read directly.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTStats_Matches_get")]
  static extern float CSharp_tellalorNFTStats_Matches_get(HandleRef jarg1);

  /// <summary>
  /// Float read directly.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTStats_Coverage_get")]
  static extern float CSharp_tellalorNFTStats_Coverage_get(HandleRef jarg1);

  /// <summary>
  /// Float read directly; VideoCam documents its own nftStatsValue as 0..1, so any value copied
  /// there is expected in that range.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTStats_Overall_get")]
  static extern float CSharp_tellalorNFTStats_Overall_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to point data held in the stats.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTStats_Points_get")]
  static extern IntPtr CSharp_tellalorNFTStats_Points_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer, like Points_get.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorNFTStats_MisMatch_get")]
  static extern IntPtr CSharp_tellalorNFTStats_MisMatch_get(HandleRef jarg1);

  /// <summary>
  /// Creates a stats object; release it with delete_tellalorNFTStats.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorNFTStats")]
  static extern IntPtr CSharp_new_tellalorNFTStats();

  /// <summary>
  /// Releases a stats object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorNFTStats")]
  static extern void CSharp_delete_tellalorNFTStats(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to the transform's data rather than a copy.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTransform_Data_get")]
  static extern IntPtr CSharp_tellalorTransform_Data_get(HandleRef jarg1);

  /// <summary>
  /// Copies from a second object handle into the first; both wrappers stay alive until the call
  /// returns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorTransform_Set")]
  static extern void CSharp_tellalorTransform_Set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Creates a transform; release it with delete_tellalorTransform.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorTransform")]
  static extern IntPtr CSharp_new_tellalorTransform();

  /// <summary>
  /// Releases a transform made by new_tellalorTransform.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorTransform")]
  static extern void CSharp_delete_tellalorTransform(HandleRef jarg1);

  /// <summary>
  /// Int mode read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_Mode_get")]
  static extern int CSharp_tellalorVidRegParams_Mode_get(HandleRef jarg1);

  /// <summary>
  /// Bool read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_Update_get")]
  static extern bool CSharp_tellalorVidRegParams_Update_get(HandleRef jarg1);

  /// <summary>
  /// Bool read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_Debug_get")]
  static extern bool CSharp_tellalorVidRegParams_Debug_get(HandleRef jarg1);

  /// <summary>
  /// Int read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_Idx_get")]
  static extern int CSharp_tellalorVidRegParams_Idx_get(HandleRef jarg1);

  /// <summary>
  /// Int read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_DiffThreshold_get")]
  static extern int CSharp_tellalorVidRegParams_DiffThreshold_get(HandleRef jarg1);

  /// <summary>
  /// Double read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_MinPercent_get")]
  static extern double CSharp_tellalorVidRegParams_MinPercent_get(HandleRef jarg1);

  /// <summary>
  /// Double read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_MaxPercent_get")]
  static extern double CSharp_tellalorVidRegParams_MaxPercent_get(HandleRef jarg1);

  /// <summary>
  /// Int read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_Threshold_get")]
  static extern int CSharp_tellalorVidRegParams_Threshold_get(HandleRef jarg1);

  /// <summary>
  /// Int read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_Cooldown_get")]
  static extern int CSharp_tellalorVidRegParams_Cooldown_get(HandleRef jarg1);

  /// <summary>
  /// Int read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_NumFlowTrack_get")]
  static extern int CSharp_tellalorVidRegParams_NumFlowTrack_get(HandleRef jarg1);

  /// <summary>
  /// Int read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_CenterRadius_get")]
  static extern int CSharp_tellalorVidRegParams_CenterRadius_get(HandleRef jarg1);

  /// <summary>
  /// Float angle in degrees read by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_CenterAngleDeg_get")]
  static extern float CSharp_tellalorVidRegParams_CenterAngleDeg_get(HandleRef jarg1);

  /// <summary>
  /// Creates a parameter object; it is written through the SetParam entry points that follow.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorVidRegParams")]
  static extern IntPtr CSharp_new_tellalorVidRegParams();

  /// <summary>
  /// Bool, two doubles and two ints; the five shorter overloads below drop them from the end.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_0")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_0(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, int jarg5, int jarg6);

  /// <summary>
  /// Drops the last int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_1")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_1(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, int jarg5);

  /// <summary>
  /// Keeps the bool and both doubles.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_2")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_2(HandleRef jarg1, bool jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Keeps the bool and one double.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_3")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_3(HandleRef jarg1, bool jarg2, double jarg3);

  /// <summary>
  /// Keeps only the bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_4")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_4(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// No values.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_5")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// Int, two doubles and two ints; the five shorter overloads below drop them from the end.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_0")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, int jarg6);

  /// <summary>
  /// Drops the last int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_1")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5);

  /// <summary>
  /// Keeps the int and both doubles.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_2")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Keeps the int and one double.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_3")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_3(HandleRef jarg1, int jarg2, double jarg3);

  /// <summary>
  /// Keeps only the int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_4")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_4(HandleRef jarg1, int jarg2);

  /// <summary>
  /// No values.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_5")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// Int, two doubles and three ints; the shortest form below still takes the int and both doubles,
  /// so those three are always required.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_0")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, int jarg6, int jarg7);

  /// <summary>
  /// Drops the last int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_1")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, int jarg6);

  /// <summary>
  /// Drops the last two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_2")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5);

  /// <summary>
  /// Shortest form: only the leading int and the two doubles.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_3")]
  static extern void CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_3(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Float search value with a bool result telling whether anything was removed.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_Remove")]
  static extern bool CSharp_vecFlt_Remove(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Releases a float vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecFlt")]
  static extern void CSharp_delete_vecFlt(HandleRef jarg1);

  /// <summary>
  /// Empties the vector in place; the object stays allocated until delete_vecDbl.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_Clear")]
  static extern void CSharp_vecDbl_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends one double by value.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_Add")]
  static extern void CSharp_vecDbl_Add(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Size comes back as uint while indices elsewhere are int: a vector of 3 has valid indices 0, 1
  /// and 2.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_size")]
  static extern uint CSharp_vecDbl_size(HandleRef jarg1);

  /// <summary>
  /// Reserved room, as uint; it can exceed size.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_capacity")]
  static extern uint CSharp_vecDbl_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned count: a negative int cast to uint becomes a very large request.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_reserve")]
  static extern void CSharp_vecDbl_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty vector; each vector made by a new_ entry point, GetRange or Repeat is
  /// released by one delete_vecDbl.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecDbl__SWIG_0")]
  static extern IntPtr CSharp_new_vecDbl__SWIG_0();

  /// <summary>
  /// Creates a vector from another one passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecDbl__SWIG_1")]
  static extern IntPtr CSharp_new_vecDbl__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecDbl__SWIG_2")]
  static extern IntPtr CSharp_new_vecDbl__SWIG_2(int jarg1);

  /// <summary>
  /// For vecDbl both item getters return the double by value, so the copy form and the plain form
  /// give the same managed result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_getitemcopy")]
  static extern double CSharp_vecDbl_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Index out of range is reported through the argument-out-of-range callback that
  /// SWIGExceptionHelper registers, which queues it in SWIGPendingException for the calling thread.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_getitem")]
  static extern double CSharp_vecDbl_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes one double at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_setitem")]
  static extern void CSharp_vecDbl_setitem(HandleRef jarg1, int jarg2, double jarg3);

  /// <summary>
  /// Appends all items of the vector given by the second handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_AddRange")]
  static extern void CSharp_vecDbl_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector built from two ints; the caller owns it and must release it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_GetRange")]
  static extern IntPtr CSharp_vecDbl_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts one double at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_Insert")]
  static extern void CSharp_vecDbl_Insert(HandleRef jarg1, int jarg2, double jarg3);

  /// <summary>
  /// Inserts all items of the second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_InsertRange")]
  static extern void CSharp_vecDbl_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes the item at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_RemoveAt")]
  static extern void CSharp_vecDbl_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_RemoveRange")]
  static extern void CSharp_vecDbl_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Static: no handle, it builds and returns a new vector from a value and an int count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_Repeat")]
  static extern IntPtr CSharp_vecDbl_Repeat(double jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector in place.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_Reverse__SWIG_0")]
  static extern void CSharp_vecDbl_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses only part, described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_Reverse__SWIG_1")]
  static extern void CSharp_vecDbl_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites items from an int index with those of the second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_SetRange")]
  static extern void CSharp_vecDbl_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Compares doubles, so a value that differs in the last bit does not match.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_Contains")]
  static extern bool CSharp_vecDbl_Contains(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Int result; the value for not found is set on the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_IndexOf")]
  static extern int CSharp_vecDbl_IndexOf(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Int result like IndexOf, searching from the end.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_LastIndexOf")]
  static extern int CSharp_vecDbl_LastIndexOf(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Bool result telling whether a matching double was removed.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecDbl_Remove")]
  static extern bool CSharp_vecDbl_Remove(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Releases a vector made by any vecDbl constructor, GetRange or Repeat.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecDbl")]
  static extern void CSharp_delete_vecDbl(HandleRef jarg1);

  /// <summary>
  /// Empties the vector in place.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_Clear")]
  static extern void CSharp_vecString_Clear(HandleRef jarg1);

  /// <summary>
  /// The managed string is marshalled as a temporary copy, so the vector stores its own text.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_Add")]
  static extern void CSharp_vecString_Add(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_size")]
  static extern uint CSharp_vecString_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_capacity")]
  static extern uint CSharp_vecString_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_reserve")]
  static extern void CSharp_vecString_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty string vector; release with delete_vecString.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecString__SWIG_0")]
  static extern IntPtr CSharp_new_vecString__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecString__SWIG_1")]
  static extern IntPtr CSharp_new_vecString__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecString__SWIG_2")]
  static extern IntPtr CSharp_new_vecString__SWIG_2(int jarg1);

  /// <summary>
  /// Returned text is copied into a managed string by the marshaller.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_getitemcopy")]
  static extern string CSharp_vecString_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns text copied into a managed string, like getitemcopy.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_getitem")]
  static extern string CSharp_vecString_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes a string at an int index; the argument is only borrowed for the call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_setitem")]
  static extern void CSharp_vecString_setitem(HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Appends all items of the second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_AddRange")]
  static extern void CSharp_vecString_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector from two ints; the caller owns it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_GetRange")]
  static extern IntPtr CSharp_vecString_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts one string at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_Insert")]
  static extern void CSharp_vecString_Insert(HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Inserts a whole second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_InsertRange")]
  static extern void CSharp_vecString_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_RemoveAt")]
  static extern void CSharp_vecString_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_RemoveRange")]
  static extern void CSharp_vecString_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Static: builds a new vector from a string and a count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_Repeat")]
  static extern IntPtr CSharp_vecString_Repeat(string jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_Reverse__SWIG_0")]
  static extern void CSharp_vecString_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses a part described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_Reverse__SWIG_1")]
  static extern void CSharp_vecString_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from an int index with a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_SetRange")]
  static extern void CSharp_vecString_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Compares by string value on the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_Contains")]
  static extern bool CSharp_vecString_Contains(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Int result for the first match.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_IndexOf")]
  static extern int CSharp_vecString_IndexOf(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Int result for the last match.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_LastIndexOf")]
  static extern int CSharp_vecString_LastIndexOf(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Bool result telling whether a match was removed.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecString_Remove")]
  static extern bool CSharp_vecString_Remove(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Releases a string vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecString")]
  static extern void CSharp_delete_vecString(HandleRef jarg1);

  /// <summary>
  /// Empties the point vector in place.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_Clear")]
  static extern void CSharp_vecPt2D_Clear(HandleRef jarg1);

  /// <summary>
  /// Takes the point by handle; the wrapper only has to live until the call returns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_Add")]
  static extern void CSharp_vecPt2D_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_size")]
  static extern uint CSharp_vecPt2D_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_capacity")]
  static extern uint CSharp_vecPt2D_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_reserve")]
  static extern void CSharp_vecPt2D_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty point vector; release with delete_vecPt2D.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecPt2D__SWIG_0")]
  static extern IntPtr CSharp_new_vecPt2D__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecPt2D__SWIG_1")]
  static extern IntPtr CSharp_new_vecPt2D__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecPt2D__SWIG_2")]
  static extern IntPtr CSharp_new_vecPt2D__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a pointer, so unlike vecDbl the copy and plain getters can differ in what they point
  /// at; wrap accordingly.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_getitemcopy")]
  static extern IntPtr CSharp_vecPt2D_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to an element of the vector, valid while the vector is alive and unchanged
  /// in size.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_getitem")]
  static extern IntPtr CSharp_vecPt2D_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes the point passed by handle at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_setitem")]
  static extern void CSharp_vecPt2D_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends all items of a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_AddRange")]
  static extern void CSharp_vecPt2D_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector from two ints; the caller owns it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_GetRange")]
  static extern IntPtr CSharp_vecPt2D_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts a point at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_Insert")]
  static extern void CSharp_vecPt2D_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts a whole second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_InsertRange")]
  static extern void CSharp_vecPt2D_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_RemoveAt")]
  static extern void CSharp_vecPt2D_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_RemoveRange")]
  static extern void CSharp_vecPt2D_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Builds a new vector repeating the point passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_Repeat")]
  static extern IntPtr CSharp_vecPt2D_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_Reverse__SWIG_0")]
  static extern void CSharp_vecPt2D_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses a part described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_Reverse__SWIG_1")]
  static extern void CSharp_vecPt2D_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from an int index with a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2D_SetRange")]
  static extern void CSharp_vecPt2D_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases a point vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecPt2D")]
  static extern void CSharp_delete_vecPt2D(HandleRef jarg1);

  /// <summary>
  /// Empties the vector in place.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_Clear")]
  static extern void CSharp_vecPt3D_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends a 3D point passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_Add")]
  static extern void CSharp_vecPt3D_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_size")]
  static extern uint CSharp_vecPt3D_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_capacity")]
  static extern uint CSharp_vecPt3D_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_reserve")]
  static extern void CSharp_vecPt3D_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty vector; release with delete_vecPt3D.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecPt3D__SWIG_0")]
  static extern IntPtr CSharp_new_vecPt3D__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecPt3D__SWIG_1")]
  static extern IntPtr CSharp_new_vecPt3D__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecPt3D__SWIG_2")]
  static extern IntPtr CSharp_new_vecPt3D__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a pointer, like the vecPt2D getters.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_getitemcopy")]
  static extern IntPtr CSharp_vecPt3D_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to an element, valid while the vector is alive and unchanged in size.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_getitem")]
  static extern IntPtr CSharp_vecPt3D_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes the point passed by handle at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_setitem")]
  static extern void CSharp_vecPt3D_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends all items of a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_AddRange")]
  static extern void CSharp_vecPt3D_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector the caller owns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_GetRange")]
  static extern IntPtr CSharp_vecPt3D_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_Insert")]
  static extern void CSharp_vecPt3D_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts a second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_InsertRange")]
  static extern void CSharp_vecPt3D_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_RemoveAt")]
  static extern void CSharp_vecPt3D_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_RemoveRange")]
  static extern void CSharp_vecPt3D_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Builds a new vector from a point and a count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_Repeat")]
  static extern IntPtr CSharp_vecPt3D_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_Reverse__SWIG_0")]
  static extern void CSharp_vecPt3D_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses a part.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_Reverse__SWIG_1")]
  static extern void CSharp_vecPt3D_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt3D_SetRange")]
  static extern void CSharp_vecPt3D_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases a 3D point vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecPt3D")]
  static extern void CSharp_delete_vecPt3D(HandleRef jarg1);

  /// <summary>
  /// Same element-by-handle vector shape as vecPt2D, for activated regions.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_Clear")]
  static extern void CSharp_vecVidActivatedRegion_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends a region passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_Add")]
  static extern void CSharp_vecVidActivatedRegion_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_size")]
  static extern uint CSharp_vecVidActivatedRegion_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_capacity")]
  static extern uint CSharp_vecVidActivatedRegion_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_reserve")]
  static extern void CSharp_vecVidActivatedRegion_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecVidActivatedRegion__SWIG_0")]
  static extern IntPtr CSharp_new_vecVidActivatedRegion__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecVidActivatedRegion__SWIG_1")]
  static extern IntPtr CSharp_new_vecVidActivatedRegion__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecVidActivatedRegion__SWIG_2")]
  static extern IntPtr CSharp_new_vecVidActivatedRegion__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a pointer to an element copy.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_getitemcopy")]
  static extern IntPtr CSharp_vecVidActivatedRegion_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to an element inside the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_getitem")]
  static extern IntPtr CSharp_vecVidActivatedRegion_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes a region at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_setitem")]
  static extern void CSharp_vecVidActivatedRegion_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_AddRange")]
  static extern void CSharp_vecVidActivatedRegion_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector the caller owns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_GetRange")]
  static extern IntPtr CSharp_vecVidActivatedRegion_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_Insert")]
  static extern void CSharp_vecVidActivatedRegion_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts a second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_InsertRange")]
  static extern void CSharp_vecVidActivatedRegion_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_RemoveAt")]
  static extern void CSharp_vecVidActivatedRegion_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_RemoveRange")]
  static extern void CSharp_vecVidActivatedRegion_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Builds a new vector from a region and a count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_Repeat")]
  static extern IntPtr CSharp_vecVidActivatedRegion_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_Reverse__SWIG_0")]
  static extern void CSharp_vecVidActivatedRegion_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses a part.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_Reverse__SWIG_1")]
  static extern void CSharp_vecVidActivatedRegion_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecVidActivatedRegion_SetRange")]
  static extern void CSharp_vecVidActivatedRegion_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecVidActivatedRegion")]
  static extern void CSharp_delete_vecVidActivatedRegion(HandleRef jarg1);

  /// <summary>
  /// Same vector shape for face results; milTrackResults_Faces_get returns a pointer of this kind.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_Clear")]
  static extern void CSharp_vecFaceResults_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends a face result passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_Add")]
  static extern void CSharp_vecFaceResults_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_size")]
  static extern uint CSharp_vecFaceResults_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_capacity")]
  static extern uint CSharp_vecFaceResults_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_reserve")]
  static extern void CSharp_vecFaceResults_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecFaceResults__SWIG_0")]
  static extern IntPtr CSharp_new_vecFaceResults__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecFaceResults__SWIG_1")]
  static extern IntPtr CSharp_new_vecFaceResults__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecFaceResults__SWIG_2")]
  static extern IntPtr CSharp_new_vecFaceResults__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a pointer to an element copy.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_getitemcopy")]
  static extern IntPtr CSharp_vecFaceResults_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to an element inside the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_getitem")]
  static extern IntPtr CSharp_vecFaceResults_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_setitem")]
  static extern void CSharp_vecFaceResults_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_AddRange")]
  static extern void CSharp_vecFaceResults_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector the caller owns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_GetRange")]
  static extern IntPtr CSharp_vecFaceResults_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_Insert")]
  static extern void CSharp_vecFaceResults_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts a second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_InsertRange")]
  static extern void CSharp_vecFaceResults_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_RemoveAt")]
  static extern void CSharp_vecFaceResults_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_RemoveRange")]
  static extern void CSharp_vecFaceResults_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Builds a new vector from one result and a count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_Repeat")]
  static extern IntPtr CSharp_vecFaceResults_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_Reverse__SWIG_0")]
  static extern void CSharp_vecFaceResults_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses a part.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_Reverse__SWIG_1")]
  static extern void CSharp_vecFaceResults_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFaceResults_SetRange")]
  static extern void CSharp_vecFaceResults_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecFaceResults")]
  static extern void CSharp_delete_vecFaceResults(HandleRef jarg1);

  /// <summary>
  /// Vector whose elements are themselves point arrays, each passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_Clear")]
  static extern void CSharp_vecPt2DArr_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends one point array by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_Add")]
  static extern void CSharp_vecPt2DArr_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_size")]
  static extern uint CSharp_vecPt2DArr_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_capacity")]
  static extern uint CSharp_vecPt2DArr_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_reserve")]
  static extern void CSharp_vecPt2DArr_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecPt2DArr__SWIG_0")]
  static extern IntPtr CSharp_new_vecPt2DArr__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecPt2DArr__SWIG_1")]
  static extern IntPtr CSharp_new_vecPt2DArr__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecPt2DArr__SWIG_2")]
  static extern IntPtr CSharp_new_vecPt2DArr__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a pointer to an element copy.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_getitemcopy")]
  static extern IntPtr CSharp_vecPt2DArr_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to an element inside the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_getitem")]
  static extern IntPtr CSharp_vecPt2DArr_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_setitem")]
  static extern void CSharp_vecPt2DArr_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_AddRange")]
  static extern void CSharp_vecPt2DArr_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector the caller owns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_GetRange")]
  static extern IntPtr CSharp_vecPt2DArr_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_Insert")]
  static extern void CSharp_vecPt2DArr_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts a second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_InsertRange")]
  static extern void CSharp_vecPt2DArr_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_RemoveAt")]
  static extern void CSharp_vecPt2DArr_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_RemoveRange")]
  static extern void CSharp_vecPt2DArr_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Builds a new vector from one element and a count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_Repeat")]
  static extern IntPtr CSharp_vecPt2DArr_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_Reverse__SWIG_0")]
  static extern void CSharp_vecPt2DArr_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses a part.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_Reverse__SWIG_1")]
  static extern void CSharp_vecPt2DArr_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArr_SetRange")]
  static extern void CSharp_vecPt2DArr_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecPt2DArr")]
  static extern void CSharp_delete_vecPt2DArr(HandleRef jarg1);

  /// <summary>
  /// One more level of nesting: each element is a vecPt2DArr-like collection passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_Clear")]
  static extern void CSharp_vecPt2DArrs_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends one element by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_Add")]
  static extern void CSharp_vecPt2DArrs_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_size")]
  static extern uint CSharp_vecPt2DArrs_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_capacity")]
  static extern uint CSharp_vecPt2DArrs_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_reserve")]
  static extern void CSharp_vecPt2DArrs_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecPt2DArrs__SWIG_0")]
  static extern IntPtr CSharp_new_vecPt2DArrs__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecPt2DArrs__SWIG_1")]
  static extern IntPtr CSharp_new_vecPt2DArrs__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecPt2DArrs__SWIG_2")]
  static extern IntPtr CSharp_new_vecPt2DArrs__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a pointer to an element copy.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_getitemcopy")]
  static extern IntPtr CSharp_vecPt2DArrs_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to an element inside the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_getitem")]
  static extern IntPtr CSharp_vecPt2DArrs_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_setitem")]
  static extern void CSharp_vecPt2DArrs_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_AddRange")]
  static extern void CSharp_vecPt2DArrs_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector the caller owns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_GetRange")]
  static extern IntPtr CSharp_vecPt2DArrs_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_Insert")]
  static extern void CSharp_vecPt2DArrs_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts a second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_InsertRange")]
  static extern void CSharp_vecPt2DArrs_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_RemoveAt")]
  static extern void CSharp_vecPt2DArrs_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_RemoveRange")]
  static extern void CSharp_vecPt2DArrs_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Builds a new vector from one element and a count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_Repeat")]
  static extern IntPtr CSharp_vecPt2DArrs_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_Reverse__SWIG_0")]
  static extern void CSharp_vecPt2DArrs_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses a part.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_Reverse__SWIG_1")]
  static extern void CSharp_vecPt2DArrs_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecPt2DArrs_SetRange")]
  static extern void CSharp_vecPt2DArrs_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecPt2DArrs")]
  static extern void CSharp_delete_vecPt2DArrs(HandleRef jarg1);

  /// <summary>
  /// Vector of size objects, elements passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_Clear")]
  static extern void CSharp_vecSize_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends a size object by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_Add")]
  static extern void CSharp_vecSize_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_size")]
  static extern uint CSharp_vecSize_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_capacity")]
  static extern uint CSharp_vecSize_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_reserve")]
  static extern void CSharp_vecSize_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecSize__SWIG_0")]
  static extern IntPtr CSharp_new_vecSize__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecSize__SWIG_1")]
  static extern IntPtr CSharp_new_vecSize__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecSize__SWIG_2")]
  static extern IntPtr CSharp_new_vecSize__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a pointer to an element copy, readable with the milSize getters.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_getitemcopy")]
  static extern IntPtr CSharp_vecSize_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to an element inside the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_getitem")]
  static extern IntPtr CSharp_vecSize_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_setitem")]
  static extern void CSharp_vecSize_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_AddRange")]
  static extern void CSharp_vecSize_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector the caller owns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_GetRange")]
  static extern IntPtr CSharp_vecSize_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_Insert")]
  static extern void CSharp_vecSize_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts a second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_InsertRange")]
  static extern void CSharp_vecSize_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_RemoveAt")]
  static extern void CSharp_vecSize_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_RemoveRange")]
  static extern void CSharp_vecSize_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Builds a new vector from one size and a count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_Repeat")]
  static extern IntPtr CSharp_vecSize_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_Reverse__SWIG_0")]
  static extern void CSharp_vecSize_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses a part.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_Reverse__SWIG_1")]
  static extern void CSharp_vecSize_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSize_SetRange")]
  static extern void CSharp_vecSize_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecSize")]
  static extern void CSharp_delete_vecSize(HandleRef jarg1);

  /// <summary>
  /// Vector of track results, elements passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_Clear")]
  static extern void CSharp_vecResult_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends a result by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_Add")]
  static extern void CSharp_vecResult_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_size")]
  static extern uint CSharp_vecResult_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_capacity")]
  static extern uint CSharp_vecResult_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_reserve")]
  static extern void CSharp_vecResult_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecResult__SWIG_0")]
  static extern IntPtr CSharp_new_vecResult__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecResult__SWIG_1")]
  static extern IntPtr CSharp_new_vecResult__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecResult__SWIG_2")]
  static extern IntPtr CSharp_new_vecResult__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a pointer to an element copy.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_getitemcopy")]
  static extern IntPtr CSharp_vecResult_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to an element inside the vector, readable with the milTrackResult getters.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_getitem")]
  static extern IntPtr CSharp_vecResult_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_setitem")]
  static extern void CSharp_vecResult_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_AddRange")]
  static extern void CSharp_vecResult_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector the caller owns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_GetRange")]
  static extern IntPtr CSharp_vecResult_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_Insert")]
  static extern void CSharp_vecResult_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts a second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_InsertRange")]
  static extern void CSharp_vecResult_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_RemoveAt")]
  static extern void CSharp_vecResult_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_RemoveRange")]
  static extern void CSharp_vecResult_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Builds a new vector from one result and a count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_Repeat")]
  static extern IntPtr CSharp_vecResult_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_Reverse__SWIG_0")]
  static extern void CSharp_vecResult_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses a part.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_Reverse__SWIG_1")]
  static extern void CSharp_vecResult_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecResult_SetRange")]
  static extern void CSharp_vecResult_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecResult")]
  static extern void CSharp_delete_vecResult(HandleRef jarg1);

  /// <summary>
  /// Vector of transforms, elements passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_Clear")]
  static extern void CSharp_vecTransform_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends a transform by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_Add")]
  static extern void CSharp_vecTransform_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_size")]
  static extern uint CSharp_vecTransform_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_capacity")]
  static extern uint CSharp_vecTransform_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_reserve")]
  static extern void CSharp_vecTransform_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecTransform__SWIG_0")]
  static extern IntPtr CSharp_new_vecTransform__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecTransform__SWIG_1")]
  static extern IntPtr CSharp_new_vecTransform__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecTransform__SWIG_2")]
  static extern IntPtr CSharp_new_vecTransform__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a pointer to an element copy.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_getitemcopy")]
  static extern IntPtr CSharp_vecTransform_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to an element inside the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_getitem")]
  static extern IntPtr CSharp_vecTransform_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_setitem")]
  static extern void CSharp_vecTransform_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_AddRange")]
  static extern void CSharp_vecTransform_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector the caller owns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_GetRange")]
  static extern IntPtr CSharp_vecTransform_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_Insert")]
  static extern void CSharp_vecTransform_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts a second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_InsertRange")]
  static extern void CSharp_vecTransform_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_RemoveAt")]
  static extern void CSharp_vecTransform_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_RemoveRange")]
  static extern void CSharp_vecTransform_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Builds a new vector from one transform and a count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_Repeat")]
  static extern IntPtr CSharp_vecTransform_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_Reverse__SWIG_0")]
  static extern void CSharp_vecTransform_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses a part.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_Reverse__SWIG_1")]
  static extern void CSharp_vecTransform_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecTransform_SetRange")]
  static extern void CSharp_vecTransform_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecTransform")]
  static extern void CSharp_delete_vecTransform(HandleRef jarg1);

  /// <summary>
  /// Vector of bootstrap objects, elements passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_Clear")]
  static extern void CSharp_vecNFTBootStrap_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends a bootstrap object by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_Add")]
  static extern void CSharp_vecNFTBootStrap_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_size")]
  static extern uint CSharp_vecNFTBootStrap_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_capacity")]
  static extern uint CSharp_vecNFTBootStrap_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_reserve")]
  static extern void CSharp_vecNFTBootStrap_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecNFTBootStrap__SWIG_0")]
  static extern IntPtr CSharp_new_vecNFTBootStrap__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecNFTBootStrap__SWIG_1")]
  static extern IntPtr CSharp_new_vecNFTBootStrap__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecNFTBootStrap__SWIG_2")]
  static extern IntPtr CSharp_new_vecNFTBootStrap__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a pointer to an element copy.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_getitemcopy")]
  static extern IntPtr CSharp_vecNFTBootStrap_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to an element inside the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_getitem")]
  static extern IntPtr CSharp_vecNFTBootStrap_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_setitem")]
  static extern void CSharp_vecNFTBootStrap_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_AddRange")]
  static extern void CSharp_vecNFTBootStrap_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector the caller owns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_GetRange")]
  static extern IntPtr CSharp_vecNFTBootStrap_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_Insert")]
  static extern void CSharp_vecNFTBootStrap_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts a second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_InsertRange")]
  static extern void CSharp_vecNFTBootStrap_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_RemoveAt")]
  static extern void CSharp_vecNFTBootStrap_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_RemoveRange")]
  static extern void CSharp_vecNFTBootStrap_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Builds a new vector from one element and a count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_Repeat")]
  static extern IntPtr CSharp_vecNFTBootStrap_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_Reverse__SWIG_0")]
  static extern void CSharp_vecNFTBootStrap_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses a part.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_Reverse__SWIG_1")]
  static extern void CSharp_vecNFTBootStrap_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecNFTBootStrap_SetRange")]
  static extern void CSharp_vecNFTBootStrap_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecNFTBootStrap")]
  static extern void CSharp_delete_vecNFTBootStrap(HandleRef jarg1);

  /// <summary>
  /// Vector of recognition markers, elements passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_Clear")]
  static extern void CSharp_vecRecognitionMarker_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends a marker by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_Add")]
  static extern void CSharp_vecRecognitionMarker_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_size")]
  static extern uint CSharp_vecRecognitionMarker_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_capacity")]
  static extern uint CSharp_vecRecognitionMarker_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_reserve")]
  static extern void CSharp_vecRecognitionMarker_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecRecognitionMarker__SWIG_0")]
  static extern IntPtr CSharp_new_vecRecognitionMarker__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecRecognitionMarker__SWIG_1")]
  static extern IntPtr CSharp_new_vecRecognitionMarker__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecRecognitionMarker__SWIG_2")]
  static extern IntPtr CSharp_new_vecRecognitionMarker__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a pointer to an element copy.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_getitemcopy")]
  static extern IntPtr CSharp_vecRecognitionMarker_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to an element inside the vector, readable with the tellalorRecognitionMarker
  /// getters.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_getitem")]
  static extern IntPtr CSharp_vecRecognitionMarker_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_setitem")]
  static extern void CSharp_vecRecognitionMarker_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_AddRange")]
  static extern void CSharp_vecRecognitionMarker_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector the caller owns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_GetRange")]
  static extern IntPtr CSharp_vecRecognitionMarker_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Inserts at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_Insert")]
  static extern void CSharp_vecRecognitionMarker_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts a second vector at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_InsertRange")]
  static extern void CSharp_vecRecognitionMarker_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_RemoveAt")]
  static extern void CSharp_vecRecognitionMarker_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes items described by two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_RemoveRange")]
  static extern void CSharp_vecRecognitionMarker_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Builds a new vector from one marker and a count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_Repeat")]
  static extern IntPtr CSharp_vecRecognitionMarker_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverses the whole vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_Reverse__SWIG_0")]
  static extern void CSharp_vecRecognitionMarker_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reverses a part.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_Reverse__SWIG_1")]
  static extern void CSharp_vecRecognitionMarker_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecRecognitionMarker_SetRange")]
  static extern void CSharp_vecRecognitionMarker_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecRecognitionMarker")]
  static extern void CSharp_delete_vecRecognitionMarker(HandleRef jarg1);

  /// <summary>
  /// Vector of sub-markers, elements passed by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSubMarker_Clear")]
  static extern void CSharp_vecSubMarker_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends a sub-marker by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSubMarker_Add")]
  static extern void CSharp_vecSubMarker_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Size as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSubMarker_size")]
  static extern uint CSharp_vecSubMarker_size(HandleRef jarg1);

  /// <summary>
  /// Capacity as uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSubMarker_capacity")]
  static extern uint CSharp_vecSubMarker_capacity(HandleRef jarg1);

  /// <summary>
  /// Unsigned reserve count.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSubMarker_reserve")]
  static extern void CSharp_vecSubMarker_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates an empty vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecSubMarker__SWIG_0")]
  static extern IntPtr CSharp_new_vecSubMarker__SWIG_0();

  /// <summary>
  /// Creates a vector from another by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecSubMarker__SWIG_1")]
  static extern IntPtr CSharp_new_vecSubMarker__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Creates a vector from an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecSubMarker__SWIG_2")]
  static extern IntPtr CSharp_new_vecSubMarker__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a pointer to an element copy.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSubMarker_getitemcopy")]
  static extern IntPtr CSharp_vecSubMarker_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer to an element inside the vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSubMarker_getitem")]
  static extern IntPtr CSharp_vecSubMarker_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes at an int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSubMarker_setitem")]
  static extern void CSharp_vecSubMarker_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends a second vector.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSubMarker_AddRange")]
  static extern void CSharp_vecSubMarker_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new vector the caller owns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecSubMarker_GetRange")]
  static extern IntPtr CSharp_vecSubMarker_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Allocates a native array of doubles sized by the int; release it with delete_ArrDbl.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_ArrDbl")]
  static extern IntPtr CSharp_new_ArrDbl(int jarg1);

  /// <summary>
  /// Releases an array made by new_ArrDbl.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_ArrDbl")]
  static extern void CSharp_delete_ArrDbl(HandleRef jarg1);

  /// <summary>
  /// Reads one double by int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_ArrDbl_getitem")]
  static extern double CSharp_ArrDbl_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes one double by int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_ArrDbl_setitem")]
  static extern void CSharp_ArrDbl_setitem(HandleRef jarg1, int jarg2, double jarg3);

  /// <summary>
  /// Returns the array as a bare pointer for passing to calls that take raw buffers; it stays valid
  /// only while the array is alive.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_ArrDbl_cast")]
  static extern IntPtr CSharp_ArrDbl_cast(HandleRef jarg1);

  /// <summary>
  /// Builds a wrapper view over existing memory passed by handle; whether that view owns the memory
  /// is decided by the caller.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_ArrDbl_frompointer")]
  static extern IntPtr CSharp_ArrDbl_frompointer(HandleRef jarg1);

  /// <summary>
  /// Allocates a native array of floats sized by the int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_ArrFlt")]
  static extern IntPtr CSharp_new_ArrFlt(int jarg1);

  /// <summary>
  /// Releases an array made by new_ArrFlt.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_ArrFlt")]
  static extern void CSharp_delete_ArrFlt(HandleRef jarg1);

  /// <summary>
  /// Reads one float by int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_ArrFlt_getitem")]
  static extern float CSharp_ArrFlt_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes one float by int index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_ArrFlt_setitem")]
  static extern void CSharp_ArrFlt_setitem(HandleRef jarg1, int jarg2, float jarg3);

  /// <summary>
  /// Bare pointer to the float array, valid while the array lives.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_ArrFlt_cast")]
  static extern IntPtr CSharp_ArrFlt_cast(HandleRef jarg1);

  /// <summary>
  /// Wrapper view over existing memory, like ArrDbl_frompointer.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_ArrFlt_frompointer")]
  static extern IntPtr CSharp_ArrFlt_frompointer(HandleRef jarg1);

  /// <summary>
  /// Allocates a native array of ints sized by the int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_ArrInt")]
  static extern IntPtr CSharp_new_ArrInt(int jarg1);

  /// <summary>
  /// Releases an array made by new_ArrInt.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_ArrInt")]
  static extern void CSharp_delete_ArrInt(HandleRef jarg1);

  /// <summary>
  /// Reads one int by index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_ArrInt_getitem")]
  static extern int CSharp_ArrInt_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes one int by index.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_ArrInt_setitem")]
  static extern void CSharp_ArrInt_setitem(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Bare pointer to the int array, valid while the array lives.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_ArrInt_cast")]
  static extern IntPtr CSharp_ArrInt_cast(HandleRef jarg1);

  /// <summary>
  /// Wrapper view over existing memory, like ArrDbl_frompointer.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_ArrInt_frompointer")]
  static extern IntPtr CSharp_ArrInt_frompointer(HandleRef jarg1);

  /// <summary>
  /// Writes the data from a second object handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_CalibTransform_Data_set")]
  static extern void CSharp_CalibTransform_Data_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to the data held in the calibration transform.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_CalibTransform_Data_get")]
  static extern IntPtr CSharp_CalibTransform_Data_get(HandleRef jarg1);

  /// <summary>
  /// Creates a calibration transform; release with delete_CalibTransform.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_CalibTransform")]
  static extern IntPtr CSharp_new_CalibTransform();

  /// <summary>
  /// Releases a calibration transform.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_CalibTransform")]
  static extern void CSharp_delete_CalibTransform(HandleRef jarg1);

  /// <summary>
  /// Creates an empty rectangle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_MASRECT__SWIG_0")]
  static extern IntPtr CSharp_new_MASRECT__SWIG_0();

  /// <summary>
  /// Creates a rectangle from four floats, in the order left, top, width and height if the field
  /// names match.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_MASRECT__SWIG_1")]
  static extern IntPtr CSharp_new_MASRECT__SWIG_1(float jarg1, float jarg2, float jarg3, float jarg4);

  /// <summary>
  /// Float setter; each field is written separately.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MASRECT__fLeft_set")]
  static extern void CSharp_MASRECT__fLeft_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MASRECT__fLeft_get")]
  static extern float CSharp_MASRECT__fLeft_get(HandleRef jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MASRECT__fTop_set")]
  static extern void CSharp_MASRECT__fTop_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MASRECT__fTop_get")]
  static extern float CSharp_MASRECT__fTop_get(HandleRef jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MASRECT__fWidth_set")]
  static extern void CSharp_MASRECT__fWidth_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MASRECT__fWidth_get")]
  static extern float CSharp_MASRECT__fWidth_get(HandleRef jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MASRECT__fHeight_set")]
  static extern void CSharp_MASRECT__fHeight_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MASRECT__fHeight_get")]
  static extern float CSharp_MASRECT__fHeight_get(HandleRef jarg1);

  /// <summary>
  /// Releases a rectangle made by either constructor.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_MASRECT")]
  static extern void CSharp_delete_MASRECT(HandleRef jarg1);

  /// <summary>
  /// Bool setter for whether the location holds a value.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_Set_set")]
  static extern void CSharp_milGPSLoc_Set_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bool getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_Set_get")]
  static extern bool CSharp_milGPSLoc_Set_get(HandleRef jarg1);

  /// <summary>
  /// Latitude is a float: near 40 degrees its step is about 0.0000038 degrees, roughly 0.4 metres,
  /// so finer positions are rounded.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_Lat_set")]
  static extern void CSharp_milGPSLoc_Lat_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter for latitude.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_Lat_get")]
  static extern float CSharp_milGPSLoc_Lat_get(HandleRef jarg1);

  /// <summary>
  /// Longitude is also a float: near 120 degrees the step is about 0.0000076 degrees, so the
  /// rounding is coarser than for latitude.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_Lon_set")]
  static extern void CSharp_milGPSLoc_Lon_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter for longitude.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_Lon_get")]
  static extern float CSharp_milGPSLoc_Lon_get(HandleRef jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_HorizontalAccuracy_set")]
  static extern void CSharp_milGPSLoc_HorizontalAccuracy_set(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Float getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_HorizontalAccuracy_get")]
  static extern float CSharp_milGPSLoc_HorizontalAccuracy_get(HandleRef jarg1);

  /// <summary>
  /// A double, unlike the coordinates, so large time values keep their fractional part.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_TimeStamp_set")]
  static extern void CSharp_milGPSLoc_TimeStamp_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_TimeStamp_get")]
  static extern double CSharp_milGPSLoc_TimeStamp_get(HandleRef jarg1);

  /// <summary>
  /// Int status code setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_Status_set")]
  static extern void CSharp_milGPSLoc_Status_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int status code getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_Status_get")]
  static extern int CSharp_milGPSLoc_Status_get(HandleRef jarg1);

  /// <summary>
  /// Int provider code setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_Provider_set")]
  static extern void CSharp_milGPSLoc_Provider_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int provider code getter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_Provider_get")]
  static extern int CSharp_milGPSLoc_Provider_get(HandleRef jarg1);

  /// <summary>
  /// Creates an empty location.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_milGPSLoc__SWIG_0")]
  static extern IntPtr CSharp_new_milGPSLoc__SWIG_0();

  /// <summary>
  /// Three floats and a double, the same shape as SetGPS.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_milGPSLoc__SWIG_1")]
  static extern IntPtr CSharp_new_milGPSLoc__SWIG_1(float jarg1, float jarg2, float jarg3, double jarg4);

  /// <summary>
  /// Overwrites the location in place with three floats and a double.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_SetGPS")]
  static extern void CSharp_milGPSLoc_SetGPS(HandleRef jarg1, float jarg2, float jarg3, float jarg4, double jarg5);

  /// <summary>
  /// Sets the int status code.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_SetErrorStatus")]
  static extern void CSharp_milGPSLoc_SetErrorStatus(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Sets the int provider code.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_SetProvider")]
  static extern void CSharp_milGPSLoc_SetProvider(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Resets the location in place.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_milGPSLoc_Reset")]
  static extern void CSharp_milGPSLoc_Reset(HandleRef jarg1);

  /// <summary>
  /// Releases a location made by either constructor.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_milGPSLoc")]
  static extern void CSharp_delete_milGPSLoc(HandleRef jarg1);

  /// <summary>
  /// The delegate is turned into a function pointer that native code may call later, so its owner
  /// must keep a reference to it for as long as the library may log, as SWIGExceptionHelper does
  /// with static fields.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetCallBack")]
  static extern void CSharp_MILThread_SetCallBack(milLogCallback jarg1);

  /// <summary>
  /// Longest Init form with ten arguments; the four overloads below drop the trailing bool, bool
  /// and int one at a time.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Init__SWIG_0")]
  static extern void CSharp_MILThread_Init__SWIG_0(int jarg1, int jarg2, int jarg3, float jarg4, int jarg5, int jarg6, int jarg7, bool jarg8, bool jarg9, int jarg10);

  /// <summary>
  /// Drops the last int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Init__SWIG_1")]
  static extern void CSharp_MILThread_Init__SWIG_1(int jarg1, int jarg2, int jarg3, float jarg4, int jarg5, int jarg6, int jarg7, bool jarg8, bool jarg9);

  /// <summary>
  /// Drops the last bool as well.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Init__SWIG_2")]
  static extern void CSharp_MILThread_Init__SWIG_2(int jarg1, int jarg2, int jarg3, float jarg4, int jarg5, int jarg6, int jarg7, bool jarg8);

  /// <summary>
  /// Drops both bools.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Init__SWIG_3")]
  static extern void CSharp_MILThread_Init__SWIG_3(int jarg1, int jarg2, int jarg3, float jarg4, int jarg5, int jarg6, int jarg7);

  /// <summary>
  /// Shortest form: six arguments, int, int, int, float, int, int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Init__SWIG_4")]
  static extern void CSharp_MILThread_Init__SWIG_4(int jarg1, int jarg2, int jarg3, float jarg4, int jarg5, int jarg6);

  /// <summary>
  /// Int mode code.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetThreadMode")]
  static extern int CSharp_MILThread_GetThreadMode();

  /// <summary>
  /// No arguments or result; status can be read through the IsRunning getters.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Start")]
  static extern void CSharp_MILThread_Start();

  /// <summary>
  /// Stop with a bool; the overload below omits it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Stop__SWIG_0")]
  static extern void CSharp_MILThread_Stop__SWIG_0(bool jarg1);

  /// <summary>
  /// Stop without the bool of Stop__SWIG_0.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Stop__SWIG_1")]
  static extern void CSharp_MILThread_Stop__SWIG_1();

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SwitchCamera")]
  static extern void CSharp_MILThread_SwitchCamera();

  /// <summary>
  /// Returns a pointer, the shape of the vecSize vectors.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetSupportedResolutions")]
  static extern IntPtr CSharp_MILThread_GetSupportedResolutions();

  /// <summary>
  /// Bool poll, called repeatedly until it changes rather than waited on.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_NFTXMLShouldTrainPoll")]
  static extern bool CSharp_MILThread_NFTXMLShouldTrainPoll();

  /// <summary>
  /// Bool poll, like ShouldTrainPoll.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_NFTXMLShouldLoadPoll")]
  static extern bool CSharp_MILThread_NFTXMLShouldLoadPoll();

  /// <summary>
  /// Int result per poll step.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_NFTXMLTrainPoll")]
  static extern int CSharp_MILThread_NFTXMLTrainPoll();

  /// <summary>
  /// Int result per poll step.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_NFTXMLLoadPoll")]
  static extern int CSharp_MILThread_NFTXMLLoadPoll();

  /// <summary>
  /// Each SetRun switch takes one bool and returns nothing; its IsRunning counterpart below reads
  /// the state back.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunQRDecode")]
  static extern void CSharp_MILThread_SetRunQRDecode(bool jarg1);

  /// <summary>
  /// Switch like SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunBarcodeDecode")]
  static extern void CSharp_MILThread_SetRunBarcodeDecode(bool jarg1);

  /// <summary>
  /// Switch like SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunFrameTrack")]
  static extern void CSharp_MILThread_SetRunFrameTrack(bool jarg1);

  /// <summary>
  /// Switch like SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunVideoRegion")]
  static extern void CSharp_MILThread_SetRunVideoRegion(bool jarg1);

  /// <summary>
  /// Switch like SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunFaceTrack")]
  static extern void CSharp_MILThread_SetRunFaceTrack(bool jarg1);

  /// <summary>
  /// Switch like SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunFace3DTrack")]
  static extern void CSharp_MILThread_SetRunFace3DTrack(bool jarg1);

  /// <summary>
  /// Switch like SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunGyroStab")]
  static extern void CSharp_MILThread_SetRunGyroStab(bool jarg1);

  /// <summary>
  /// Switch like SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunNFTStats")]
  static extern void CSharp_MILThread_SetRunNFTStats(bool jarg1);

  /// <summary>
  /// Switch like SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunMarkerInPaint")]
  static extern void CSharp_MILThread_SetRunMarkerInPaint(bool jarg1);

  /// <summary>
  /// Switch like SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunGyroTracking")]
  static extern void CSharp_MILThread_SetRunGyroTracking(bool jarg1);

  /// <summary>
  /// Switch like SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunFlowTracking")]
  static extern void CSharp_MILThread_SetRunFlowTracking(bool jarg1);

  /// <summary>
  /// Switch like SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunRecognition")]
  static extern void CSharp_MILThread_SetRunRecognition(bool jarg1);

  /// <summary>
  /// Switch like SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetRunFingertip")]
  static extern void CSharp_MILThread_SetRunFingertip(bool jarg1);

  /// <summary>
  /// Reads back the state set by SetRunQRDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningQRDecode")]
  static extern bool CSharp_MILThread_IsRunningQRDecode();

  /// <summary>
  /// Reads back the state set by SetRunBarcodeDecode.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningBarcodeDecode")]
  static extern bool CSharp_MILThread_IsRunningBarcodeDecode();

  /// <summary>
  /// Reads back the state set by SetRunFrameTrack.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningFrameTrack")]
  static extern bool CSharp_MILThread_IsRunningFrameTrack();

  /// <summary>
  /// Reads back the state set by SetRunVideoRegion.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningVideoRegion")]
  static extern bool CSharp_MILThread_IsRunningVideoRegion();

  /// <summary>
  /// Reads back the state set by SetRunFaceTrack.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningFaceTrack")]
  static extern bool CSharp_MILThread_IsRunningFaceTrack();

  /// <summary>
  /// Reads back the state set by SetRunFace3DTrack.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningFace3DTrack")]
  static extern bool CSharp_MILThread_IsRunningFace3DTrack();

  /// <summary>
  /// Reads back the state set by SetRunGyroStab.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningGyroStab")]
  static extern bool CSharp_MILThread_IsRunningGyroStab();

  /// <summary>
  /// Reads back the state set by SetRunNFTStats.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningNFTStats")]
  static extern bool CSharp_MILThread_IsRunningNFTStats();

  /// <summary>
  /// Reads back the state set by SetRunMarkerInPaint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningMarkerInPaint")]
  static extern bool CSharp_MILThread_IsRunningMarkerInPaint();

  /// <summary>
  /// Reads back the state set by SetRunGyroTracking.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningGyroTracking")]
  static extern bool CSharp_MILThread_IsRunningGyroTracking();

  /// <summary>
  /// Reads back the state set by SetRunFlowTracking.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningFlowTracking")]
  static extern bool CSharp_MILThread_IsRunningFlowTracking();

  /// <summary>
  /// Reads back the state set by SetRunRecognition.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningRecognition")]
  static extern bool CSharp_MILThread_IsRunningRecognition();

  /// <summary>
  /// Reads back the state set by SetRunFingertip.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_IsRunningFingertip")]
  static extern bool CSharp_MILThread_IsRunningFingertip();

  /// <summary>
  /// Bool flag read directly.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetSaveCamImgFlag")]
  static extern bool CSharp_MILThread_GetSaveCamImgFlag();

  /// <summary>
  /// Bool flag read directly.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetNFTLoadingFlag")]
  static extern bool CSharp_MILThread_GetNFTLoadingFlag();

  /// <summary>
  /// Fills the object passed by handle rather than returning data.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_RequestImg")]
  static extern void CSharp_MILThread_RequestImg(HandleRef jarg1);

  /// <summary>
  /// Passes a raw address through unchanged; the memory must stay valid for as long as the native
  /// side uses it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetImg")]
  static extern void CSharp_MILThread_SetImg(IntPtr jarg1);

  /// <summary>
  /// Raw buffer plus an int; the caller supplies memory large enough and keeps it fixed, for
  /// example with a pinned GCHandle, until the call returns.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_RequestImgPtr")]
  static extern void CSharp_MILThread_RequestImgPtr(IntPtr jarg1, int jarg2);

  /// <summary>
  /// Returns a pointer the caller did not allocate; whether it stays valid after later frames is
  /// decided by the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_RequestImgPtrDirect")]
  static extern IntPtr CSharp_MILThread_RequestImgPtrDirect();

  /// <summary>
  /// Object handle plus an int, the handle form of RequestImgPtr.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_RequestDepthLayerPtr")]
  static extern void CSharp_MILThread_RequestDepthLayerPtr(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Raw address for the mask; the same validity rule as RequestImgPtr applies.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_RequestMarkerInPaintMaskPtr")]
  static extern void CSharp_MILThread_RequestMarkerInPaintMaskPtr(IntPtr jarg1);

  /// <summary>
  /// Int index setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetVidRegSeqIdx")]
  static extern void CSharp_MILThread_SetVidRegSeqIdx(int jarg1);

  /// <summary>
  /// Bool debug switch.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetVidRegDebug")]
  static extern void CSharp_MILThread_SetVidRegDebug(bool jarg1);

  /// <summary>
  /// The path string is borrowed only for the call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetVidRegXML")]
  static extern void CSharp_MILThread_SetVidRegXML(string jarg1);

  /// <summary>
  /// Points passed by handle, built with the vecPt2D entry points.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetVidRegPts")]
  static extern void CSharp_MILThread_SetVidRegPts(HandleRef jarg1);

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_FaceRetrain")]
  static extern void CSharp_MILThread_FaceRetrain();

  /// <summary>
  /// Bool debug switch.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetFaceDebug")]
  static extern void CSharp_MILThread_SetFaceDebug(bool jarg1);

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Face3DReset")]
  static extern void CSharp_MILThread_Face3DReset();

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Face3DSmoothReset")]
  static extern void CSharp_MILThread_Face3DSmoothReset();

  /// <summary>
  /// Single float weight.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Face3DSetFilterWeight")]
  static extern void CSharp_MILThread_Face3DSetFilterWeight(float jarg1);

  /// <summary>
  /// Bool debug switch.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Face3DSetDebug")]
  static extern void CSharp_MILThread_Face3DSetDebug(bool jarg1);

  /// <summary>
  /// Int threshold.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetNFTStatsThreshold")]
  static extern void CSharp_MILThread_SetNFTStatsThreshold(int jarg1);

  /// <summary>
  /// Four ints describing a region, in one call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetNFTStatsROI")]
  static extern void CSharp_MILThread_SetNFTStatsROI(int jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Bool debug switch.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetNFTStatsDebug")]
  static extern void CSharp_MILThread_SetNFTStatsDebug(bool jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetMarkerInPaintExpand")]
  static extern void CSharp_MILThread_SetMarkerInPaintExpand(float jarg1);

  /// <summary>
  /// Float setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetMarkerInPaintRadius")]
  static extern void CSharp_MILThread_SetMarkerInPaintRadius(float jarg1);

  /// <summary>
  /// Bool setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetMarkerInPaintGetMaskOnly")]
  static extern void CSharp_MILThread_SetMarkerInPaintGetMaskOnly(bool jarg1);

  /// <summary>
  /// Bool debug switch.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetMarkerInPaintDebug")]
  static extern void CSharp_MILThread_SetMarkerInPaintDebug(bool jarg1);

  /// <summary>
  /// Bool debug switch.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetFlowTrackingDebug")]
  static extern void CSharp_MILThread_SetFlowTrackingDebug(bool jarg1);

  /// <summary>
  /// Bool setter.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetUpdateBGModel")]
  static extern void CSharp_MILThread_SetUpdateBGModel(bool jarg1);

  /// <summary>
  /// Passes a texture id as a plain int; the texture must exist in the graphics context the native
  /// side uses.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetCamTex")]
  static extern void CSharp_MILThread_SetCamTex(int jarg1);

  /// <summary>
  /// Spelled Orientiation like the other orientation exports; the spelling must stay.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetOrientiation")]
  static extern void CSharp_MILThread_SetOrientiation(int jarg1);

  /// <summary>
  /// Binds by an int id; the overload below takes none.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_BindTextureByID__SWIG_0")]
  static extern void CSharp_MILThread_BindTextureByID__SWIG_0(int jarg1);

  /// <summary>
  /// No id; which texture is bound is decided by the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_BindTextureByID__SWIG_1")]
  static extern void CSharp_MILThread_BindTextureByID__SWIG_1();

  /// <summary>
  /// Four ints, a bool and two floats; the two shorter forms below drop the floats from the end.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetProjection__SWIG_0")]
  static extern IntPtr CSharp_MILThread_GetProjection__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, bool jarg5, float jarg6, float jarg7);

  /// <summary>
  /// Drops the last float.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetProjection__SWIG_1")]
  static extern IntPtr CSharp_MILThread_GetProjection__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4, bool jarg5, float jarg6);

  /// <summary>
  /// Keeps only the four ints and the bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetProjection__SWIG_2")]
  static extern IntPtr CSharp_MILThread_GetProjection__SWIG_2(int jarg1, int jarg2, int jarg3, int jarg4, bool jarg5);

  /// <summary>
  /// Longest LoadFrame: int, two strings, int, float, two bools and two object handles; the five
  /// shorter forms drop these from the end down to the first four.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_LoadFrame__SWIG_0")]
  static extern bool CSharp_MILThread_LoadFrame__SWIG_0(int jarg1, string jarg2, string jarg3, int jarg4, float jarg5, bool jarg6, bool jarg7, HandleRef jarg8, HandleRef jarg9);

  /// <summary>
  /// Drops the last handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_LoadFrame__SWIG_1")]
  static extern bool CSharp_MILThread_LoadFrame__SWIG_1(int jarg1, string jarg2, string jarg3, int jarg4, float jarg5, bool jarg6, bool jarg7, HandleRef jarg8);

  /// <summary>
  /// Drops both handles.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_LoadFrame__SWIG_2")]
  static extern bool CSharp_MILThread_LoadFrame__SWIG_2(int jarg1, string jarg2, string jarg3, int jarg4, float jarg5, bool jarg6, bool jarg7);

  /// <summary>
  /// Drops the second bool too.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_LoadFrame__SWIG_3")]
  static extern bool CSharp_MILThread_LoadFrame__SWIG_3(int jarg1, string jarg2, string jarg3, int jarg4, float jarg5, bool jarg6);

  /// <summary>
  /// Keeps the first four arguments and the float.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_LoadFrame__SWIG_4")]
  static extern bool CSharp_MILThread_LoadFrame__SWIG_4(int jarg1, string jarg2, string jarg3, int jarg4, float jarg5);

  /// <summary>
  /// Shortest form: int, two strings and int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_LoadFrame__SWIG_5")]
  static extern bool CSharp_MILThread_LoadFrame__SWIG_5(int jarg1, string jarg2, string jarg3, int jarg4);

  /// <summary>
  /// Two ints select the frame and marker; the offset comes as an object handle, and the bool
  /// reports success.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetFrameMarkerOffset")]
  static extern bool CSharp_MILThread_SetFrameMarkerOffset(int jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Two ints select the frame and marker; two floats give the size, and the bool reports success.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SetFrameMarkerSize")]
  static extern bool CSharp_MILThread_SetFrameMarkerSize(int jarg1, int jarg2, float jarg3, float jarg4);

  /// <summary>
  /// Returns a pointer to the calibration transform, readable with the CalibTransform entry points.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetCalibTransform")]
  static extern IntPtr CSharp_MILThread_GetCalibTransform();

  /// <summary>
  /// Takes a calibration object by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_Calibrate")]
  static extern void CSharp_MILThread_Calibrate(HandleRef jarg1);

  /// <summary>
  /// A path and five ints, with a bool result; the overload below drops the last int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SaveCamImg__SWIG_0")]
  static extern bool CSharp_MILThread_SaveCamImg__SWIG_0(string jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  /// <summary>
  /// A path and four ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SaveCamImg__SWIG_1")]
  static extern bool CSharp_MILThread_SaveCamImg__SWIG_1(string jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// Path borrowed for the call, with a bool result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_SaveLastQRImg")]
  static extern bool CSharp_MILThread_SaveLastQRImg(string jarg1);

  /// <summary>
  /// Path and two ints, with a bool result for whether capture started.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_StartVidCapture")]
  static extern bool CSharp_MILThread_StartVidCapture(string jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Takes an int and returns a pointer; the overload below omits the int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_StopVidCapture__SWIG_0")]
  static extern IntPtr CSharp_MILThread_StopVidCapture__SWIG_0(int jarg1);

  /// <summary>
  /// Stop without the int of StopVidCapture__SWIG_0.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_StopVidCapture__SWIG_1")]
  static extern IntPtr CSharp_MILThread_StopVidCapture__SWIG_1();

  /// <summary>
  /// Takes an int; the overload below omits it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_RetakeVidCapture__SWIG_0")]
  static extern bool CSharp_MILThread_RetakeVidCapture__SWIG_0(int jarg1);

  /// <summary>
  /// Retake without the int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_RetakeVidCapture__SWIG_1")]
  static extern bool CSharp_MILThread_RetakeVidCapture__SWIG_1();

  /// <summary>
  /// Takes an int; the overload below omits it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_PauseVidCapture__SWIG_0")]
  static extern void CSharp_MILThread_PauseVidCapture__SWIG_0(int jarg1);

  /// <summary>
  /// Pause without the int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_PauseVidCapture__SWIG_1")]
  static extern void CSharp_MILThread_PauseVidCapture__SWIG_1();

  /// <summary>
  /// Takes an int; the overload below omits it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_ResumeVidCapture__SWIG_0")]
  static extern void CSharp_MILThread_ResumeVidCapture__SWIG_0(int jarg1);

  /// <summary>
  /// Resume without the int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_ResumeVidCapture__SWIG_1")]
  static extern void CSharp_MILThread_ResumeVidCapture__SWIG_1();

  /// <summary>
  /// Returns a pointer rather than a managed list.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GetAvailableCameras")]
  static extern IntPtr CSharp_MILThread_GetAvailableCameras();

  /// <summary>
  /// Two strings and an options handle, with a bool result; the overload below drops the handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_TrainNFTModel__SWIG_0")]
  static extern bool CSharp_MIL_TrainNFTModel__SWIG_0(string jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Two strings only.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_TrainNFTModel__SWIG_1")]
  static extern bool CSharp_MIL_TrainNFTModel__SWIG_1(string jarg1, string jarg2);

  /// <summary>
  /// Path borrowed for the call; no result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_WatermarkCheck")]
  static extern void CSharp_MIL_WatermarkCheck(string jarg1);

  /// <summary>
  /// Int read directly.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_GetSVNRev")]
  static extern int CSharp_MIL_GetSVNRev();

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerInit")]
  static extern void CSharp_MIL_MoviePlayerInit();

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerStop")]
  static extern void CSharp_MIL_MoviePlayerStop();

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerRelease")]
  static extern void CSharp_MIL_MoviePlayerRelease();

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerPause")]
  static extern void CSharp_MIL_MoviePlayerPause();

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerPlay")]
  static extern void CSharp_MIL_MoviePlayerPlay();

  /// <summary>
  /// Bool setter; GetLoop reads it back.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerSetLoop")]
  static extern void CSharp_MIL_MoviePlayerSetLoop(bool jarg1);

  /// <summary>
  /// Bool getter for the loop setting.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerGetLoop")]
  static extern bool CSharp_MIL_MoviePlayerGetLoop();

  /// <summary>
  /// Int status code.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerGetStatus")]
  static extern int CSharp_MIL_MoviePlayerGetStatus();

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerBindTex")]
  static extern void CSharp_MIL_MoviePlayerBindTex();

  /// <summary>
  /// Texture id as a plain int, like SetCamTex.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerSetTexID")]
  static extern void CSharp_MIL_MoviePlayerSetTexID(int jarg1);

  /// <summary>
  /// Path in, pointer out; the dimensions are not copied into managed values.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerGetVideoDimensions")]
  static extern IntPtr CSharp_MIL_MoviePlayerGetVideoDimensions(string jarg1);

  /// <summary>
  /// Path and bool; the overload below omits the bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerPlayFile__SWIG_0")]
  static extern void CSharp_MIL_MoviePlayerPlayFile__SWIG_0(string jarg1, bool jarg2);

  /// <summary>
  /// Path only.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_MoviePlayerPlayFile__SWIG_1")]
  static extern void CSharp_MIL_MoviePlayerPlayFile__SWIG_1(string jarg1);

  /// <summary>
  /// Returns a pointer rather than a string, so the marshaller neither copies nor frees it.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_GetHomeDirIOS__SWIG_0")]
  static extern IntPtr CSharp_MIL_GetHomeDirIOS__SWIG_0();

  /// <summary>
  /// Takes a string and returns a pointer, like the overload without the string.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_GetHomeDirIOS__SWIG_1")]
  static extern IntPtr CSharp_MIL_GetHomeDirIOS__SWIG_1(string jarg1);

  /// <summary>
  /// Path in, pointer out.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_GetAssetPathIOS")]
  static extern IntPtr CSharp_MIL_GetAssetPathIOS(string jarg1);

  /// <summary>
  /// Path borrowed for the call; no result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_WriteScreenShotToAlbumIOS")]
  static extern void CSharp_MIL_WriteScreenShotToAlbumIOS(string jarg1);

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_GPSStart")]
  static extern void CSharp_MIL_GPSStart();

  /// <summary>
  /// No arguments or result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_GPSStop")]
  static extern void CSharp_MIL_GPSStop();

  /// <summary>
  /// Bool state read directly.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_GPSIsRunning")]
  static extern bool CSharp_MIL_GPSIsRunning();

  /// <summary>
  /// Returns nothing: the location is written into the milGPSLoc the caller already created and
  /// passes by handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_GPSGetLoc")]
  static extern void CSharp_MIL_GPSGetLoc(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer rather than a string, like the iOS helpers.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_GetExternalFilesDirAndroid")]
  static extern IntPtr CSharp_MIL_GetExternalFilesDirAndroid();

  /// <summary>
  /// Returns a pointer rather than a string.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_GetExternalStorageDirectoryAndroid")]
  static extern IntPtr CSharp_MIL_GetExternalStorageDirectoryAndroid();

  /// <summary>
  /// Path in, pointer out.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_ReadFileFromExternalStorageAndroid")]
  static extern IntPtr CSharp_MIL_ReadFileFromExternalStorageAndroid(string jarg1);

  /// <summary>
  /// Path borrowed for the call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_WriteScreenShotToAlbumAndroid")]
  static extern void CSharp_MIL_WriteScreenShotToAlbumAndroid(string jarg1);

  /// <summary>
  /// Path and bool, with a bool result; the overload below omits the bool.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_CopyAssetsToExternalFilesDirAndroid__SWIG_0")]
  static extern bool CSharp_MIL_CopyAssetsToExternalFilesDirAndroid__SWIG_0(string jarg1, bool jarg2);

  /// <summary>
  /// Path only, with a bool result.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_CopyAssetsToExternalFilesDirAndroid__SWIG_1")]
  static extern bool CSharp_MIL_CopyAssetsToExternalFilesDirAndroid__SWIG_1(string jarg1);

  /// <summary>
  /// The caller pushes four floats per call; the library does not read the sensor through this
  /// entry point.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MILThread_GyroUpdate")]
  static extern void CSharp_MILThread_GyroUpdate(float jarg1, float jarg2, float jarg3, float jarg4);

  /// <summary>
  /// Another way to reach the global options as a bare pointer; TrackerOptions and
  /// WordRecognitionControl read milpc.Options on every access instead of holding one.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_MIL_GetOptions")]
  static extern IntPtr CSharp_MIL_GetOptions();
}

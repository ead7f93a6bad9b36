/*
 * Forwards each call unchanged to a matching CSharp_-prefixed entry point declared elsewhere in
 * this partial class, giving the rest of the program managed names for a native tracking library.
 * The calls fall into a few groups. MILThread_ functions and Options_set/Options_get take no
 * object handle and act on state held by the native library. Accessors, constructors and
 * destructors work on native objects, which they receive as a HandleRef first argument. Getters
 * return TELLALOR_ and TRACKOPT_ integer values. Native objects come back from the new_ functions
 * as raw IntPtr values and are released through the matching delete_ function. Overloads that drop
 * trailing arguments are told apart by __SWIG_n suffixes, and no wrapper here adds checks,
 * conversions or caching.
 */
using System;
using System.Runtime.InteropServices;

partial class milpcPINVOKE {
  
  /// <summary>
  /// The HandleRef keeps its managed owner from being collected until the native call returns, so
  /// the options object stays valid for the duration of the set even if nothing else references it.
  /// </summary>
  public static void Options_set(HandleRef jarg1) {
    CSharp_Options_set(jarg1);
  }
  
  /// <summary>
  /// Returns a raw pointer rather than a wrapper object, so the caller decides how to wrap it;
  /// nothing here records who frees it.
  /// </summary>
  public static IntPtr Options_get() {
    return CSharp_Options_get();
  }
  
  /// <summary>
  /// This overload passes four native objects by handle and returns nothing, while __SWIG_1 below
  /// takes raw buffers and reports a bool.
  /// </summary>
  public static void MIL_NFTPerspectiveTransform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4) {
    CSharp_MIL_NFTPerspectiveTransform__SWIG_0(jarg1, jarg2, jarg3, jarg4);
  }
  
  /// <summary>
  /// Both IntPtr arguments cross as bare addresses, and nothing here checks them against the int
  /// arguments, so any size mismatch surfaces only on the native side; the bool return is the only
  /// outcome reported.
  /// </summary>
  public static bool MIL_NFTPerspectiveTransform__SWIG_1(HandleRef jarg1, IntPtr jarg2, int jarg3, int jarg4, IntPtr jarg5, int jarg6, int jarg7, int jarg8) {
    return CSharp_MIL_NFTPerspectiveTransform__SWIG_1(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7, jarg8);
  }
  
  /// <summary>
  /// Width, height, frame rate and pixel format each come from a separate native call, so a caller
  /// combining them reads four independent values with nothing here tying them to one moment.
  /// </summary>
  public static int MILThread_GetCamImageWidth() {
    return CSharp_MILThread_GetCamImageWidth();
  }
  
  public static int MILThread_GetCamImageHeight() {
    return CSharp_MILThread_GetCamImageHeight();
  }
  
  public static float MILThread_GetCamFps() {
    return CSharp_MILThread_GetCamFps();
  }
  
  /// <summary>
  /// The pixel format comes back as a plain int; this wrapper does not map it onto any managed
  /// enum.
  /// </summary>
  public static int MILThread_GetCamPixelFormatIn() {
    return CSharp_MILThread_GetCamPixelFormatIn();
  }
  
  /// <summary>
  /// Both floats pass straight through; no range or ordering between them is checked on this side.
  /// </summary>
  public static void MILThread_SetShakeRange(float jarg1, float jarg2) {
    CSharp_MILThread_SetShakeRange(jarg1, jarg2);
  }
  
  /// <summary>
  /// The uint parameter here and in GetMarkerSize and GetMarkerType means a negative int index must
  /// be cast before the call, and an out-of-range value is left to the native side.
  /// </summary>
  public static int MILThread_GetOrbPointsNumber(uint jarg1) {
    return CSharp_MILThread_GetOrbPointsNumber(jarg1);
  }
  
  public static void MILThread_SetTopFaceThreshold(double jarg1) {
    CSharp_MILThread_SetTopFaceThreshold(jarg1);
  }
  
  /// <summary>
  /// Unlike GetMarkerType, the result is a pointer rather than a number, so the caller must wrap it
  /// before reading any fields.
  /// </summary>
  public static IntPtr MILThread_GetMarkerSize(uint jarg1) {
    return CSharp_MILThread_GetMarkerSize(jarg1);
  }
  
  public static int MILThread_GetMarkerType(uint jarg1) {
    return CSharp_MILThread_GetMarkerType(jarg1);
  }
  
  /// <summary>
  /// The returned string is marshaled by the matching extern declaration and passed through without
  /// a null check.
  /// </summary>
  public static string MILThread_GetImage() {
    return CSharp_MILThread_GetImage();
  }
  
  /// <summary>
  /// MovieRecording takes a string and MovieStop takes nothing, so whatever links a stop to an
  /// earlier start lives in the native library; IsRecording is the only way to query that state
  /// from here.
  /// </summary>
  public static void MILThread_MovieRecording(string jarg1) {
    CSharp_MILThread_MovieRecording(jarg1);
  }
  
  public static void MILThread_MovieStop() {
    CSharp_MILThread_MovieStop();
  }
  
  public static bool MILThread_IsRecording() {
    return CSharp_MILThread_IsRecording();
  }
  
  public static bool MILThread_IsIOS7() {
    return CSharp_MILThread_IsIOS7();
  }
  
  /// <summary>
  /// Neither camera call takes arguments or returns a result; any code read while the camera runs
  /// has to be fetched separately through GetRetCode.
  /// </summary>
  public static void MILThread_StartCameraForCode() {
    CSharp_MILThread_StartCameraForCode();
  }
  
  public static void MILThread_StopCameraForCode() {
    CSharp_MILThread_StopCameraForCode();
  }
  
  /// <summary>
  /// Returned as a raw pointer, not a managed string, so the caller must convert or wrap it before
  /// use.
  /// </summary>
  public static IntPtr MILThread_GetRetCode() {
    return CSharp_MILThread_GetRetCode();
  }
  
  /// <summary>
  /// The __SWIG_1 variant below drops the double and leaves that value to the native side.
  /// </summary>
  public static void MILThread_SetNFTSize__SWIG_0(int jarg1, double jarg2) {
    CSharp_MILThread_SetNFTSize__SWIG_0(jarg1, jarg2);
  }
  
  public static void MILThread_SetNFTSize__SWIG_1(int jarg1) {
    CSharp_MILThread_SetNFTSize__SWIG_1(jarg1);
  }
  
  /// <summary>
  /// Takes only a string; nothing here checks whether logging was set up before other calls are
  /// made.
  /// </summary>
  public static void MILThread_init_log(string jarg1) {
    CSharp_MILThread_init_log(jarg1);
  }
  
  /// <summary>
  /// The ten arguments are forwarded by position, so swapping two ints compiles silently and shows
  /// up only in the native result, which arrives solely as the bool return.
  /// </summary>
  public static bool MILThread_SaveTexImg(string jarg1, int jarg2, int jarg3, HandleRef jarg4, IntPtr jarg5, int jarg6, int jarg7, string jarg8, int jarg9, int jarg10) {
    return CSharp_MILThread_SaveTexImg(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7, jarg8, jarg9, jarg10);
  }
  
  /// <summary>
  /// Follows the same pattern as SaveTexImg with fewer arguments: one handle, one raw pointer and
  /// four ints, with success reported only through the bool.
  /// </summary>
  public static bool MILThread_SaveMarker(string jarg1, HandleRef jarg2, IntPtr jarg3, int jarg4, int jarg5, int jarg6, int jarg7) {
    return CSharp_MILThread_SaveMarker(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7);
  }
  
  /// <summary>
  /// QRdecode returns a raw pointer while QRencode returns nothing, so neither direction yields a
  /// managed string here.
  /// </summary>
  public static IntPtr MILThread_QRdecode(string jarg1) {
    return CSharp_MILThread_QRdecode(jarg1);
  }
  
  public static void MILThread_QRencode(string jarg1, string jarg2) {
    CSharp_MILThread_QRencode(jarg1, jarg2);
  }
  
  /// <summary>
  /// The face group parallels the camera recording group but adds a separate start call:
  /// FaceMovieRecording takes a string, FaceMovieStart and FaceMovieStop take none, and FaceAppear
  /// reports a bool.
  /// </summary>
  public static string MILThread_GetFaceImage() {
    return CSharp_MILThread_GetFaceImage();
  }
  
  public static void MILThread_FaceMovieRecording(string jarg1) {
    CSharp_MILThread_FaceMovieRecording(jarg1);
  }
  
  public static void MILThread_FaceMovieStop() {
    CSharp_MILThread_FaceMovieStop();
  }
  
  public static void MILThread_FaceMovieStart() {
    CSharp_MILThread_FaceMovieStart();
  }
  
  public static bool MILThread_FaceAppear() {
    return CSharp_MILThread_FaceAppear();
  }
  
  public static void MILThread_BackToCamera() {
    CSharp_MILThread_BackToCamera();
  }
  
  /// <summary>
  /// The int result is computed on the native side from the int passed in; no rounding or bounds
  /// logic runs here.
  /// </summary>
  public static int MILThread_NormNFTMarkerSize(int jarg1) {
    return CSharp_MILThread_NormNFTMarkerSize(jarg1);
  }
  
  /// <summary>
  /// Returns an int rather than a bool, so callers must compare the value instead of using it
  /// directly as a condition.
  /// </summary>
  public static int MILThread_IsCameraInitialized() {
    return CSharp_MILThread_IsCameraInitialized();
  }
  
  /// <summary>
  /// The spelling matches the native entry point exactly; renaming only this method would break its
  /// pairing with CSharp_MILThread_SetTopFaceOrientiation.
  /// </summary>
  public static void MILThread_SetTopFaceOrientiation(int jarg1) {
    CSharp_MILThread_SetTopFaceOrientiation(jarg1);
  }
  
  /// <summary>
  /// Only getters are forwarded for milSize, so its width and height can be given only through the
  /// two-int constructor below.
  /// </summary>
  public static int milSize_Width_get(HandleRef jarg1) {
    return CSharp_milSize_Width_get(jarg1);
  }
  
  public static int milSize_Height_get(HandleRef jarg1) {
    return CSharp_milSize_Height_get(jarg1);
  }
  
  /// <summary>
  /// The parameterless constructor leaves the initial width and height to the native side. Either
  /// constructor's pointer is paired with delete_milSize, and after that call the handle must not
  /// reach the getters.
  /// </summary>
  public static IntPtr new_milSize__SWIG_0() {
    return CSharp_new_milSize__SWIG_0();
  }
  
  public static IntPtr new_milSize__SWIG_1(int jarg1, int jarg2) {
    return CSharp_new_milSize__SWIG_1(jarg1, jarg2);
  }
  
  public static void delete_milSize(HandleRef jarg1) {
    CSharp_delete_milSize(jarg1);
  }
  
  /// <summary>
  /// The three transform getters return raw pointers; treat them as tied to the milTransform they
  /// came from, and keep that object alive while reading through them.
  /// </summary>
  public static IntPtr milTransform_T_get(HandleRef jarg1) {
    return CSharp_milTransform_T_get(jarg1);
  }
  
  public static IntPtr milTransform_Pos_get(HandleRef jarg1) {
    return CSharp_milTransform_Pos_get(jarg1);
  }
  
  public static IntPtr milTransform_Rot_get(HandleRef jarg1) {
    return CSharp_milTransform_Rot_get(jarg1);
  }
  
  public static IntPtr new_milTransform() {
    return CSharp_new_milTransform();
  }
  
  public static void delete_milTransform(HandleRef jarg1) {
    CSharp_delete_milTransform(jarg1);
  }
  
  /// <summary>
  /// milTrackResult is read-only through this class: six bool flags, six pointer-valued members and
  /// three ints, with no setters forwarded.
  /// </summary>
  public static bool milTrackResult_FoundFlag_get(HandleRef jarg1) {
    return CSharp_milTrackResult_FoundFlag_get(jarg1);
  }
  
  public static bool milTrackResult_FoundFlowFlag_get(HandleRef jarg1) {
    return CSharp_milTrackResult_FoundFlowFlag_get(jarg1);
  }
  
  public static bool milTrackResult_FoundGyroFlag_get(HandleRef jarg1) {
    return CSharp_milTrackResult_FoundGyroFlag_get(jarg1);
  }
  
  public static bool milTrackResult_FingerFoundFlag_get(HandleRef jarg1) {
    return CSharp_milTrackResult_FingerFoundFlag_get(jarg1);
  }
  
  public static bool milTrackResult_FingerActivatedFlag_get(HandleRef jarg1) {
    return CSharp_milTrackResult_FingerActivatedFlag_get(jarg1);
  }
  
  public static bool milTrackResult_FoundColFlag_get(HandleRef jarg1) {
    return CSharp_milTrackResult_FoundColFlag_get(jarg1);
  }
  
  /// <summary>
  /// The pointer-valued members, from FrameT through FingerPos, come back as IntPtr and have to be
  /// wrapped by the caller before use.
  /// </summary>
  public static IntPtr milTrackResult_FrameT_get(HandleRef jarg1) {
    return CSharp_milTrackResult_FrameT_get(jarg1);
  }
  
  public static IntPtr milTrackResult_MarkerT_get(HandleRef jarg1) {
    return CSharp_milTrackResult_MarkerT_get(jarg1);
  }
  
  public static IntPtr milTrackResult_MarkerSize_get(HandleRef jarg1) {
    return CSharp_milTrackResult_MarkerSize_get(jarg1);
  }
  
  public static IntPtr milTrackResult_Corners_get(HandleRef jarg1) {
    return CSharp_milTrackResult_Corners_get(jarg1);
  }
  
  public static IntPtr milTrackResult_MarkerEvents_get(HandleRef jarg1) {
    return CSharp_milTrackResult_MarkerEvents_get(jarg1);
  }
  
  public static IntPtr milTrackResult_FingerPos_get(HandleRef jarg1) {
    return CSharp_milTrackResult_FingerPos_get(jarg1);
  }
  
  /// <summary>
  /// The three index getters return plain ints; no bounds or sentinel handling happens here.
  /// </summary>
  public static int milTrackResult_FingerRegionIdx_get(HandleRef jarg1) {
    return CSharp_milTrackResult_FingerRegionIdx_get(jarg1);
  }
  
  public static int milTrackResult_PageIdx_get(HandleRef jarg1) {
    return CSharp_milTrackResult_PageIdx_get(jarg1);
  }
  
  public static int milTrackResult_SubMarkerPageIndex_get(HandleRef jarg1) {
    return CSharp_milTrackResult_SubMarkerPageIndex_get(jarg1);
  }
  
  /// <summary>
  /// Pairs with delete_milTrackResult; the returned pointer has no managed owner until the caller
  /// wraps it.
  /// </summary>
  public static IntPtr new_milTrackResult() {
    return CSharp_new_milTrackResult();
  }
  
  public static void delete_milTrackResult(HandleRef jarg1) {
    CSharp_delete_milTrackResult(jarg1);
  }
  
  /// <summary>
  /// milTrackResults exposes three bool flags, two int IDs and ten pointer-valued members, all
  /// read-only through this class.
  /// </summary>
  public static bool milTrackResults_IsNew_get(HandleRef jarg1) {
    return CSharp_milTrackResults_IsNew_get(jarg1);
  }
  
  /// <summary>
  /// QRID and BarcodeID come back as pointers, not managed strings, so the caller's wrapper must
  /// extract their contents.
  /// </summary>
  public static IntPtr milTrackResults_QRID_get(HandleRef jarg1) {
    return CSharp_milTrackResults_QRID_get(jarg1);
  }
  
  public static IntPtr milTrackResults_BarcodeID_get(HandleRef jarg1) {
    return CSharp_milTrackResults_BarcodeID_get(jarg1);
  }
  
  public static IntPtr milTrackResults_Stats_get(HandleRef jarg1) {
    return CSharp_milTrackResults_Stats_get(jarg1);
  }
  
  public static IntPtr milTrackResults_Faces_get(HandleRef jarg1) {
    return CSharp_milTrackResults_Faces_get(jarg1);
  }
  
  public static IntPtr milTrackResults_Face3D_get(HandleRef jarg1) {
    return CSharp_milTrackResults_Face3D_get(jarg1);
  }
  
  public static IntPtr milTrackResults_GyroStabDisplacement_get(HandleRef jarg1) {
    return CSharp_milTrackResults_GyroStabDisplacement_get(jarg1);
  }
  
  public static IntPtr milTrackResults_VidReg_get(HandleRef jarg1) {
    return CSharp_milTrackResults_VidReg_get(jarg1);
  }
  
  public static IntPtr milTrackResults_Vec_get(HandleRef jarg1) {
    return CSharp_milTrackResults_Vec_get(jarg1);
  }
  
  /// <summary>
  /// RecognitionID, RecognitionCorners and RecognitionROIID are read in three separate calls;
  /// nothing here reads them together as one snapshot.
  /// </summary>
  public static int milTrackResults_RecognitionID_get(HandleRef jarg1) {
    return CSharp_milTrackResults_RecognitionID_get(jarg1);
  }
  
  public static IntPtr milTrackResults_RecognitionCorners_get(HandleRef jarg1) {
    return CSharp_milTrackResults_RecognitionCorners_get(jarg1);
  }
  
  public static int milTrackResults_RecognitionROIID_get(HandleRef jarg1) {
    return CSharp_milTrackResults_RecognitionROIID_get(jarg1);
  }
  
  public static bool milTrackResults_IsRecognitionAim_get(HandleRef jarg1) {
    return CSharp_milTrackResults_IsRecognitionAim_get(jarg1);
  }
  
  public static bool milTrackResults_FoundFingertip_get(HandleRef jarg1) {
    return CSharp_milTrackResults_FoundFingertip_get(jarg1);
  }
  
  public static IntPtr milTrackResults_Fingertip_get(HandleRef jarg1) {
    return CSharp_milTrackResults_Fingertip_get(jarg1);
  }
  
  /// <summary>
  /// Pairs with delete_milTrackResults.
  /// </summary>
  public static IntPtr new_milTrackResults() {
    return CSharp_new_milTrackResults();
  }
  
  public static void delete_milTrackResults(HandleRef jarg1) {
    CSharp_delete_milTrackResults(jarg1);
  }
  
  /// <summary>
  /// Each TELLALOR_ getter goes into native code on every call. No setter is forwarded and nothing
  /// is cached here, so code that reads one often can hold the value in a local.
  /// </summary>
  public static int TELLALOR_MOBILE_ACCELERATION_get() {
    return CSharp_TELLALOR_MOBILE_ACCELERATION_get();
  }
  
  public static int TELLALOR_BIG_FERN_SIZE_get() {
    return CSharp_TELLALOR_BIG_FERN_SIZE_get();
  }
  
  public static int TELLALOR_TEXT_OPTIMIZATIONS_get() {
    return CSharp_TELLALOR_TEXT_OPTIMIZATIONS_get();
  }
  
  public static int TELLALOR_MOBILE_OPTIMIZATIONS_get() {
    return CSharp_TELLALOR_MOBILE_OPTIMIZATIONS_get();
  }
  
  public static int TELLALOR_MOBILE_ENABLE_NEON_get() {
    return CSharp_TELLALOR_MOBILE_ENABLE_NEON_get();
  }
  
  public static int TELLALOR_MOBILE_get() {
    return CSharp_TELLALOR_MOBILE_get();
  }
  
  public static int TELLALOR_OPTIM_NO_DISTORTION_get() {
    return CSharp_TELLALOR_OPTIM_NO_DISTORTION_get();
  }
  
  public static int TELLALOR_OPTIM_NO_HOMOGENEOUS_get() {
    return CSharp_TELLALOR_OPTIM_NO_HOMOGENEOUS_get();
  }
  
  public static int TELLALOR_HIGH_PRECISION_get() {
    return CSharp_TELLALOR_HIGH_PRECISION_get();
  }
  
  /// <summary>
  /// The COMPILE_ENABLE values come back as ints like the others; they are not converted to bools,
  /// so callers decide how to test them.
  /// </summary>
  public static int TELLALOR_COMPILE_ENABLE_BARCODE_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_BARCODE_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_TEMPLATE_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_TEMPLATE_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_QR_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_QR_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_ZXING_BARCODE_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_ZXING_BARCODE_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_NFT_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_NFT_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_FINGERTRACK_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_FINGERTRACK_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_VIDREGTRACK_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_VIDREGTRACK_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_FLOWSTAB_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_FLOWSTAB_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_MARKER_INPAINT_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_MARKER_INPAINT_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_MARKERCAMCALIB_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_MARKERCAMCALIB_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_MARKERDEFORM_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_MARKERDEFORM_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_NFTTOOLS_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_NFTTOOLS_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_OPENCVTOOLS_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_OPENCVTOOLS_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_FACETRACK_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_FACETRACK_get();
  }
  
  public static int TELLALOR_COMPILE_ENABLE_FACETRACK_3D_get() {
    return CSharp_TELLALOR_COMPILE_ENABLE_FACETRACK_3D_get();
  }
  
  /// <summary>
  /// The constructor takes no arguments; entries go in through the Add methods and come out through
  /// Remove or Clear.
  /// </summary>
  public static IntPtr new_tellalorNFTBasedDB() {
    return CSharp_new_tellalorNFTBasedDB();
  }
  
  public static void delete_tellalorNFTBasedDB(HandleRef jarg1) {
    CSharp_delete_tellalorNFTBasedDB(jarg1);
  }
  
  /// <summary>
  /// Each Add method has one variant with a trailing bool and one without; the shorter form leaves
  /// that flag to the native side. All of them report success as a bool.
  /// </summary>
  public static bool tellalorNFTBasedDB_AddQR__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, bool jarg4) {
    return CSharp_tellalorNFTBasedDB_AddQR__SWIG_0(jarg1, jarg2, jarg3, jarg4);
  }
  
  public static bool tellalorNFTBasedDB_AddQR__SWIG_1(HandleRef jarg1, string jarg2, string jarg3) {
    return CSharp_tellalorNFTBasedDB_AddQR__SWIG_1(jarg1, jarg2, jarg3);
  }
  
  /// <summary>
  /// After the string come two groups of three doubles and an int. Argument order matters because
  /// the doubles share a type, so a swap compiles without error.
  /// </summary>
  public static bool tellalorNFTBasedDB_AddGPSDMS__SWIG_0(HandleRef jarg1, string jarg2, double jarg3, double jarg4, double jarg5, int jarg6, double jarg7, double jarg8, double jarg9, int jarg10, bool jarg11) {
    return CSharp_tellalorNFTBasedDB_AddGPSDMS__SWIG_0(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7, jarg8, jarg9, jarg10, jarg11);
  }
  
  public static bool tellalorNFTBasedDB_AddGPSDMS__SWIG_1(HandleRef jarg1, string jarg2, double jarg3, double jarg4, double jarg5, int jarg6, double jarg7, double jarg8, double jarg9, int jarg10) {
    return CSharp_tellalorNFTBasedDB_AddGPSDMS__SWIG_1(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7, jarg8, jarg9, jarg10);
  }
  
  /// <summary>
  /// The DD form takes a single pair of doubles instead of the two groups used by the DMS form.
  /// </summary>
  public static bool tellalorNFTBasedDB_AddGPSDD__SWIG_0(HandleRef jarg1, string jarg2, double jarg3, double jarg4, bool jarg5) {
    return CSharp_tellalorNFTBasedDB_AddGPSDD__SWIG_0(jarg1, jarg2, jarg3, jarg4, jarg5);
  }
  
  public static bool tellalorNFTBasedDB_AddGPSDD__SWIG_1(HandleRef jarg1, string jarg2, double jarg3, double jarg4) {
    return CSharp_tellalorNFTBasedDB_AddGPSDD__SWIG_1(jarg1, jarg2, jarg3, jarg4);
  }
  
  public static bool tellalorNFTBasedDB_AddNFT__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3) {
    return CSharp_tellalorNFTBasedDB_AddNFT__SWIG_0(jarg1, jarg2, jarg3);
  }
  
  public static bool tellalorNFTBasedDB_AddNFT__SWIG_1(HandleRef jarg1, string jarg2) {
    return CSharp_tellalorNFTBasedDB_AddNFT__SWIG_1(jarg1, jarg2);
  }
  
  /// <summary>
  /// Remove is overloaded by key type, an int in __SWIG_0 and a string in __SWIG_1, and both return
  /// bool.
  /// </summary>
  public static bool tellalorNFTBasedDB_Remove__SWIG_0(HandleRef jarg1, int jarg2) {
    return CSharp_tellalorNFTBasedDB_Remove__SWIG_0(jarg1, jarg2);
  }
  
  public static bool tellalorNFTBasedDB_Remove__SWIG_1(HandleRef jarg1, string jarg2) {
    return CSharp_tellalorNFTBasedDB_Remove__SWIG_1(jarg1, jarg2);
  }
  
  /// <summary>
  /// Clear returns nothing, unlike Remove, so no outcome is reported to the caller.
  /// </summary>
  public static void tellalorNFTBasedDB_Clear(HandleRef jarg1) {
    CSharp_tellalorNFTBasedDB_Clear(jarg1);
  }
  
  /// <summary>
  /// The current-position setters follow the same shapes as the Add forms: either the two groups of
  /// three doubles and an int, or a single pair of doubles.
  /// </summary>
  public static void tellalorNFTBasedDB_SetGPSCurrDMS(HandleRef jarg1, double jarg2, double jarg3, double jarg4, int jarg5, double jarg6, double jarg7, double jarg8, int jarg9) {
    CSharp_tellalorNFTBasedDB_SetGPSCurrDMS(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7, jarg8, jarg9);
  }
  
  public static void tellalorNFTBasedDB_SetGPSCurrDD(HandleRef jarg1, double jarg2, double jarg3) {
    CSharp_tellalorNFTBasedDB_SetGPSCurrDD(jarg1, jarg2, jarg3);
  }
  
  /// <summary>
  /// These three overloads drop trailing doubles one at a time, down to a call that passes only the
  /// handle.
  /// </summary>
  public static void tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_0(HandleRef jarg1, double jarg2, double jarg3) {
    CSharp_tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_0(jarg1, jarg2, jarg3);
  }
  
  public static void tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_1(HandleRef jarg1, double jarg2) {
    CSharp_tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_1(jarg1, jarg2);
  }
  
  public static void tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_2(HandleRef jarg1) {
    CSharp_tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_2(jarg1);
  }
  
  /// <summary>
  /// The ENABLE_ values have DEBUG_ counterparts except MIRROR and INVERT_MARKER_COLOR, while
  /// DEBUG_CONTOURS and DEBUG_CUBE_FACES have no ENABLE_ counterpart; every value is fetched from
  /// native code on each call.
  /// </summary>
  public static int TRACKOPT_ENABLE_MIRROR_get() {
    return CSharp_TRACKOPT_ENABLE_MIRROR_get();
  }
  
  public static int TRACKOPT_ENABLE_ADAPTIVETHRESHOLD_get() {
    return CSharp_TRACKOPT_ENABLE_ADAPTIVETHRESHOLD_get();
  }
  
  public static int TRACKOPT_ENABLE_HIST_EQUALIZE_get() {
    return CSharp_TRACKOPT_ENABLE_HIST_EQUALIZE_get();
  }
  
  public static int TRACKOPT_ENABLE_MODEL_BASED_THRESH_get() {
    return CSharp_TRACKOPT_ENABLE_MODEL_BASED_THRESH_get();
  }
  
  public static int TRACKOPT_ENABLE_TRACK_NORMAL_get() {
    return CSharp_TRACKOPT_ENABLE_TRACK_NORMAL_get();
  }
  
  public static int TRACKOPT_ENABLE_TRACK_NFT_BASED_get() {
    return CSharp_TRACKOPT_ENABLE_TRACK_NFT_BASED_get();
  }
  
  public static int TRACKOPT_ENABLE_TRACK_FINGER_get() {
    return CSharp_TRACKOPT_ENABLE_TRACK_FINGER_get();
  }
  
  public static int TRACKOPT_ENABLE_TRACK_OPTICAL_FLOW_get() {
    return CSharp_TRACKOPT_ENABLE_TRACK_OPTICAL_FLOW_get();
  }
  
  public static int TRACKOPT_ENABLE_LINEFIT_get() {
    return CSharp_TRACKOPT_ENABLE_LINEFIT_get();
  }
  
  public static int TRACKOPT_ENABLE_CAMCALIBFROMMARKER_get() {
    return CSharp_TRACKOPT_ENABLE_CAMCALIBFROMMARKER_get();
  }
  
  public static int TRACKOPT_ENABLE_FINDDISTORTEDMARKER_get() {
    return CSharp_TRACKOPT_ENABLE_FINDDISTORTEDMARKER_get();
  }
  
  public static int TRACKOPT_ENABLE_INVERT_MARKER_COLOR_get() {
    return CSharp_TRACKOPT_ENABLE_INVERT_MARKER_COLOR_get();
  }
  
  public static int TRACKOPT_ENABLE_DEBUG_ADAPTIVETHRESHOLD_get() {
    return CSharp_TRACKOPT_ENABLE_DEBUG_ADAPTIVETHRESHOLD_get();
  }
  
  public static int TRACKOPT_ENABLE_DEBUG_HIST_EQUALIZE_get() {
    return CSharp_TRACKOPT_ENABLE_DEBUG_HIST_EQUALIZE_get();
  }
  
  public static int TRACKOPT_ENABLE_DEBUG_MODEL_BASED_THRESH_get() {
    return CSharp_TRACKOPT_ENABLE_DEBUG_MODEL_BASED_THRESH_get();
  }
  
  public static int TRACKOPT_ENABLE_DEBUG_TRACK_NORMAL_get() {
    return CSharp_TRACKOPT_ENABLE_DEBUG_TRACK_NORMAL_get();
  }
  
  public static int TRACKOPT_ENABLE_DEBUG_TRACK_NFT_BASED_get() {
    return CSharp_TRACKOPT_ENABLE_DEBUG_TRACK_NFT_BASED_get();
  }
  
  public static int TRACKOPT_ENABLE_DEBUG_TRACK_FINGER_get() {
    return CSharp_TRACKOPT_ENABLE_DEBUG_TRACK_FINGER_get();
  }
  
  public static int TRACKOPT_ENABLE_DEBUG_TRACK_OPTICAL_FLOW_get() {
    return CSharp_TRACKOPT_ENABLE_DEBUG_TRACK_OPTICAL_FLOW_get();
  }
  
  public static int TRACKOPT_ENABLE_DEBUG_LINEFIT_get() {
    return CSharp_TRACKOPT_ENABLE_DEBUG_LINEFIT_get();
  }
  
  public static int TRACKOPT_ENABLE_DEBUG_CAMCALIBFROMMARKER_get() {
    return CSharp_TRACKOPT_ENABLE_DEBUG_CAMCALIBFROMMARKER_get();
  }
  
  public static int TRACKOPT_ENABLE_DEBUG_FINDDISTORTEDMARKER_get() {
    return CSharp_TRACKOPT_ENABLE_DEBUG_FINDDISTORTEDMARKER_get();
  }
  
  public static int TRACKOPT_ENABLE_DEBUG_CONTOURS_get() {
    return CSharp_TRACKOPT_ENABLE_DEBUG_CONTOURS_get();
  }
  
  public static int TRACKOPT_ENABLE_DEBUG_CUBE_FACES_get() {
    return CSharp_TRACKOPT_ENABLE_DEBUG_CUBE_FACES_get();
  }
  
  /// <summary>
  /// tellalorNFTBootStrap is the only type here with forwarded setters: two int frame indices and
  /// an Offset object, each paired with a getter.
  /// </summary>
  public static void tellalorNFTBootStrap_FromFrameIdx_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorNFTBootStrap_FromFrameIdx_set(jarg1, jarg2);
  }
  
  public static int tellalorNFTBootStrap_FromFrameIdx_get(HandleRef jarg1) {
    return CSharp_tellalorNFTBootStrap_FromFrameIdx_get(jarg1);
  }
  
  /// <summary>
  /// Nothing here enforces any ordering between FromFrameIdx and ToFrameIdx.
  /// </summary>
  public static void tellalorNFTBootStrap_ToFrameIdx_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorNFTBootStrap_ToFrameIdx_set(jarg1, jarg2);
  }
  
  public static int tellalorNFTBootStrap_ToFrameIdx_get(HandleRef jarg1) {
    return CSharp_tellalorNFTBootStrap_ToFrameIdx_get(jarg1);
  }
  
  /// <summary>
  /// Offset_set receives another native object by handle and Offset_get returns a raw pointer, so
  /// the offset moves as a native object in both directions rather than as managed numbers.
  /// </summary>
  public static void tellalorNFTBootStrap_Offset_set(HandleRef jarg1, HandleRef jarg2) {
    CSharp_tellalorNFTBootStrap_Offset_set(jarg1, jarg2);
  }
  
  public static IntPtr tellalorNFTBootStrap_Offset_get(HandleRef jarg1) {
    return CSharp_tellalorNFTBootStrap_Offset_get(jarg1);
  }
  
  /// <summary>
  /// Pairs with delete_tellalorNFTBootStrap.
  /// </summary>
  public static IntPtr new_tellalorNFTBootStrap() {
    return CSharp_new_tellalorNFTBootStrap();
  }
  
  public static void delete_tellalorNFTBootStrap(HandleRef jarg1) {
    CSharp_delete_tellalorNFTBootStrap(jarg1);
  }
  
  /// <summary>
  /// The constructor takes no arguments; the options are configured afterwards through
  /// UpdateTrackOptions and the parameter setters, each taking the options handle first.
  /// </summary>
  public static IntPtr new_tellalorTrackOptions() {
    return CSharp_new_tellalorTrackOptions();
  }
  
  /// <summary>
  /// The two ints after the handle are forwarded unchecked, so any meaning given to them is applied
  /// only on the native side.
  /// </summary>
  public static void tellalorTrackOptions_UpdateTrackOptions(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_tellalorTrackOptions_UpdateTrackOptions(jarg1, jarg2, jarg3);
  }
  
  public static void tellalorTrackOptions_Clear(HandleRef jarg1) {
    CSharp_tellalorTrackOptions_Clear(jarg1);
  }
  
  /// <summary>
  /// These three overloads pass two ints, one int or none; each shorter form leaves the dropped
  /// trailing values to the native side.
  /// </summary>
  public static void tellalorTrackOptions_SetAdaptiveThresholdParam__SWIG_0(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_tellalorTrackOptions_SetAdaptiveThresholdParam__SWIG_0(jarg1, jarg2, jarg3);
  }
  
  public static void tellalorTrackOptions_SetAdaptiveThresholdParam__SWIG_1(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_SetAdaptiveThresholdParam__SWIG_1(jarg1, jarg2);
  }
  
  public static void tellalorTrackOptions_SetAdaptiveThresholdParam__SWIG_2(HandleRef jarg1) {
    CSharp_tellalorTrackOptions_SetAdaptiveThresholdParam__SWIG_2(jarg1);
  }
  
  /// <summary>
  /// The four overloads drop trailing arguments one at a time. For example, __SWIG_2 called with
  /// (h, 0.5, 1.0, 10, 20) sends the same first four values as __SWIG_0 but omits both bools.
  /// </summary>
  public static void tellalorTrackOptions_SetFeatureTrackParam__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, int jarg4, int jarg5, bool jarg6, bool jarg7) {
    CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_0(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7);
  }
  
  public static void tellalorTrackOptions_SetFeatureTrackParam__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, int jarg4, int jarg5, bool jarg6) {
    CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_1(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6);
  }
  
  public static void tellalorTrackOptions_SetFeatureTrackParam__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, int jarg4, int jarg5) {
    CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_2(jarg1, jarg2, jarg3, jarg4, jarg5);
  }
  
  /// <summary>
  /// The shortest form keeps only the two doubles and the first int, leaving the second int and
  /// both bools to the native side.
  /// </summary>
  public static void tellalorTrackOptions_SetFeatureTrackParam__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, int jarg4) {
    CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_3(jarg1, jarg2, jarg3, jarg4);
  }
}

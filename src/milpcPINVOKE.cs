/*
 * Exposes a flat set of public static methods, each forwarding its arguments unchanged to a
 * CSharp_-prefixed counterpart and returning that call's result, with no checks, conversions or
 * state of its own. The ArrDbl, ArrFlt, ArrInt, CalibTransform, MASRECT and milGPSLoc groups share
 * one shape: a new_ method returns a raw IntPtr, while the accessors and delete_ take a HandleRef,
 * and fields are read and written through _get and _set pairs. The MILThread_ and MIL_ methods
 * take no leading object handle. Their arguments are plain values, strings, raw pointers or
 * HandleRefs. Overloads carry __SWIG_n suffixes, and within each set the versions differ only in
 * how many parameters they take.
 */
using System;
using System.Runtime.InteropServices;

partial class milpcPINVOKE {

  /// <summary>
  /// An explicit static constructor, even an empty one, makes the runtime run type initialization
  /// exactly at first use of a static member instead of at a time of its choosing. With an empty
  /// body it has no other effect.
  /// </summary>
  static milpcPINVOKE() {
  }

  /// <summary>
  /// Returns a raw IntPtr, but every other ArrDbl member takes a HandleRef. The caller therefore
  /// has to wrap the pointer together with an owning object before using it. The int is passed
  /// through as given, so zero or negative values reach the callee unchanged.
  /// </summary>
  public static IntPtr new_ArrDbl(int jarg1) {
    return CSharp_new_ArrDbl(jarg1);
  }
  
  /// <summary>
  /// A HandleRef keeps its wrapper object reachable by the garbage collector until the call
  /// returns, so a finalizer on that wrapper cannot run in the middle of the call. Nothing here
  /// records that the handle has been passed in.
  /// </summary>
  public static void delete_ArrDbl(HandleRef jarg1) {
    CSharp_delete_ArrDbl(jarg1);
  }
  
  /// <summary>
  /// The index goes through without any bounds check at this level. For example, 5 is forwarded as
  /// 5 whatever the array behind the handle holds.
  /// </summary>
  public static double ArrDbl_getitem(HandleRef jarg1, int jarg2) {
    return CSharp_ArrDbl_getitem(jarg1, jarg2);
  }
  
  /// <summary>
  /// Argument order is handle, index, value. Because the index is an int and the value a double, an
  /// int value placed in the wrong slot still compiles through implicit conversion.
  /// </summary>
  public static void ArrDbl_setitem(HandleRef jarg1, int jarg2, double jarg3) {
    CSharp_ArrDbl_setitem(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// This method and ArrDbl_frompointer have identical signatures (HandleRef in, IntPtr out), so
  /// the compiler cannot catch a mix-up between them. Only the name selects the counterpart.
  /// </summary>
  public static IntPtr ArrDbl_cast(HandleRef jarg1) {
    return CSharp_ArrDbl_cast(jarg1);
  }
  
  /// <summary>
  /// Same signature as ArrDbl_cast. The returned IntPtr needs a HandleRef wrapper, like
  /// new_ArrDbl's result, before it can be passed to the other ArrDbl members.
  /// </summary>
  public static IntPtr ArrDbl_frompointer(HandleRef jarg1) {
    return CSharp_ArrDbl_frompointer(jarg1);
  }
  
  /// <summary>
  /// The ArrFlt group mirrors ArrDbl method for method, with float element values in place of
  /// double.
  /// </summary>
  public static IntPtr new_ArrFlt(int jarg1) {
    return CSharp_new_ArrFlt(jarg1);
  }

  public static void delete_ArrFlt(HandleRef jarg1) {
    CSharp_delete_ArrFlt(jarg1);
  }
  
  /// <summary>
  /// Forwards the handle and index and returns the float unchanged, with no range check here.
  /// </summary>
  public static float ArrFlt_getitem(HandleRef jarg1, int jarg2) {
    return CSharp_ArrFlt_getitem(jarg1, jarg2);
  }
  
  public static void ArrFlt_setitem(HandleRef jarg1, int jarg2, float jarg3) {
    CSharp_ArrFlt_setitem(jarg1, jarg2, jarg3);
  }
  
  public static IntPtr ArrFlt_cast(HandleRef jarg1) {
    return CSharp_ArrFlt_cast(jarg1);
  }

  public static IntPtr ArrFlt_frompointer(HandleRef jarg1) {
    return CSharp_ArrFlt_frompointer(jarg1);
  }

  /// <summary>
  /// The ArrInt group mirrors ArrDbl, with int element values.
  /// </summary>
  public static IntPtr new_ArrInt(int jarg1) {
    return CSharp_new_ArrInt(jarg1);
  }

  public static void delete_ArrInt(HandleRef jarg1) {
    CSharp_delete_ArrInt(jarg1);
  }
  
  public static int ArrInt_getitem(HandleRef jarg1, int jarg2) {
    return CSharp_ArrInt_getitem(jarg1, jarg2);
  }
  
  /// <summary>
  /// Index and value are both int here, so swapping jarg2 and jarg3 compiles silently and writes
  /// the wrong slot.
  /// </summary>
  public static void ArrInt_setitem(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_ArrInt_setitem(jarg1, jarg2, jarg3);
  }
  
  public static IntPtr ArrInt_cast(HandleRef jarg1) {
    return CSharp_ArrInt_cast(jarg1);
  }
  
  public static IntPtr ArrInt_frompointer(HandleRef jarg1) {
    return CSharp_ArrInt_frompointer(jarg1);
  }

  /// <summary>
  /// Takes two HandleRefs, the target object first and the value second. Both wrappers stay
  /// reachable for the length of the call.
  /// </summary>
  public static void CalibTransform_Data_set(HandleRef jarg1, HandleRef jarg2) {
    CSharp_CalibTransform_Data_set(jarg1, jarg2);
  }
  
  /// <summary>
  /// Returns a bare IntPtr with no owner object attached. Keeping whatever it points to alive while
  /// it is used falls to the caller.
  /// </summary>
  public static IntPtr CalibTransform_Data_get(HandleRef jarg1) {
    return CSharp_CalibTransform_Data_get(jarg1);
  }

  /// <summary>
  /// The parameterless constructor counterpart. Its IntPtr result is what delete_CalibTransform and
  /// the Data accessors expect once it is wrapped in a HandleRef.
  /// </summary>
  public static IntPtr new_CalibTransform() {
    return CSharp_new_CalibTransform();
  }

  public static void delete_CalibTransform(HandleRef jarg1) {
    CSharp_delete_CalibTransform(jarg1);
  }
  
  /// <summary>
  /// One of two MASRECT constructors. This overload passes no values.
  /// </summary>
  public static IntPtr new_MASRECT__SWIG_0() {
    return CSharp_new_MASRECT__SWIG_0();
  }
  
  /// <summary>
  /// The four floats are forwarded in the order given, with no check on sign or size. A zero or
  /// negative width or height passes straight through.
  /// </summary>
  public static IntPtr new_MASRECT__SWIG_1(float jarg1, float jarg2, float jarg3, float jarg4) {
    return CSharp_new_MASRECT__SWIG_1(jarg1, jarg2, jarg3, jarg4);
  }
  
  /// <summary>
  /// Each MASRECT field (_fLeft, _fTop, _fWidth, _fHeight) has a setter taking the rect handle
  /// first and then the float, and a getter taking only the handle.
  /// </summary>
  public static void MASRECT__fLeft_set(HandleRef jarg1, float jarg2) {
    CSharp_MASRECT__fLeft_set(jarg1, jarg2);
  }
  
  public static float MASRECT__fLeft_get(HandleRef jarg1) {
    return CSharp_MASRECT__fLeft_get(jarg1);
  }
  
  public static void MASRECT__fTop_set(HandleRef jarg1, float jarg2) {
    CSharp_MASRECT__fTop_set(jarg1, jarg2);
  }

  public static float MASRECT__fTop_get(HandleRef jarg1) {
    return CSharp_MASRECT__fTop_get(jarg1);
  }
  
  public static void MASRECT__fWidth_set(HandleRef jarg1, float jarg2) {
    CSharp_MASRECT__fWidth_set(jarg1, jarg2);
  }

  public static float MASRECT__fWidth_get(HandleRef jarg1) {
    return CSharp_MASRECT__fWidth_get(jarg1);
  }

  public static void MASRECT__fHeight_set(HandleRef jarg1, float jarg2) {
    CSharp_MASRECT__fHeight_set(jarg1, jarg2);
  }
  
  public static float MASRECT__fHeight_get(HandleRef jarg1) {
    return CSharp_MASRECT__fHeight_get(jarg1);
  }
  
  public static void delete_MASRECT(HandleRef jarg1) {
    CSharp_delete_MASRECT(jarg1);
  }

  /// <summary>
  /// Set is the only bool field of milGPSLoc. Its setter is named Set_set because the field name
  /// and the accessor suffix are joined with an underscore.
  /// </summary>
  public static void milGPSLoc_Set_set(HandleRef jarg1, bool jarg2) {
    CSharp_milGPSLoc_Set_set(jarg1, jarg2);
  }
  
  public static bool milGPSLoc_Set_get(HandleRef jarg1) {
    return CSharp_milGPSLoc_Set_get(jarg1);
  }
  
  /// <summary>
  /// Lat, Lon and HorizontalAccuracy are floats, while TimeStamp is the one double field. Passing a
  /// double timestamp into a float slot would need an explicit cast.
  /// </summary>
  public static void milGPSLoc_Lat_set(HandleRef jarg1, float jarg2) {
    CSharp_milGPSLoc_Lat_set(jarg1, jarg2);
  }

  public static float milGPSLoc_Lat_get(HandleRef jarg1) {
    return CSharp_milGPSLoc_Lat_get(jarg1);
  }
  
  public static void milGPSLoc_Lon_set(HandleRef jarg1, float jarg2) {
    CSharp_milGPSLoc_Lon_set(jarg1, jarg2);
  }
  
  public static float milGPSLoc_Lon_get(HandleRef jarg1) {
    return CSharp_milGPSLoc_Lon_get(jarg1);
  }
  
  public static void milGPSLoc_HorizontalAccuracy_set(HandleRef jarg1, float jarg2) {
    CSharp_milGPSLoc_HorizontalAccuracy_set(jarg1, jarg2);
  }
  
  public static float milGPSLoc_HorizontalAccuracy_get(HandleRef jarg1) {
    return CSharp_milGPSLoc_HorizontalAccuracy_get(jarg1);
  }
  
  public static void milGPSLoc_TimeStamp_set(HandleRef jarg1, double jarg2) {
    CSharp_milGPSLoc_TimeStamp_set(jarg1, jarg2);
  }
  
  public static double milGPSLoc_TimeStamp_get(HandleRef jarg1) {
    return CSharp_milGPSLoc_TimeStamp_get(jarg1);
  }

  /// <summary>
  /// Status and Provider are plain ints here. No enum restricts the values, so any int is
  /// forwarded.
  /// </summary>
  public static void milGPSLoc_Status_set(HandleRef jarg1, int jarg2) {
    CSharp_milGPSLoc_Status_set(jarg1, jarg2);
  }
  
  public static int milGPSLoc_Status_get(HandleRef jarg1) {
    return CSharp_milGPSLoc_Status_get(jarg1);
  }
  
  public static void milGPSLoc_Provider_set(HandleRef jarg1, int jarg2) {
    CSharp_milGPSLoc_Provider_set(jarg1, jarg2);
  }

  public static int milGPSLoc_Provider_get(HandleRef jarg1) {
    return CSharp_milGPSLoc_Provider_get(jarg1);
  }

  /// <summary>
  /// The parameterless constructor. The other overload takes three floats and a double.
  /// </summary>
  public static IntPtr new_milGPSLoc__SWIG_0() {
    return CSharp_new_milGPSLoc__SWIG_0();
  }
  
  /// <summary>
  /// Takes three floats and a double, the same shape as SetGPS after its handle. A location can
  /// therefore be given values at construction or later through SetGPS.
  /// </summary>
  public static IntPtr new_milGPSLoc__SWIG_1(float jarg1, float jarg2, float jarg3, double jarg4) {
    return CSharp_new_milGPSLoc__SWIG_1(jarg1, jarg2, jarg3, jarg4);
  }
  
  /// <summary>
  /// Handle first, then three floats and a double, all forwarded as given.
  /// </summary>
  public static void milGPSLoc_SetGPS(HandleRef jarg1, float jarg2, float jarg3, float jarg4, double jarg5) {
    CSharp_milGPSLoc_SetGPS(jarg1, jarg2, jarg3, jarg4, jarg5);
  }
  
  /// <summary>
  /// Takes an int, the same type as the Status field setter. Nothing in this class links the two
  /// calls.
  /// </summary>
  public static void milGPSLoc_SetErrorStatus(HandleRef jarg1, int jarg2) {
    CSharp_milGPSLoc_SetErrorStatus(jarg1, jarg2);
  }
  
  public static void milGPSLoc_SetProvider(HandleRef jarg1, int jarg2) {
    CSharp_milGPSLoc_SetProvider(jarg1, jarg2);
  }

  /// <summary>
  /// Takes only the handle and returns nothing, so any effect lands on the object behind jarg1.
  /// </summary>
  public static void milGPSLoc_Reset(HandleRef jarg1) {
    CSharp_milGPSLoc_Reset(jarg1);
  }
  
  public static void delete_milGPSLoc(HandleRef jarg1) {
    CSharp_delete_milGPSLoc(jarg1);
  }

  /// <summary>
  /// Forwards jarg1 unchanged. Nothing in this class stores a reference to it.
  /// </summary>
  public static void MILThread_SetCallBack(milLogCallback jarg1) {      
    CSharp_MILThread_SetCallBack(jarg1);
  }
  
  /// <summary>
  /// Init comes in five overloads, from ten parameters here down to six in __SWIG_4. Each step
  /// drops the last parameter, so the first six arguments keep the same positions in every version.
  /// The fourth argument is the only float.
  /// </summary>
  public static void MILThread_Init__SWIG_0(int jarg1, int jarg2, int jarg3, float jarg4, int jarg5, int jarg6, int jarg7, bool jarg8, bool jarg9, int jarg10) {
    CSharp_MILThread_Init__SWIG_0(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7, jarg8, jarg9, jarg10);
  }
  
  public static void MILThread_Init__SWIG_1(int jarg1, int jarg2, int jarg3, float jarg4, int jarg5, int jarg6, int jarg7, bool jarg8, bool jarg9) {
    CSharp_MILThread_Init__SWIG_1(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7, jarg8, jarg9);
  }
  
  public static void MILThread_Init__SWIG_2(int jarg1, int jarg2, int jarg3, float jarg4, int jarg5, int jarg6, int jarg7, bool jarg8) {
    CSharp_MILThread_Init__SWIG_2(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7, jarg8);
  }

  public static void MILThread_Init__SWIG_3(int jarg1, int jarg2, int jarg3, float jarg4, int jarg5, int jarg6, int jarg7) {
    CSharp_MILThread_Init__SWIG_3(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7);
  }
  
  public static void MILThread_Init__SWIG_4(int jarg1, int jarg2, int jarg3, float jarg4, int jarg5, int jarg6) {
    CSharp_MILThread_Init__SWIG_4(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6);
  }
  
  /// <summary>
  /// Returns the int as it comes back, with no mapping to named values here.
  /// </summary>
  public static int MILThread_GetThreadMode() {
    return CSharp_MILThread_GetThreadMode();
  }
  
  public static void MILThread_Start() {
    CSharp_MILThread_Start();
  }
  
  /// <summary>
  /// Stop has a version taking one bool and a parameterless version, __SWIG_1.
  /// </summary>
  public static void MILThread_Stop__SWIG_0(bool jarg1) {
    CSharp_MILThread_Stop__SWIG_0(jarg1);
  }
  
  public static void MILThread_Stop__SWIG_1() {
    CSharp_MILThread_Stop__SWIG_1();
  }
  
  public static void MILThread_SwitchCamera() {
    CSharp_MILThread_SwitchCamera();
  }
  
  /// <summary>
  /// Returns an IntPtr, so reading the resolutions it points to is left to the caller.
  /// </summary>
  public static IntPtr MILThread_GetSupportedResolutions() {
    return CSharp_MILThread_GetSupportedResolutions();
  }

  /// <summary>
  /// The two ShouldPoll methods return bool, while the two Poll methods below return int. The
  /// caller decides whether to call the int version based on the bool, since nothing here links
  /// them.
  /// </summary>
  public static bool MILThread_NFTXMLShouldTrainPoll() {
    return CSharp_MILThread_NFTXMLShouldTrainPoll();
  }

  public static bool MILThread_NFTXMLShouldLoadPoll() {
    return CSharp_MILThread_NFTXMLShouldLoadPoll();
  }
  
  public static int MILThread_NFTXMLTrainPoll() {
    return CSharp_MILThread_NFTXMLTrainPoll();
  }

  public static int MILThread_NFTXMLLoadPoll() {
    return CSharp_MILThread_NFTXMLLoadPoll();
  }
  
  /// <summary>
  /// Thirteen SetRun setters, one per feature, each take one bool. Each has an IsRunning getter
  /// further down with the same suffix.
  /// </summary>
  public static void MILThread_SetRunQRDecode(bool jarg1) {
    CSharp_MILThread_SetRunQRDecode(jarg1);
  }
  
  public static void MILThread_SetRunBarcodeDecode(bool jarg1) {
    CSharp_MILThread_SetRunBarcodeDecode(jarg1);
  }
  
  public static void MILThread_SetRunFrameTrack(bool jarg1) {
    CSharp_MILThread_SetRunFrameTrack(jarg1);
  }
  
  public static void MILThread_SetRunVideoRegion(bool jarg1) {
    CSharp_MILThread_SetRunVideoRegion(jarg1);
  }
  
  public static void MILThread_SetRunFaceTrack(bool jarg1) {
    CSharp_MILThread_SetRunFaceTrack(jarg1);
  }
  
  public static void MILThread_SetRunFace3DTrack(bool jarg1) {
    CSharp_MILThread_SetRunFace3DTrack(jarg1);
  }
  
  public static void MILThread_SetRunGyroStab(bool jarg1) {
    CSharp_MILThread_SetRunGyroStab(jarg1);
  }

  public static void MILThread_SetRunNFTStats(bool jarg1) {
    CSharp_MILThread_SetRunNFTStats(jarg1);
  }
  
  public static void MILThread_SetRunMarkerInPaint(bool jarg1) {
    CSharp_MILThread_SetRunMarkerInPaint(jarg1);
  }
  
  public static void MILThread_SetRunGyroTracking(bool jarg1) {
    CSharp_MILThread_SetRunGyroTracking(jarg1);
  }
  
  public static void MILThread_SetRunFlowTracking(bool jarg1) {
    CSharp_MILThread_SetRunFlowTracking(jarg1);
  }

  public static void MILThread_SetRunRecognition(bool jarg1) {
    CSharp_MILThread_SetRunRecognition(jarg1);
  }

  public static void MILThread_SetRunFingertip(bool jarg1) {
    CSharp_MILThread_SetRunFingertip(jarg1);
  }

  /// <summary>
  /// The IsRunning getters take no arguments and return the bool from their counterpart unchanged.
  /// </summary>
  public static bool MILThread_IsRunningQRDecode() {
    return CSharp_MILThread_IsRunningQRDecode();
  }
  
  public static bool MILThread_IsRunningBarcodeDecode() {
    return CSharp_MILThread_IsRunningBarcodeDecode();
  }
  
  public static bool MILThread_IsRunningFrameTrack() {
    return CSharp_MILThread_IsRunningFrameTrack();
  }
  
  public static bool MILThread_IsRunningVideoRegion() {
    return CSharp_MILThread_IsRunningVideoRegion();
  }
  
  public static bool MILThread_IsRunningFaceTrack() {
    return CSharp_MILThread_IsRunningFaceTrack();
  }
  
  public static bool MILThread_IsRunningFace3DTrack() {
    return CSharp_MILThread_IsRunningFace3DTrack();
  }
  
  public static bool MILThread_IsRunningGyroStab() {
    return CSharp_MILThread_IsRunningGyroStab();
  }
  
  public static bool MILThread_IsRunningNFTStats() {
    return CSharp_MILThread_IsRunningNFTStats();
  }
  
  public static bool MILThread_IsRunningMarkerInPaint() {
    return CSharp_MILThread_IsRunningMarkerInPaint();
  }
  
  public static bool MILThread_IsRunningGyroTracking() {
    return CSharp_MILThread_IsRunningGyroTracking();
  }
  
  public static bool MILThread_IsRunningFlowTracking() {
    return CSharp_MILThread_IsRunningFlowTracking();
  }

  public static bool MILThread_IsRunningRecognition() {
    return CSharp_MILThread_IsRunningRecognition();
  }
  
  public static bool MILThread_IsRunningFingertip() {
    return CSharp_MILThread_IsRunningFingertip();
  }
  
  /// <summary>
  /// A flag getter with no arguments. Nothing here caches or combines its value.
  /// </summary>
  public static bool MILThread_GetSaveCamImgFlag() {
    return CSharp_MILThread_GetSaveCamImgFlag();
  }
  
  public static bool MILThread_GetNFTLoadingFlag() {
    return CSharp_MILThread_GetNFTLoadingFlag();
  }

  /// <summary>
  /// Takes a HandleRef, so the wrapper stays reachable during the call, unlike SetImg's bare
  /// IntPtr.
  /// </summary>
  public static void MILThread_RequestImg(HandleRef jarg1) {
    CSharp_MILThread_RequestImg(jarg1);
  }

  /// <summary>
  /// A bare IntPtr keeps no managed object alive. The memory it points to must stay valid for the
  /// whole call.
  /// </summary>
  public static void MILThread_SetImg(IntPtr jarg1) {
    CSharp_MILThread_SetImg(jarg1);
  }
  
  /// <summary>
  /// Forwards a raw pointer and an int, with no check that the pointer is non-zero.
  /// </summary>
  public static void MILThread_RequestImgPtr(IntPtr jarg1, int jarg2) {
    CSharp_MILThread_RequestImgPtr(jarg1, jarg2);
  }
  
  /// <summary>
  /// Takes no buffer and returns an IntPtr.
  /// </summary>
  public static IntPtr MILThread_RequestImgPtrDirect() {
    return CSharp_MILThread_RequestImgPtrDirect();
  }
  
  /// <summary>
  /// Unlike RequestImgPtr, the buffer here is passed as a HandleRef, followed by an int.
  /// </summary>
  public static void MILThread_RequestDepthLayerPtr(HandleRef jarg1, int jarg2) {
    CSharp_MILThread_RequestDepthLayerPtr(jarg1, jarg2);
  }
  
  /// <summary>
  /// Forwards a raw pointer only, so the same lifetime rule as SetImg applies.
  /// </summary>
  public static void MILThread_RequestMarkerInPaintMaskPtr(IntPtr jarg1) {
    CSharp_MILThread_RequestMarkerInPaintMaskPtr(jarg1);
  }

  public static void MILThread_SetVidRegSeqIdx(int jarg1) {
    CSharp_MILThread_SetVidRegSeqIdx(jarg1);
  }
  
  public static void MILThread_SetVidRegDebug(bool jarg1) {
    CSharp_MILThread_SetVidRegDebug(jarg1);
  }
  
  /// <summary>
  /// The string is forwarded as is, including null or empty.
  /// </summary>
  public static void MILThread_SetVidRegXML(string jarg1) {
    CSharp_MILThread_SetVidRegXML(jarg1);
  }
  
  /// <summary>
  /// Passes a HandleRef, so the object behind it stays reachable until the call returns.
  /// </summary>
  public static void MILThread_SetVidRegPts(HandleRef jarg1) {
    CSharp_MILThread_SetVidRegPts(jarg1);
  }

  public static void MILThread_FaceRetrain() {
    CSharp_MILThread_FaceRetrain();
  }
  
  public static void MILThread_SetFaceDebug(bool jarg1) {
    CSharp_MILThread_SetFaceDebug(jarg1);
  }

  public static void MILThread_Face3DReset() {
    CSharp_MILThread_Face3DReset();
  }
  
  public static void MILThread_Face3DSmoothReset() {
    CSharp_MILThread_Face3DSmoothReset();
  }
  
  /// <summary>
  /// The float weight goes through without a range check.
  /// </summary>
  public static void MILThread_Face3DSetFilterWeight(float jarg1) {
    CSharp_MILThread_Face3DSetFilterWeight(jarg1);
  }
  
  public static void MILThread_Face3DSetDebug(bool jarg1) {
    CSharp_MILThread_Face3DSetDebug(jarg1);
  }
  
  public static void MILThread_SetNFTStatsThreshold(int jarg1) {
    CSharp_MILThread_SetNFTStatsThreshold(jarg1);
  }
  
  /// <summary>
  /// Four ints forwarded in the order given.
  /// </summary>
  public static void MILThread_SetNFTStatsROI(int jarg1, int jarg2, int jarg3, int jarg4) {
    CSharp_MILThread_SetNFTStatsROI(jarg1, jarg2, jarg3, jarg4);
  }
  
  public static void MILThread_SetNFTStatsDebug(bool jarg1) {
    CSharp_MILThread_SetNFTStatsDebug(jarg1);
  }

  /// <summary>
  /// The expand and radius setters each forward one float unchanged.
  /// </summary>
  public static void MILThread_SetMarkerInPaintExpand(float jarg1) {
    CSharp_MILThread_SetMarkerInPaintExpand(jarg1);
  }
  
  public static void MILThread_SetMarkerInPaintRadius(float jarg1) {
    CSharp_MILThread_SetMarkerInPaintRadius(jarg1);
  }
  
  public static void MILThread_SetMarkerInPaintGetMaskOnly(bool jarg1) {
    CSharp_MILThread_SetMarkerInPaintGetMaskOnly(jarg1);
  }
  
  public static void MILThread_SetMarkerInPaintDebug(bool jarg1) {
    CSharp_MILThread_SetMarkerInPaintDebug(jarg1);
  }

  public static void MILThread_SetFlowTrackingDebug(bool jarg1) {
    CSharp_MILThread_SetFlowTrackingDebug(jarg1);
  }
  
  public static void MILThread_SetUpdateBGModel(bool jarg1) {
    CSharp_MILThread_SetUpdateBGModel(jarg1);
  }

  public static void MILThread_SetCamTex(int jarg1) {
    CSharp_MILThread_SetCamTex(jarg1);
  }
  
  /// <summary>
  /// Spelled SetOrientiation on both sides of the call, so the name has to match exactly.
  /// </summary>
  public static void MILThread_SetOrientiation(int jarg1) {
    CSharp_MILThread_SetOrientiation(jarg1);
  }

  /// <summary>
  /// One overload takes a texture id. The other, __SWIG_1, takes none.
  /// </summary>
  public static void MILThread_BindTextureByID__SWIG_0(int jarg1) {
    CSharp_MILThread_BindTextureByID__SWIG_0(jarg1);
  }
  
  public static void MILThread_BindTextureByID__SWIG_1() {
    CSharp_MILThread_BindTextureByID__SWIG_1();
  }

  /// <summary>
  /// GetProjection has three overloads with seven, six and five parameters. Each drops the last
  /// float while keeping the four ints and the bool in place. The result is a raw IntPtr.
  /// </summary>
  public static IntPtr MILThread_GetProjection__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, bool jarg5, float jarg6, float jarg7) {
    return CSharp_MILThread_GetProjection__SWIG_0(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7);
  }
  
  public static IntPtr MILThread_GetProjection__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4, bool jarg5, float jarg6) {
    return CSharp_MILThread_GetProjection__SWIG_1(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6);
  }
  
  public static IntPtr MILThread_GetProjection__SWIG_2(int jarg1, int jarg2, int jarg3, int jarg4, bool jarg5) {
    return CSharp_MILThread_GetProjection__SWIG_2(jarg1, jarg2, jarg3, jarg4, jarg5);
  }
  
  /// <summary>
  /// LoadFrame has six overloads, from nine parameters down to four in __SWIG_5. Each drops the
  /// last one, so an int, two strings and an int always lead. The bool result is returned
  /// unchanged.
  /// </summary>
  public static bool MILThread_LoadFrame__SWIG_0(int jarg1, string jarg2, string jarg3, int jarg4, float jarg5, bool jarg6, bool jarg7, HandleRef jarg8, HandleRef jarg9) {
    return CSharp_MILThread_LoadFrame__SWIG_0(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7, jarg8, jarg9);
  }
  
  public static bool MILThread_LoadFrame__SWIG_1(int jarg1, string jarg2, string jarg3, int jarg4, float jarg5, bool jarg6, bool jarg7, HandleRef jarg8) {
    return CSharp_MILThread_LoadFrame__SWIG_1(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7, jarg8);
  }
  
  public static bool MILThread_LoadFrame__SWIG_2(int jarg1, string jarg2, string jarg3, int jarg4, float jarg5, bool jarg6, bool jarg7) {
    return CSharp_MILThread_LoadFrame__SWIG_2(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7);
  }

  public static bool MILThread_LoadFrame__SWIG_3(int jarg1, string jarg2, string jarg3, int jarg4, float jarg5, bool jarg6) {
    return CSharp_MILThread_LoadFrame__SWIG_3(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6);
  }
  
  public static bool MILThread_LoadFrame__SWIG_4(int jarg1, string jarg2, string jarg3, int jarg4, float jarg5) {
    return CSharp_MILThread_LoadFrame__SWIG_4(jarg1, jarg2, jarg3, jarg4, jarg5);
  }
  
  public static bool MILThread_LoadFrame__SWIG_5(int jarg1, string jarg2, string jarg3, int jarg4) {
    return CSharp_MILThread_LoadFrame__SWIG_5(jarg1, jarg2, jarg3, jarg4);
  }
  
  /// <summary>
  /// Two ints and a HandleRef, with the bool result returned as is.
  /// </summary>
  public static bool MILThread_SetFrameMarkerOffset(int jarg1, int jarg2, HandleRef jarg3) {
    return CSharp_MILThread_SetFrameMarkerOffset(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Two ints followed by two floats.
  /// </summary>
  public static bool MILThread_SetFrameMarkerSize(int jarg1, int jarg2, float jarg3, float jarg4) {
    return CSharp_MILThread_SetFrameMarkerSize(jarg1, jarg2, jarg3, jarg4);
  }
  
  /// <summary>
  /// Returns a raw IntPtr rather than a CalibTransform wrapper. It has the same type as
  /// new_CalibTransform's result.
  /// </summary>
  public static IntPtr MILThread_GetCalibTransform() {
    return CSharp_MILThread_GetCalibTransform();
  }

  /// <summary>
  /// Takes a HandleRef, so the object stays reachable for the call.
  /// </summary>
  public static void MILThread_Calibrate(HandleRef jarg1) {
    CSharp_MILThread_Calibrate(jarg1);
  }

  /// <summary>
  /// Two overloads with six and five parameters. The shorter one drops the last int.
  /// </summary>
  public static bool MILThread_SaveCamImg__SWIG_0(string jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6) {
    return CSharp_MILThread_SaveCamImg__SWIG_0(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6);
  }
  
  public static bool MILThread_SaveCamImg__SWIG_1(string jarg1, int jarg2, int jarg3, int jarg4, int jarg5) {
    return CSharp_MILThread_SaveCamImg__SWIG_1(jarg1, jarg2, jarg3, jarg4, jarg5);
  }

  /// <summary>
  /// A single string in and a bool out.
  /// </summary>
  public static bool MILThread_SaveLastQRImg(string jarg1) {
    return CSharp_MILThread_SaveLastQRImg(jarg1);
  }
  
  /// <summary>
  /// Starts with a string and two ints. The Stop, Retake, Pause and Resume calls below each come in
  /// an int version and a parameterless version.
  /// </summary>
  public static bool MILThread_StartVidCapture(string jarg1, int jarg2, int jarg3) {
    return CSharp_MILThread_StartVidCapture(jarg1, jarg2, jarg3);
  }
  
  /// <summary>
  /// Returns an IntPtr, so any text or data behind it must be read by the caller.
  /// </summary>
  public static IntPtr MILThread_StopVidCapture__SWIG_0(int jarg1) {
    return CSharp_MILThread_StopVidCapture__SWIG_0(jarg1);
  }

  public static IntPtr MILThread_StopVidCapture__SWIG_1() {
    return CSharp_MILThread_StopVidCapture__SWIG_1();
  }

  /// <summary>
  /// Returns the bool unchanged.
  /// </summary>
  public static bool MILThread_RetakeVidCapture__SWIG_0(int jarg1) {
    return CSharp_MILThread_RetakeVidCapture__SWIG_0(jarg1);
  }
  
  public static bool MILThread_RetakeVidCapture__SWIG_1() {
    return CSharp_MILThread_RetakeVidCapture__SWIG_1();
  }

  public static void MILThread_PauseVidCapture__SWIG_0(int jarg1) {
    CSharp_MILThread_PauseVidCapture__SWIG_0(jarg1);
  }
  
  public static void MILThread_PauseVidCapture__SWIG_1() {
    CSharp_MILThread_PauseVidCapture__SWIG_1();
  }

  public static void MILThread_ResumeVidCapture__SWIG_0(int jarg1) {
    CSharp_MILThread_ResumeVidCapture__SWIG_0(jarg1);
  }
  
  public static void MILThread_ResumeVidCapture__SWIG_1() {
    CSharp_MILThread_ResumeVidCapture__SWIG_1();
  }
  
  /// <summary>
  /// Returns an IntPtr to be read by the caller.
  /// </summary>
  public static IntPtr MILThread_GetAvailableCameras() {
    return CSharp_MILThread_GetAvailableCameras();
  }
  
  /// <summary>
  /// The three-argument overload adds a HandleRef after the two strings.
  /// </summary>
  public static bool MIL_TrainNFTModel__SWIG_0(string jarg1, string jarg2, HandleRef jarg3) {
    return CSharp_MIL_TrainNFTModel__SWIG_0(jarg1, jarg2, jarg3);
  }
  
  public static bool MIL_TrainNFTModel__SWIG_1(string jarg1, string jarg2) {
    return CSharp_MIL_TrainNFTModel__SWIG_1(jarg1, jarg2);
  }

  public static void MIL_WatermarkCheck(string jarg1) {
    CSharp_MIL_WatermarkCheck(jarg1);
  }

  /// <summary>
  /// Returns the int as it comes back.
  /// </summary>
  public static int MIL_GetSVNRev() {
    return CSharp_MIL_GetSVNRev();
  }

  /// <summary>
  /// The movie player calls keep no state in this class. Init, Play, Pause, Stop and Release are
  /// forwarded in whatever order they are called.
  /// </summary>
  public static void MIL_MoviePlayerInit() {
    CSharp_MIL_MoviePlayerInit();
  }
  
  public static void MIL_MoviePlayerStop() {
    CSharp_MIL_MoviePlayerStop();
  }
  
  public static void MIL_MoviePlayerRelease() {
    CSharp_MIL_MoviePlayerRelease();
  }
  
  public static void MIL_MoviePlayerPause() {
    CSharp_MIL_MoviePlayerPause();
  }

  public static void MIL_MoviePlayerPlay() {
    CSharp_MIL_MoviePlayerPlay();
  }

  /// <summary>
  /// The loop setter and getter pass a bool each way.
  /// </summary>
  public static void MIL_MoviePlayerSetLoop(bool jarg1) {
    CSharp_MIL_MoviePlayerSetLoop(jarg1);
  }
  
  public static bool MIL_MoviePlayerGetLoop() {
    return CSharp_MIL_MoviePlayerGetLoop();
  }
  
  public static int MIL_MoviePlayerGetStatus() {
    return CSharp_MIL_MoviePlayerGetStatus();
  }

  public static void MIL_MoviePlayerBindTex() {
    CSharp_MIL_MoviePlayerBindTex();
  }
     
  /// <summary>
  /// Forwards an int texture id.
  /// </summary>
  public static void MIL_MoviePlayerSetTexID(int jarg1) {
    CSharp_MIL_MoviePlayerSetTexID(jarg1);
  }
  
  /// <summary>
  /// Takes a string and returns an IntPtr rather than a size value, so the caller reads the result.
  /// </summary>
  public static IntPtr MIL_MoviePlayerGetVideoDimensions(string jarg1) {
    return CSharp_MIL_MoviePlayerGetVideoDimensions(jarg1);
  }
  
  /// <summary>
  /// PlayFile has a string-and-bool overload and a string-only overload.
  /// </summary>
  public static void MIL_MoviePlayerPlayFile__SWIG_0(string jarg1, bool jarg2) {
    CSharp_MIL_MoviePlayerPlayFile__SWIG_0(jarg1, jarg2);
  }
  
  public static void MIL_MoviePlayerPlayFile__SWIG_1(string jarg1) {
    CSharp_MIL_MoviePlayerPlayFile__SWIG_1(jarg1);
  }
  
  /// <summary>
  /// Both overloads return an IntPtr instead of a string, so converting the result to text is left
  /// to the caller. __SWIG_1 adds a string argument.
  /// </summary>
  public static IntPtr MIL_GetHomeDirIOS__SWIG_0() {
    return CSharp_MIL_GetHomeDirIOS__SWIG_0();
  }
  
  public static IntPtr MIL_GetHomeDirIOS__SWIG_1(string jarg1) {
    return CSharp_MIL_GetHomeDirIOS__SWIG_1(jarg1);
  }
  
  public static IntPtr MIL_GetAssetPathIOS(string jarg1) {
    return CSharp_MIL_GetAssetPathIOS(jarg1);
  }
  
  public static void MIL_WriteScreenShotToAlbumIOS(string jarg1) {
    CSharp_MIL_WriteScreenShotToAlbumIOS(jarg1);
  }
  
  /// <summary>
  /// Start, stop and the running check take no arguments.
  /// </summary>
  public static void MIL_GPSStart() {
    CSharp_MIL_GPSStart();
  }
  
  public static void MIL_GPSStop() {
    CSharp_MIL_GPSStop();
  }
  
  public static bool MIL_GPSIsRunning() {
    return CSharp_MIL_GPSIsRunning();
  }
  
  /// <summary>
  /// Returns nothing and takes only a handle, so any location data it yields can only come back
  /// through the object behind jarg1.
  /// </summary>
  public static void MIL_GPSGetLoc(HandleRef jarg1) {
    CSharp_MIL_GPSGetLoc(jarg1);
  }
  
  /// <summary>
  /// Like the iOS path getters, this returns an IntPtr rather than a string.
  /// </summary>
  public static IntPtr MIL_GetExternalFilesDirAndroid() {
    return CSharp_MIL_GetExternalFilesDirAndroid();
  }
  
  public static IntPtr MIL_GetExternalStorageDirectoryAndroid() {
    return CSharp_MIL_GetExternalStorageDirectoryAndroid();
  }
  
  /// <summary>
  /// A string in and a raw IntPtr out. Reading the data behind the pointer is left to the caller.
  /// </summary>
  public static IntPtr MIL_ReadFileFromExternalStorageAndroid(string jarg1) {
    return CSharp_MIL_ReadFileFromExternalStorageAndroid(jarg1);
  }
  
  public static void MIL_WriteScreenShotToAlbumAndroid(string jarg1) {
    CSharp_MIL_WriteScreenShotToAlbumAndroid(jarg1);
  }
  
  /// <summary>
  /// One overload takes a string and a bool. The other, __SWIG_1, drops the bool.
  /// </summary>
  public static bool MIL_CopyAssetsToExternalFilesDirAndroid__SWIG_0(string jarg1, bool jarg2) {
    return CSharp_MIL_CopyAssetsToExternalFilesDirAndroid__SWIG_0(jarg1, jarg2);
  }
  
  public static bool MIL_CopyAssetsToExternalFilesDirAndroid__SWIG_1(string jarg1) {
    return CSharp_MIL_CopyAssetsToExternalFilesDirAndroid__SWIG_1(jarg1);
  }
  
  /// <summary>
  /// Four floats forwarded in the order given, with no checks.
  /// </summary>
  public static void MILThread_GyroUpdate(float jarg1, float jarg2, float jarg3, float jarg4) {
    CSharp_MILThread_GyroUpdate(jarg1, jarg2, jarg3, jarg4);
  }

  /// <summary>
  /// Returns a raw IntPtr with no wrapper object attached.
  /// </summary>
  public static IntPtr MIL_GetOptions() {
    return CSharp_MIL_GetOptions();
  }
}

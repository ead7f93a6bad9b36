/*
 * Wraps three native tracker structs as managed classes: a per-marker track result, a per-frame
 * set of results, and a pose transform. Each class holds a native pointer, and its read-only
 * properties forward to milpcPINVOKE getters. A wrapper either owns its native object, when made
 * by the public constructor, and frees it on Dispose or finalization, or borrows a pointer and
 * never frees it. Nested struct and vector properties build a new borrowing wrapper on every read.
 * Such a wrapper stays valid only while its parent's native memory is alive.
 */
using System;
using System.Runtime.InteropServices;

public class milTrackResult : IDisposable {
  /// <summary>
  /// Wrapping the pointer in a HandleRef tied to this object keeps the wrapper from being collected
  /// while a native call is using the pointer. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the object is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Property getters pass false here, because the pointer belongs to a parent object and deleting
  /// it would free memory the parent still uses.
  /// </summary>
  internal milTrackResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Allocates a fresh native object that this wrapper owns and must release.
  /// </summary>
  public milTrackResult() : this(milpcPINVOKE.new_milTrackResult(), true) {
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so callers can pass null to native functions without a
  /// separate check.
  /// </summary>
  internal static HandleRef getCPtr(milTrackResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees an owned native object even if the caller never calls Dispose.
  /// </summary>
  ~milTrackResult() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes an explicit Dispose and any concurrent Dispose call on the same object run
    // one at a time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_milTrackResult(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip the delete. It does this whether or
        // not the memory was owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, so after an explicit call the finalizer no longer fires.
      GC.SuppressFinalize(this);
    }
  }

  public bool FoundFlag {
    get {
      // Each access reads the current native field value; nothing is cached on the managed side.
      bool ret = milpcPINVOKE.milTrackResult_FoundFlag_get(swigCPtr);
      return ret;
    } 
  }

  public bool FoundFlowFlag {
    get {
      bool ret = milpcPINVOKE.milTrackResult_FoundFlowFlag_get(swigCPtr);
      return ret;
    } 
  }

  public bool FoundGyroFlag {
    get {
      bool ret = milpcPINVOKE.milTrackResult_FoundGyroFlag_get(swigCPtr);
      return ret;
    } 
  }

  public bool FingerFoundFlag {
    get {
      bool ret = milpcPINVOKE.milTrackResult_FingerFoundFlag_get(swigCPtr);
      return ret;
    } 
  }

  public bool FingerActivatedFlag {
    get {
      bool ret = milpcPINVOKE.milTrackResult_FingerActivatedFlag_get(swigCPtr);
      return ret;
    } 
  }

  public bool FoundColFlag {
    get {
      bool ret = milpcPINVOKE.milTrackResult_FoundColFlag_get(swigCPtr);
      return ret;
    } 
  }

  public milTransform FrameT {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResult_FrameT_get(swigCPtr);
      // A zero native pointer becomes null. Otherwise the result borrows memory inside this
      // result, so disposing it frees nothing, and it must not be used after this object is
      // disposed. Two reads give two distinct wrappers over the same pointer.
      milTransform ret = (cPtr == IntPtr.Zero) ? null : new milTransform(cPtr, false);
      return ret;
    } 
  }

  public vecTransform MarkerT {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResult_MarkerT_get(swigCPtr);
      // Same borrowing rule as FrameT: the returned vector lives inside this result's native
      // memory.
      vecTransform ret = (cPtr == IntPtr.Zero) ? null : new vecTransform(cPtr, false);
      return ret;
    } 
  }

  public vecSize MarkerSize {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResult_MarkerSize_get(swigCPtr);
      vecSize ret = (cPtr == IntPtr.Zero) ? null : new vecSize(cPtr, false);
      return ret;
    } 
  }

  public vecPt2D Corners {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResult_Corners_get(swigCPtr);
      vecPt2D ret = (cPtr == IntPtr.Zero) ? null : new vecPt2D(cPtr, false);
      return ret;
    } 
  }

  public tellalorMarkerEvents MarkerEvents {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResult_MarkerEvents_get(swigCPtr);
      tellalorMarkerEvents ret = (cPtr == IntPtr.Zero) ? null : new tellalorMarkerEvents(cPtr, false);
      return ret;
    } 
  }

  public tellalorPoint2D FingerPos {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResult_FingerPos_get(swigCPtr);
      tellalorPoint2D ret = (cPtr == IntPtr.Zero) ? null : new tellalorPoint2D(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Plain int copied out of the native field on each read.
  /// </summary>
  public int FingerRegionIdx {
    get {
      int ret = milpcPINVOKE.milTrackResult_FingerRegionIdx_get(swigCPtr);
      return ret;
    } 
  }

  public int PageIdx {
    get {
      int ret = milpcPINVOKE.milTrackResult_PageIdx_get(swigCPtr);
      return ret;
    } 
  }

  public int SubMarkerPageIndex {
    get {
      int ret = milpcPINVOKE.milTrackResult_SubMarkerPageIndex_get(swigCPtr);
      return ret;
    } 
  }

}

/// <summary>
/// Follows the same ownership pattern as milTrackResult, but holds the results for a whole frame
/// rather than one marker.
/// </summary>
public class milTrackResults : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal milTrackResults(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// An owned instance made here can be handed to native code, through getCPtr, to be filled in
  /// place. Its properties then expose the filled data.
  /// </summary>
  public milTrackResults() : this(milpcPINVOKE.new_milTrackResults(), true) {
  }

  internal static HandleRef getCPtr(milTrackResults obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~milTrackResults() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes only when owned. A wrapper obtained with cMemoryOwn false leaves the native
          // object to its owner.
          milpcPINVOKE.delete_milTrackResults(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool IsNew {
    get {
      // Read fresh from native memory on every access, so the value reflects the latest fill of
      // this object.
      bool ret = milpcPINVOKE.milTrackResults_IsNew_get(swigCPtr);
      return ret;
    } 
  }

  public vecUChar QRID {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResults_QRID_get(swigCPtr);
      // Byte vector borrowed from this object. Copy its contents if they must outlive this object
      // or its next fill.
      vecUChar ret = (cPtr == IntPtr.Zero) ? null : new vecUChar(cPtr, false);
      return ret;
    } 
  }

  public vecUChar BarcodeID {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResults_BarcodeID_get(swigCPtr);
      vecUChar ret = (cPtr == IntPtr.Zero) ? null : new vecUChar(cPtr, false);
      return ret;
    } 
  }

  public tellalorNFTStats Stats {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResults_Stats_get(swigCPtr);
      tellalorNFTStats ret = (cPtr == IntPtr.Zero) ? null : new tellalorNFTStats(cPtr, false);
      return ret;
    } 
  }

  public tellalorFaceResults Faces {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResults_Faces_get(swigCPtr);
      tellalorFaceResults ret = (cPtr == IntPtr.Zero) ? null : new tellalorFaceResults(cPtr, false);
      return ret;
    } 
  }

  public tellalorFace3DResult Face3D {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResults_Face3D_get(swigCPtr);
      tellalorFace3DResult ret = (cPtr == IntPtr.Zero) ? null : new tellalorFace3DResult(cPtr, false);
      return ret;
    } 
  }

  public tellalorPoint3D GyroStabDisplacement {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResults_GyroStabDisplacement_get(swigCPtr);
      tellalorPoint3D ret = (cPtr == IntPtr.Zero) ? null : new tellalorPoint3D(cPtr, false);
      return ret;
    } 
  }

  public vecVidActivatedRegion VidReg {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResults_VidReg_get(swigCPtr);
      vecVidActivatedRegion ret = (cPtr == IntPtr.Zero) ? null : new vecVidActivatedRegion(cPtr, false);
      return ret;
    } 
  }

  public vecResult Vec {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResults_Vec_get(swigCPtr);
      // Borrowed vector of per-item results stored inside this object. It and anything read from
      // it depend on this object's native memory.
      vecResult ret = (cPtr == IntPtr.Zero) ? null : new vecResult(cPtr, false);
      return ret;
    } 
  }

  public int RecognitionID {
    get {
      // Integer read directly from the native struct; nothing in this code bounds its range.
      int ret = milpcPINVOKE.milTrackResults_RecognitionID_get(swigCPtr);
      return ret;
    } 
  }

  public vecPt2D RecognitionCorners {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResults_RecognitionCorners_get(swigCPtr);
      vecPt2D ret = (cPtr == IntPtr.Zero) ? null : new vecPt2D(cPtr, false);
      return ret;
    } 
  }

  public int RecognitionROIID {
    get {
      int ret = milpcPINVOKE.milTrackResults_RecognitionROIID_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsRecognitionAim {
    get {
      bool ret = milpcPINVOKE.milTrackResults_IsRecognitionAim_get(swigCPtr);
      return ret;
    } 
  }

  public bool FoundFingertip {
    get {
      bool ret = milpcPINVOKE.milTrackResults_FoundFingertip_get(swigCPtr);
      return ret;
    } 
  }

  public tellalorPoint2D Fingertip {
    get {
      IntPtr cPtr = milpcPINVOKE.milTrackResults_Fingertip_get(swigCPtr);
      // Borrowed point. Reading it is independent of FoundFingertip, so both can be read in any
      // order.
      tellalorPoint2D ret = (cPtr == IntPtr.Zero) ? null : new tellalorPoint2D(cPtr, false);
      return ret;
    } 
  }

}

/// <summary>
/// Pose wrapper with the same ownership rules. Instances returned by milTrackResult.FrameT borrow
/// their pointer and free nothing on Dispose.
/// </summary>
public class milTransform : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal milTransform(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Owned standalone transform, deleted on Dispose or finalization.
  /// </summary>
  public milTransform() : this(milpcPINVOKE.new_milTransform(), true) {
  }

  internal static HandleRef getCPtr(milTransform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~milTransform() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_milTransform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tellalorTransform T {
    get {
      IntPtr cPtr = milpcPINVOKE.milTransform_T_get(swigCPtr);
      // Borrowed view into this transform. It shares lifetime with it, including when this
      // transform itself borrows from a milTrackResult.
      tellalorTransform ret = (cPtr == IntPtr.Zero) ? null : new tellalorTransform(cPtr, false);
      return ret;
    } 
  }

  public tellalorPoint3D Pos {
    get {
      IntPtr cPtr = milpcPINVOKE.milTransform_Pos_get(swigCPtr);
      // Position and rotation are separate borrowed wrappers. Each read makes a new wrapper over
      // the same native fields.
      tellalorPoint3D ret = (cPtr == IntPtr.Zero) ? null : new tellalorPoint3D(cPtr, false);
      return ret;
    } 
  }

  public tellalorQuat Rot {
    get {
      IntPtr cPtr = milpcPINVOKE.milTransform_Rot_get(swigCPtr);
      tellalorQuat ret = (cPtr == IntPtr.Zero) ? null : new tellalorQuat(cPtr, false);
      return ret;
    } 
  }

}

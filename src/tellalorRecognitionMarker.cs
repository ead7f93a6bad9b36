using System;
using System.Runtime.InteropServices;

public class tellalorRecognitionMarker : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorRecognitionMarker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Public construction allocates and owns the native instance. Call Dispose, or the native memory
  /// stays allocated until the finalizer runs.
  /// </summary>
  public tellalorRecognitionMarker() : this(milpcPINVOKE.new_tellalorRecognitionMarker(), true) {
  }

  internal static HandleRef getCPtr(tellalorRecognitionMarker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorRecognitionMarker() {
    Dispose();
  }

  /// <summary>
  /// Locking on this serializes Dispose between an explicit call and the finalizer thread.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorRecognitionMarker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The region properties are float, while normalizedWidth and normalizedHeight are int; no
  /// conversion between them happens here.
  /// </summary>
  public float roiX {
    set {
      milpcPINVOKE.tellalorRecognitionMarker_roiX_set(swigCPtr, value);
    } 
    get {
      float ret = milpcPINVOKE.tellalorRecognitionMarker_roiX_get(swigCPtr);
      return ret;
    } 
  }

  public float roiY {
    set {
      milpcPINVOKE.tellalorRecognitionMarker_roiY_set(swigCPtr, value);
    } 
    get {
      float ret = milpcPINVOKE.tellalorRecognitionMarker_roiY_get(swigCPtr);
      return ret;
    } 
  }

  public float roiWidth {
    set {
      milpcPINVOKE.tellalorRecognitionMarker_roiWidth_set(swigCPtr, value);
    } 
    get {
      float ret = milpcPINVOKE.tellalorRecognitionMarker_roiWidth_get(swigCPtr);
      return ret;
    } 
  }

  public float roiHeight {
    set {
      milpcPINVOKE.tellalorRecognitionMarker_roiHeight_set(swigCPtr, value);
    } 
    get {
      float ret = milpcPINVOKE.tellalorRecognitionMarker_roiHeight_get(swigCPtr);
      return ret;
    } 
  }

  public int normalizedWidth {
    set {
      milpcPINVOKE.tellalorRecognitionMarker_normalizedWidth_set(swigCPtr, value);
    } 
    get {
      int ret = milpcPINVOKE.tellalorRecognitionMarker_normalizedWidth_get(swigCPtr);
      return ret;
    } 
  }

  public int normalizedHeight {
    set {
      milpcPINVOKE.tellalorRecognitionMarker_normalizedHeight_set(swigCPtr, value);
    } 
    get {
      int ret = milpcPINVOKE.tellalorRecognitionMarker_normalizedHeight_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// imageIndex is unsigned, so it cannot hold a negative value, and an int from elsewhere needs an
  /// explicit cast first.
  /// </summary>
  public uint imageIndex {
    set {
      milpcPINVOKE.tellalorRecognitionMarker_imageIndex_set(swigCPtr, value);
    } 
    get {
      uint ret = milpcPINVOKE.tellalorRecognitionMarker_imageIndex_get(swigCPtr);
      return ret;
    } 
  }

}

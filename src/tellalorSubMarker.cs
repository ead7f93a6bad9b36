using System;
using System.Runtime.InteropServices;

public class tellalorSubMarker : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Pass cMemoryOwn as true only when this wrapper should
  /// delete that pointer on Dispose.
  /// </summary>
  internal tellalorSubMarker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public tellalorSubMarker() : this(milpcPINVOKE.new_tellalorSubMarker(), true) {
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument yields a zero handle
  /// instead of an exception.
  /// </summary>
  internal static HandleRef getCPtr(tellalorSubMarker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorSubMarker() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorSubMarker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public float roiX {
    set {
      milpcPINVOKE.tellalorSubMarker_roiX_set(swigCPtr, value);
    } 
    get {
      float ret = milpcPINVOKE.tellalorSubMarker_roiX_get(swigCPtr);
      return ret;
    } 
  }

  public float roiY {
    set {
      milpcPINVOKE.tellalorSubMarker_roiY_set(swigCPtr, value);
    } 
    get {
      float ret = milpcPINVOKE.tellalorSubMarker_roiY_get(swigCPtr);
      return ret;
    } 
  }

  public float roiWidth {
    set {
      milpcPINVOKE.tellalorSubMarker_roiWidth_set(swigCPtr, value);
    } 
    get {
      float ret = milpcPINVOKE.tellalorSubMarker_roiWidth_get(swigCPtr);
      return ret;
    } 
  }

  public float roiHeight {
    set {
      milpcPINVOKE.tellalorSubMarker_roiHeight_set(swigCPtr, value);
    } 
    get {
      float ret = milpcPINVOKE.tellalorSubMarker_roiHeight_get(swigCPtr);
      return ret;
    } 
  }

  public int pageIndex {
    set {
      milpcPINVOKE.tellalorSubMarker_pageIndex_set(swigCPtr, value);
    } 
    get {
      int ret = milpcPINVOKE.tellalorSubMarker_pageIndex_get(swigCPtr);
      return ret;
    } 
  }

}

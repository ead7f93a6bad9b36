using System;
using System.Runtime.InteropServices;

public class tellalorNFTBootStrap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorNFTBootStrap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public tellalorNFTBootStrap() : this(milpcPINVOKE.new_tellalorNFTBootStrap(), true) {
  }

  internal static HandleRef getCPtr(tellalorNFTBootStrap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorNFTBootStrap() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorNFTBootStrap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int FromFrameIdx {
    set {
      milpcPINVOKE.tellalorNFTBootStrap_FromFrameIdx_set(swigCPtr, value);
    } 
    get {
      int ret = milpcPINVOKE.tellalorNFTBootStrap_FromFrameIdx_get(swigCPtr);
      return ret;
    } 
  }

  public int ToFrameIdx {
    set {
      milpcPINVOKE.tellalorNFTBootStrap_ToFrameIdx_set(swigCPtr, value);
    } 
    get {
      int ret = milpcPINVOKE.tellalorNFTBootStrap_ToFrameIdx_get(swigCPtr);
      return ret;
    } 
  }

  public tellalorTransform Offset {
    set {
      // getCPtr maps a null value to a zero handle, so assigning null passes a zero pointer to the
      // native setter.
      milpcPINVOKE.tellalorNFTBootStrap_Offset_set(swigCPtr, tellalorTransform.getCPtr(value));
    } 
    get {
      IntPtr cPtr = milpcPINVOKE.tellalorNFTBootStrap_Offset_get(swigCPtr);
      // The returned transform wrapper does not own its pointer, so disposing it leaves the native
      // data alone.
      tellalorTransform ret = (cPtr == IntPtr.Zero) ? null : new tellalorTransform(cPtr, false);
      return ret;
    } 
  }

}

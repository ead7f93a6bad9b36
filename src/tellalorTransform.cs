/*
 * Wraps a native object through P/Invoke. The public constructor creates the object and owns it.
 * Set passes a vecDbl handle across and rethrows any pending native error. Data exposes a raw
 * double pointer. Dispose or the finalizer frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class tellalorTransform : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorTransform(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public tellalorTransform() : this(milpcPINVOKE.new_tellalorTransform(), true) {
  }

  internal static HandleRef getCPtr(tellalorTransform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorTransform() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorTransform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_double Data {
    get {
      IntPtr cPtr = milpcPINVOKE.tellalorTransform_Data_get(swigCPtr);
      // The pointer wrapper is created without ownership, so disposing it never frees that memory;
      // a zero pointer comes back as null.
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      return ret;
    } 
  }

  public void Set(vecDbl D) {
    milpcPINVOKE.tellalorTransform_Set(swigCPtr, vecDbl.getCPtr(D));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

}

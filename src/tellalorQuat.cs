using System;
using System.Runtime.InteropServices;

public class tellalorQuat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorQuat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public tellalorQuat() : this(milpcPINVOKE.new_tellalorQuat(), true) {
  }

  internal static HandleRef getCPtr(tellalorQuat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorQuat() {
    Dispose();
  }

  /// <summary>
  /// A second call finds a zero handle, skips the delete, and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorQuat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double r {
    get {
      double ret = milpcPINVOKE.tellalorQuat_r_get(swigCPtr);
      return ret;
    } 
  }

  public double i {
    get {
      double ret = milpcPINVOKE.tellalorQuat_i_get(swigCPtr);
      return ret;
    } 
  }

  public double j {
    get {
      double ret = milpcPINVOKE.tellalorQuat_j_get(swigCPtr);
      return ret;
    } 
  }

  public double k {
    get {
      double ret = milpcPINVOKE.tellalorQuat_k_get(swigCPtr);
      return ret;
    } 
  }

}

using System;
using System.Runtime.InteropServices;

public class tellalorPrincipleAngles : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorPrincipleAngles(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates and owns a fresh native instance, which Dispose later deletes.
  /// </summary>
  public tellalorPrincipleAngles() : this(milpcPINVOKE.new_tellalorPrincipleAngles(), true) {
  }

  internal static HandleRef getCPtr(tellalorPrincipleAngles obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorPrincipleAngles() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorPrincipleAngles(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double Yaw {
    get {
      double ret = milpcPINVOKE.tellalorPrincipleAngles_Yaw_get(swigCPtr);
      return ret;
    } 
  }

  public double Pitch {
    get {
      double ret = milpcPINVOKE.tellalorPrincipleAngles_Pitch_get(swigCPtr);
      return ret;
    } 
  }

  public double Roll {
    get {
      double ret = milpcPINVOKE.tellalorPrincipleAngles_Roll_get(swigCPtr);
      return ret;
    } 
  }

}

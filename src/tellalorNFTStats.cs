using System;
using System.Runtime.InteropServices;

public class tellalorNFTStats : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorNFTStats(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public tellalorNFTStats() : this(milpcPINVOKE.new_tellalorNFTStats(), true) {
  }

  internal static HandleRef getCPtr(tellalorNFTStats obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorNFTStats() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorNFTStats(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization here stops the finalizer from running Dispose again on this
      // object.
      GC.SuppressFinalize(this);
    }
  }

  public float Matches {
    get {
      float ret = milpcPINVOKE.tellalorNFTStats_Matches_get(swigCPtr);
      return ret;
    } 
  }

  public float Coverage {
    get {
      float ret = milpcPINVOKE.tellalorNFTStats_Coverage_get(swigCPtr);
      return ret;
    } 
  }

  public float Overall {
    get {
      float ret = milpcPINVOKE.tellalorNFTStats_Overall_get(swigCPtr);
      return ret;
    } 
  }

  public vecPt2D Points {
    get {
      IntPtr cPtr = milpcPINVOKE.tellalorNFTStats_Points_get(swigCPtr);
      // The vector is wrapped with ownership false, so it is never deleted through this wrapper.
      vecPt2D ret = (cPtr == IntPtr.Zero) ? null : new vecPt2D(cPtr, false);
      return ret;
    } 
  }

  public vecBool MisMatch {
    get {
      IntPtr cPtr = milpcPINVOKE.tellalorNFTStats_MisMatch_get(swigCPtr);
      vecBool ret = (cPtr == IntPtr.Zero) ? null : new vecBool(cPtr, false);
      return ret;
    } 
  }

}

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native list of milTrackResult (one per page marker of the tracker). Items returned by the
/// indexer point into the list and are valid only until the owning results are polled again or
/// disposed.
/// </summary>
public class vecResult : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vecResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vecResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vecResult() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_vecResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public milTrackResult this[int index] {
    get {
      milTrackResult ret = new milTrackResult(milpcPINVOKE.vecResult_getitem(swigCPtr, index), false);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public int Count {
    get {
      return (int)milpcPINVOKE.vecResult_size(swigCPtr);
    }
  }

}

/*
 * Two wrappers each hold a pointer to a native face-tracking result and free it through
 * milpcPINVOKE only when they own it. The constructor records ownership, getCPtr hands the handle
 * to native calls, and Dispose, called directly or by the finalizer, releases the memory once and
 * zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Face-tracking results (milTrackResults.Faces); only the handle is bound, the app does not
/// track faces.
/// </summary>
public class tellalorFaceResults : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorFaceResults(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tellalorFaceResults obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorFaceResults() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the ownership flag before the delete call means a repeated Dispose can never
          // delete the same native object twice.
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorFaceResults(swigCPtr);
        }
        // With the handle zeroed, any later Dispose skips straight to SuppressFinalize.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

/// <summary>
/// 3D face-tracking result (milTrackResults.Face3D); only the handle is bound.
/// </summary>
public class tellalorFace3DResult : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorFace3DResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tellalorFace3DResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorFace3DResult() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorFace3DResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

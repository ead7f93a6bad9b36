/*
 * Four wrappers for native lists (strings, doubles, recognition markers, video-activated regions)
 * share one lifetime scheme: each keeps a HandleRef to the native object plus a flag saying
 * whether this wrapper must free it. Binding code builds them from raw pointers, getCPtr passes
 * them back to native calls, and Dispose, which the finalizer also calls, releases them; borrowed
 * instances, whose flag is false, only drop their handle.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native list of strings (std::vector&lt;std::string&gt;), the image list of
/// tellalorRecognition.trainMarker; only the handle is bound.
/// </summary>
public class vecString : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper owns the native list; borrowed views pass false, so Dispose never
  /// deletes memory that another object holds.
  /// </summary>
  protected bool swigCMemOwn;

  internal vecString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the wrapper to the pointer, so the garbage collector does not collect the
    // wrapper while a native call that uses the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vecString obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // caller throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vecString() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance stops two threads from both passing the ownership check;
    // SuppressFinalize runs even when the handle is already zero, so a second Dispose does nothing
    // further.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_vecString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

/// <summary>
/// Native list of doubles (std::vector&lt;double&gt;) inside tellalorTransform; only the handle is
/// bound.
/// </summary>
public class vecDbl : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vecDbl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vecDbl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vecDbl() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_vecDbl(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

/// <summary>
/// Native list of tellalorRecognitionMarker, the output of tellalorRecognition.trainMarker;
/// only the handle is bound.
/// </summary>
public class vecRecognitionMarker : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vecRecognitionMarker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vecRecognitionMarker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vecRecognitionMarker() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_vecRecognitionMarker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

/// <summary>
/// Native list of tellalorVidActivatedRegion (milTrackResults.VidReg); only the handle is
/// bound.
/// </summary>
public class vecVidActivatedRegion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vecVidActivatedRegion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vecVidActivatedRegion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vecVidActivatedRegion() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_vecVidActivatedRegion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

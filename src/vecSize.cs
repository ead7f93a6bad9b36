using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native list of milSize (std::vector&lt;milSize&gt;), reached only as a borrowed view inside a
/// tracking result; no list members are bound yet.
/// </summary>
public class vecSize : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vecSize(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vecSize obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vecSize() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_vecSize(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

/// <summary>
/// Width and height in pixels of a marker image (MILThread_GetMarkerSize). Instances from
/// milpc.MILThread_GetMarkerSize borrow native memory and are valid until markers are added or
/// cleared.
/// </summary>
public class milSize : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal milSize(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(milSize obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~milSize() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_milSize(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Width {
    get {
      int ret = milpcPINVOKE.milSize_Width_get(swigCPtr);
      return ret;
    }
  }

  public int Height {
    get {
      int ret = milpcPINVOKE.milSize_Height_get(swigCPtr);
      return ret;
    }
  }

}

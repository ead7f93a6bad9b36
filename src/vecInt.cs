using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// List of ints held in native memory (std::vector&lt;int&gt;). Every read, write and count is a
/// native call; an index outside 0..Count-1 throws ArgumentOutOfRangeException.
/// </summary>
public class vecInt : IDisposable, IEnumerable<int> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vecInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public vecInt() : this(milpcPINVOKE.new_vecInt__SWIG_0(), true) {
  }

  internal static HandleRef getCPtr(vecInt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vecInt() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_vecInt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int this[int index] {
    get {
      int ret = milpcPINVOKE.vecInt_getitem(swigCPtr, index);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    set {
      milpcPINVOKE.vecInt_setitem(swigCPtr, index, value);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public int Count {
    get {
      return (int)milpcPINVOKE.vecInt_size(swigCPtr);
    }
  }

  public void Add(int x) {
    milpcPINVOKE.vecInt_Add(swigCPtr, x);
  }

  public void Clear() {
    milpcPINVOKE.vecInt_Clear(swigCPtr);
  }

  /// <summary>
  /// Reads each item when reached; items added while enumerating are included.
  /// </summary>
  public IEnumerator<int> GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

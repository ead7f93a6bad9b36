/*
 * Holds three integers in a native object and exposes them as read-only properties, each read
 * crossing P/Invoke on access. The four constructor overloads map to four distinct native
 * constructors, and leaving off trailing arguments lets the native side pick those values. Objects
 * built through the public constructors own their native memory, which Dispose or the finalizer
 * releases.
 */
using System;
using System.Runtime.InteropServices;

public class tellalorVidActivatedRegion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorVidActivatedRegion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public tellalorVidActivatedRegion(int SequenceIdx, int RegionIdx, int Dir) : this(milpcPINVOKE.new_tellalorVidActivatedRegion__SWIG_0(SequenceIdx, RegionIdx, Dir), true) {
  }

  public tellalorVidActivatedRegion(int SequenceIdx, int RegionIdx) : this(milpcPINVOKE.new_tellalorVidActivatedRegion__SWIG_1(SequenceIdx, RegionIdx), true) {
  }

  public tellalorVidActivatedRegion(int SequenceIdx) : this(milpcPINVOKE.new_tellalorVidActivatedRegion__SWIG_2(SequenceIdx), true) {
  }

  public tellalorVidActivatedRegion() : this(milpcPINVOKE.new_tellalorVidActivatedRegion__SWIG_3(), true) {
  }

  internal static HandleRef getCPtr(tellalorVidActivatedRegion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorVidActivatedRegion() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Zeroing the handle after release makes later Dispose calls, including the finalizer's, do
      // nothing, and the lock keeps two concurrent calls from deleting twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorVidActivatedRegion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int SequenceIdx {
    get {
      int ret = milpcPINVOKE.tellalorVidActivatedRegion_SequenceIdx_get(swigCPtr);
      return ret;
    } 
  }

  public int RegionIdx {
    get {
      int ret = milpcPINVOKE.tellalorVidActivatedRegion_RegionIdx_get(swigCPtr);
      return ret;
    } 
  }

  public int Dir {
    get {
      int ret = milpcPINVOKE.tellalorVidActivatedRegion_Dir_get(swigCPtr);
      return ret;
    } 
  }

}

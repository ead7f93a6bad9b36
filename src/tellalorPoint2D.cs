using System;
using System.Runtime.InteropServices;

public class tellalorPoint2D : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorPoint2D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public tellalorPoint2D() : this(milpcPINVOKE.new_tellalorPoint2D__SWIG_0(), true) {
  }

  /// <summary>
  /// In this constructor and in Set, the parameter z hides the static field, so the argument goes
  /// to native code and the static z is not touched.
  /// </summary>
  public tellalorPoint2D(double x, double y, double z) : this(milpcPINVOKE.new_tellalorPoint2D__SWIG_1(x, y, z), true) {
  }

  public static readonly int z = milpcPINVOKE.tellalorPoint2D_z_get();

  internal static HandleRef getCPtr(tellalorPoint2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorPoint2D() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorPoint2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double x {
    set {
      milpcPINVOKE.tellalorPoint2D_x_set(swigCPtr, value);
    } 
    get {
      double ret = milpcPINVOKE.tellalorPoint2D_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    set {
      milpcPINVOKE.tellalorPoint2D_y_set(swigCPtr, value);
    } 
    get {
      double ret = milpcPINVOKE.tellalorPoint2D_y_get(swigCPtr);
      return ret;
    } 
  }

  public void Set(double x, double y, double z) {
    milpcPINVOKE.tellalorPoint2D_Set(swigCPtr, x, y, z);
  }

}

using System;
using System.Runtime.InteropServices;

public class tellalorPoint3D : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorPoint3D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public tellalorPoint3D() : this(milpcPINVOKE.new_tellalorPoint3D__SWIG_0(), true) {
  }

  public tellalorPoint3D(double X, double Y, double Z, double W) : this(milpcPINVOKE.new_tellalorPoint3D__SWIG_1(X, Y, Z, W), true) {
  }

  /// <summary>
  /// Inside the constructor and Set, the parameter W hides this field, so those calls pass the
  /// caller's argument and never this value.
  /// </summary>
  public static readonly int W = milpcPINVOKE.tellalorPoint3D_W_get();

  internal static HandleRef getCPtr(tellalorPoint3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorPoint3D() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorPoint3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double X {
    set {
      milpcPINVOKE.tellalorPoint3D_X_set(swigCPtr, value);
    } 
    get {
      double ret = milpcPINVOKE.tellalorPoint3D_X_get(swigCPtr);
      return ret;
    } 
  }

  public double Y {
    set {
      milpcPINVOKE.tellalorPoint3D_Y_set(swigCPtr, value);
    } 
    get {
      double ret = milpcPINVOKE.tellalorPoint3D_Y_get(swigCPtr);
      return ret;
    } 
  }

  public double Z {
    set {
      milpcPINVOKE.tellalorPoint3D_Z_set(swigCPtr, value);
    } 
    get {
      double ret = milpcPINVOKE.tellalorPoint3D_Z_get(swigCPtr);
      return ret;
    } 
  }

  public void Set(double X, double Y, double Z, double W) {
    milpcPINVOKE.tellalorPoint3D_Set(swigCPtr, X, Y, Z, W);
  }

}

/*
 * Wraps a native marker-events object reached through milpcPINVOKE and exposes its fields as
 * read-only properties. The public constructor creates and owns a native instance. The internal
 * constructor adopts an existing pointer with an ownership flag chosen by the caller. Each getter
 * reads the native value at the moment it is called. The struct-valued getters return fresh
 * wrappers that do not own their pointer.
 */
using System;
using System.Runtime.InteropServices;

public class tellalorMarkerEvents : IDisposable {
  /// <summary>
  /// The native address, wrapped together with this object so the wrapper stays reachable for the
  /// length of each interop call; it is reset to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorMarkerEvents(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public tellalorMarkerEvents() : this(milpcPINVOKE.new_tellalorMarkerEvents(), true) {
  }

  internal static HandleRef getCPtr(tellalorMarkerEvents obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorMarkerEvents() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a second Dispose, or the finalizer after
        // an explicit Dispose, cannot free the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorMarkerEvents(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int TopFace {
    get {
      int ret = milpcPINVOKE.tellalorMarkerEvents_TopFace_get(swigCPtr);
      return ret;
    } 
  }

  public double DistFromCalibPlane {
    get {
      double ret = milpcPINVOKE.tellalorMarkerEvents_DistFromCalibPlane_get(swigCPtr);
      return ret;
    } 
  }

  public tellalorPrincipleAngles FrameRot {
    get {
      IntPtr cPtr = milpcPINVOKE.tellalorMarkerEvents_FrameRot_get(swigCPtr);
      // A zero pointer comes back as null. Otherwise the wrapper is built with ownership false, so
      // disposing it never deletes the native data.
      tellalorPrincipleAngles ret = (cPtr == IntPtr.Zero) ? null : new tellalorPrincipleAngles(cPtr, false);
      return ret;
    } 
  }

  public tellalorPrincipleAngles TopFaceRot {
    get {
      IntPtr cPtr = milpcPINVOKE.tellalorMarkerEvents_TopFaceRot_get(swigCPtr);
      tellalorPrincipleAngles ret = (cPtr == IntPtr.Zero) ? null : new tellalorPrincipleAngles(cPtr, false);
      return ret;
    } 
  }

  public vecInt CubeIndexNear {
    get {
      IntPtr cPtr = milpcPINVOKE.tellalorMarkerEvents_CubeIndexNear_get(swigCPtr);
      vecInt ret = (cPtr == IntPtr.Zero) ? null : new vecInt(cPtr, false);
      return ret;
    } 
  }

  public vecInt CubeIndexNearEvent {
    get {
      IntPtr cPtr = milpcPINVOKE.tellalorMarkerEvents_CubeIndexNearEvent_get(swigCPtr);
      vecInt ret = (cPtr == IntPtr.Zero) ? null : new vecInt(cPtr, false);
      return ret;
    } 
  }

  public vecInt TopFaceChangeEvent {
    get {
      IntPtr cPtr = milpcPINVOKE.tellalorMarkerEvents_TopFaceChangeEvent_get(swigCPtr);
      vecInt ret = (cPtr == IntPtr.Zero) ? null : new vecInt(cPtr, false);
      return ret;
    } 
  }

}

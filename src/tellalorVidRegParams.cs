/*
 * Holds video-region settings in a native object: read-only properties fetch each value across
 * P/Invoke, and overloaded setter groups write them. Within each group the overloads drop trailing
 * arguments one at a time, and each arity calls its own native entry point, so the native code
 * supplies any omitted values. The mode travels as an int and is cast back to
 * tellalorVideoRegionMode when read. Nothing is cached on the managed side, so every property read
 * reflects the native state at that moment.
 */
using System;
using System.Runtime.InteropServices;

public class tellalorVidRegParams : IDisposable {
  /// <summary>
  /// Handle to the native object; HandleRef keeps this wrapper reachable for the duration of each
  /// native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; the internal constructor can wrap a
  /// pointer owned elsewhere by passing false.
  /// </summary>
  protected bool swigCMemOwn;

  internal tellalorVidRegParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public tellalorVidRegParams() : this(milpcPINVOKE.new_tellalorVidRegParams(), true) {
  }

  internal static HandleRef getCPtr(tellalorVidRegParams obj) {
    // A null wrapper maps to a zero handle, so the native function receives a null pointer instead
    // of the call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorVidRegParams() {
    Dispose();
  }

  /// <summary>
  /// Releases the native object at most once: ownership is cleared before the delete and the handle
  /// is zeroed after, so later calls and the finalizer skip it. SuppressFinalize stops the
  /// finalizer from repeating the work after an explicit call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorVidRegParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tellalorVideoRegionMode Mode {
    get {
      // The native value is an int, and casting it to the enum does not check that it names a
      // defined member.
      tellalorVideoRegionMode ret = (tellalorVideoRegionMode)milpcPINVOKE.tellalorVidRegParams_Mode_get(swigCPtr);
      return ret;
    } 
  }

  public bool Update {
    get {
      bool ret = milpcPINVOKE.tellalorVidRegParams_Update_get(swigCPtr);
      return ret;
    } 
  }

  public bool Debug {
    get {
      bool ret = milpcPINVOKE.tellalorVidRegParams_Debug_get(swigCPtr);
      return ret;
    } 
  }

  public int Idx {
    get {
      int ret = milpcPINVOKE.tellalorVidRegParams_Idx_get(swigCPtr);
      return ret;
    } 
  }

  public int DiffThreshold {
    get {
      int ret = milpcPINVOKE.tellalorVidRegParams_DiffThreshold_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both percent bounds are doubles read straight from native storage, and no range check on them
  /// is made in managed code.
  /// </summary>
  public double MinPercent {
    get {
      double ret = milpcPINVOKE.tellalorVidRegParams_MinPercent_get(swigCPtr);
      return ret;
    } 
  }

  public double MaxPercent {
    get {
      double ret = milpcPINVOKE.tellalorVidRegParams_MaxPercent_get(swigCPtr);
      return ret;
    } 
  }

  public int Threshold {
    get {
      int ret = milpcPINVOKE.tellalorVidRegParams_Threshold_get(swigCPtr);
      return ret;
    } 
  }

  public int Cooldown {
    get {
      int ret = milpcPINVOKE.tellalorVidRegParams_Cooldown_get(swigCPtr);
      return ret;
    } 
  }

  public int NumFlowTrack {
    get {
      int ret = milpcPINVOKE.tellalorVidRegParams_NumFlowTrack_get(swigCPtr);
      return ret;
    } 
  }

  public int CenterRadius {
    get {
      int ret = milpcPINVOKE.tellalorVidRegParams_CenterRadius_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is the only float-typed value, and it is passed as a float to SetParamTrackFlow as well.
  /// </summary>
  public float CenterAngleDeg {
    get {
      float ret = milpcPINVOKE.tellalorVidRegParams_CenterAngleDeg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is the full overload of the background group, and all five values reach the native
  /// function in this order. Example: SetParamTrackBackground(true, 0.1) goes to the __SWIG_3 entry
  /// point with only those two values.
  /// </summary>
  public void SetParamTrackBackground(bool Update, double MinPercent, double MaxPercent, int Threshold, int Cooldown) {
    // Unlike tellalorTransform.Set, these setters do not check for a pending native exception after the
    // call.
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackBackground__SWIG_0(swigCPtr, Update, MinPercent, MaxPercent, Threshold, Cooldown);
  }

  public void SetParamTrackBackground(bool Update, double MinPercent, double MaxPercent, int Threshold) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackBackground__SWIG_1(swigCPtr, Update, MinPercent, MaxPercent, Threshold);
  }

  public void SetParamTrackBackground(bool Update, double MinPercent, double MaxPercent) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackBackground__SWIG_2(swigCPtr, Update, MinPercent, MaxPercent);
  }

  public void SetParamTrackBackground(bool Update, double MinPercent) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackBackground__SWIG_3(swigCPtr, Update, MinPercent);
  }

  public void SetParamTrackBackground(bool Update) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackBackground__SWIG_4(swigCPtr, Update);
  }

  /// <summary>
  /// With no arguments, every value in this group comes from the native side, but the native setter
  /// is still called.
  /// </summary>
  public void SetParamTrackBackground() {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackBackground__SWIG_5(swigCPtr);
  }

  /// <summary>
  /// The motion group takes an integer DiffThreshold first instead of the bool Update, followed by
  /// the same four trailing values as the background group.
  /// </summary>
  public void SetParamTrackMotion(int DiffThreshold, double MinPercent, double MaxPercent, int Threshold, int Cooldown) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion__SWIG_0(swigCPtr, DiffThreshold, MinPercent, MaxPercent, Threshold, Cooldown);
  }

  public void SetParamTrackMotion(int DiffThreshold, double MinPercent, double MaxPercent, int Threshold) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion__SWIG_1(swigCPtr, DiffThreshold, MinPercent, MaxPercent, Threshold);
  }

  public void SetParamTrackMotion(int DiffThreshold, double MinPercent, double MaxPercent) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion__SWIG_2(swigCPtr, DiffThreshold, MinPercent, MaxPercent);
  }

  public void SetParamTrackMotion(int DiffThreshold, double MinPercent) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion__SWIG_3(swigCPtr, DiffThreshold, MinPercent);
  }

  public void SetParamTrackMotion(int DiffThreshold) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion__SWIG_4(swigCPtr, DiffThreshold);
  }

  public void SetParamTrackMotion() {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion__SWIG_5(swigCPtr);
  }

  /// <summary>
  /// This group takes the same five leading values as SetParamTrackMotion plus NumFlowTrack, giving
  /// seven overloads from six arguments down to none.
  /// </summary>
  public void SetParamTrackMotion2(int DiffThreshold, double MinPercent, double MaxPercent, int Threshold, int Cooldown, int NumFlowTrack) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion2__SWIG_0(swigCPtr, DiffThreshold, MinPercent, MaxPercent, Threshold, Cooldown, NumFlowTrack);
  }

  public void SetParamTrackMotion2(int DiffThreshold, double MinPercent, double MaxPercent, int Threshold, int Cooldown) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion2__SWIG_1(swigCPtr, DiffThreshold, MinPercent, MaxPercent, Threshold, Cooldown);
  }

  public void SetParamTrackMotion2(int DiffThreshold, double MinPercent, double MaxPercent, int Threshold) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion2__SWIG_2(swigCPtr, DiffThreshold, MinPercent, MaxPercent, Threshold);
  }

  public void SetParamTrackMotion2(int DiffThreshold, double MinPercent, double MaxPercent) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion2__SWIG_3(swigCPtr, DiffThreshold, MinPercent, MaxPercent);
  }

  public void SetParamTrackMotion2(int DiffThreshold, double MinPercent) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion2__SWIG_4(swigCPtr, DiffThreshold, MinPercent);
  }

  public void SetParamTrackMotion2(int DiffThreshold) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion2__SWIG_5(swigCPtr, DiffThreshold);
  }

  public void SetParamTrackMotion2() {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackMotion2__SWIG_6(swigCPtr);
  }

  /// <summary>
  /// The flow group is the longest, with eight arguments; it adds CenterRadius and the float
  /// CenterAngleDeg after NumFlowTrack, and its nine overloads remove these from the end. Example:
  /// SetParamTrackFlow(10, 0.2, 0.8) reaches the __SWIG_5 entry point with three values.
  /// </summary>
  public void SetParamTrackFlow(int DiffThreshold, double MinPercent, double MaxPercent, int Threshold, int Cooldown, int NumFlowTrack, int CenterRadius, float CenterAngleDeg) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackFlow__SWIG_0(swigCPtr, DiffThreshold, MinPercent, MaxPercent, Threshold, Cooldown, NumFlowTrack, CenterRadius, CenterAngleDeg);
  }

  public void SetParamTrackFlow(int DiffThreshold, double MinPercent, double MaxPercent, int Threshold, int Cooldown, int NumFlowTrack, int CenterRadius) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackFlow__SWIG_1(swigCPtr, DiffThreshold, MinPercent, MaxPercent, Threshold, Cooldown, NumFlowTrack, CenterRadius);
  }

  public void SetParamTrackFlow(int DiffThreshold, double MinPercent, double MaxPercent, int Threshold, int Cooldown, int NumFlowTrack) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackFlow__SWIG_2(swigCPtr, DiffThreshold, MinPercent, MaxPercent, Threshold, Cooldown, NumFlowTrack);
  }

  public void SetParamTrackFlow(int DiffThreshold, double MinPercent, double MaxPercent, int Threshold, int Cooldown) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackFlow__SWIG_3(swigCPtr, DiffThreshold, MinPercent, MaxPercent, Threshold, Cooldown);
  }

  public void SetParamTrackFlow(int DiffThreshold, double MinPercent, double MaxPercent, int Threshold) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackFlow__SWIG_4(swigCPtr, DiffThreshold, MinPercent, MaxPercent, Threshold);
  }

  public void SetParamTrackFlow(int DiffThreshold, double MinPercent, double MaxPercent) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackFlow__SWIG_5(swigCPtr, DiffThreshold, MinPercent, MaxPercent);
  }

  public void SetParamTrackFlow(int DiffThreshold, double MinPercent) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackFlow__SWIG_6(swigCPtr, DiffThreshold, MinPercent);
  }

  public void SetParamTrackFlow(int DiffThreshold) {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackFlow__SWIG_7(swigCPtr, DiffThreshold);
  }

  public void SetParamTrackFlow() {
    milpcPINVOKE.tellalorVidRegParams_SetParamTrackFlow__SWIG_8(swigCPtr);
  }

  /// <summary>
  /// These single-value setters have no overloads, and each one writes through its own native
  /// function.
  /// </summary>
  public void SetParamIdx(int Idx) {
    milpcPINVOKE.tellalorVidRegParams_SetParamIdx(swigCPtr, Idx);
  }

  public void SetParamDebug(bool Debug) {
    milpcPINVOKE.tellalorVidRegParams_SetParamDebug(swigCPtr, Debug);
  }

  public void SetParamMode(tellalorVideoRegionMode Mode) {
    // The enum is passed as its underlying int, matching the cast in the Mode getter.
    milpcPINVOKE.tellalorVidRegParams_SetParamMode(swigCPtr, (int)Mode);
  }

}

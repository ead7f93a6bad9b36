using System;
using System.Runtime.InteropServices;

public class tellalorRecognition : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorRecognition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public tellalorRecognition() : this(milpcPINVOKE.new_tellalorRecognition(), true) {
  }

  internal static HandleRef getCPtr(tellalorRecognition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorRecognition() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorRecognition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool trainMarker(vecString imagePath, string modelPath, vecRecognitionMarker marker) {
    // Managed vectors are passed by their native handles through getCPtr, so a null vector arrives
    // as a zero pointer.
    bool ret = milpcPINVOKE.tellalorRecognition_trainMarker(swigCPtr, vecString.getCPtr(imagePath), modelPath, vecRecognitionMarker.getCPtr(marker));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool loadMarker(string modelPath) {
    bool ret = milpcPINVOKE.tellalorRecognition_loadMarker(swigCPtr, modelPath);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearMarker() {
    milpcPINVOKE.tellalorRecognition_clearMarker(swigCPtr);
  }

  public int startQuery(SWIGTYPE_p_cv__Mat grayFrame, SWIGTYPE_p_std__vectorT_cv__Point2f_t corners) {
    // The frame and the corner list are opaque native types that are passed only by handle, and
    // the int result is returned unchanged from native code.
    int ret = milpcPINVOKE.tellalorRecognition_startQuery(swigCPtr, SWIGTYPE_p_cv__Mat.getCPtr(grayFrame), SWIGTYPE_p_std__vectorT_cv__Point2f_t.getCPtr(corners));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void stopQuery() {
    milpcPINVOKE.tellalorRecognition_stopQuery(swigCPtr);
  }

  public int getROIIndex() {
    int ret = milpcPINVOKE.tellalorRecognition_getROIIndex(swigCPtr);
    return ret;
  }

  public void setAim(int x, int y) {
    milpcPINVOKE.tellalorRecognition_setAim(swigCPtr, x, y);
  }

  public bool getAim() {
    bool ret = milpcPINVOKE.tellalorRecognition_getAim(swigCPtr);
    return ret;
  }

}

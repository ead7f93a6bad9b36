using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque native double* (SWIG pointer type); carries the address only.
/// </summary>
public class SWIGTYPE_p_double {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque native cv::Mat* (an OpenCV image), as taken by tellalorRecognition.startQuery.
/// </summary>
public class SWIGTYPE_p_cv__Mat {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_cv__Mat(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_cv__Mat() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_cv__Mat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque native std::vector&lt;cv::Point2f&gt;*, as taken by tellalorRecognition.startQuery.
/// </summary>
public class SWIGTYPE_p_std__vectorT_cv__Point2f_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_cv__Point2f_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_cv__Point2f_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_cv__Point2f_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

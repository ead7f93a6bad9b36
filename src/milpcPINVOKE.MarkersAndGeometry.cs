/*
 * Forwards each call, with its arguments unchanged, to a same-named native entry point prefixed
 * CSharp_, and returns that entry point's result. No checking, conversion or caching happens on
 * the managed side. The methods fall into three kinds for each native type. new_ calls return a
 * bare IntPtr to a fresh native object. _get and _set calls read or write one member through a
 * HandleRef to that object. delete_ calls free it. The only state is inside the native objects, so
 * a caller must create an object first, use its accessors next, and free it exactly once at the
 * end.
 */
using System;
using System.Runtime.InteropServices;

internal partial class milpcPINVOKE {

  /// <summary>
  /// Every accessor here takes the native object as a HandleRef. The HandleRef keeps its managed
  /// wrapper reachable until the native call returns, so that wrapper's finalizer cannot free the
  /// object partway through the call. The double weight is passed as given. No range check is made,
  /// so NaN or a negative value reaches the native side unchanged.
  /// </summary>
  public static void tellalorTrackOptions_GyroFilterWeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2) {
    CSharp_tellalorTrackOptions_GyroFilterWeight_set(jarg1, jarg2);
  }

  public static double tellalorTrackOptions_GyroFilterWeight_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    // No managed copy of the value is kept. Each get is a fresh native read, so it reflects any
    // change made on the native side since the last set.
    return CSharp_tellalorTrackOptions_GyroFilterWeight_get(jarg1);
  }

  /// <summary>
  /// Any int is passed through, negative values included. This layer does not check the index
  /// against a count of faces.
  /// </summary>
  public static void tellalorTrackOptions_CubeTopIdx_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_CubeTopIdx_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_CubeTopIdx_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_CubeTopIdx_get(jarg1);
  }

  /// <summary>
  /// Each bool flag pair is independent. Setting one never touches another, and a get returns only
  /// what the native member currently holds.
  /// </summary>
  public static void tellalorTrackOptions_MarkerFingerUseDeprecated_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_MarkerFingerUseDeprecated_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_MarkerFingerUseDeprecated_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_MarkerFingerUseDeprecated_get(jarg1);
  }

  public static void tellalorTrackOptions_FeatureTrackUseDeprecated_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_FeatureTrackUseDeprecated_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_FeatureTrackUseDeprecated_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_FeatureTrackUseDeprecated_get(jarg1);
  }

  /// <summary>
  /// jarg2 is the handle of another native object. Its HandleRef keeps that object's wrapper alive
  /// only for this call. If the native options keep the address, the caller must keep the
  /// recognizer's wrapper alive for as long as the options use it.
  /// </summary>
  public static void tellalorTrackOptions_Recognizer_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2) {
    CSharp_tellalorTrackOptions_Recognizer_set(jarg1, jarg2);
  }

  /// <summary>
  /// The getter returns a bare address with no wrapper and no ownership. Passing it to
  /// delete_tellalorRecognition while the options still refer to it would free the object from
  /// under them.
  /// </summary>
  public static IntPtr tellalorTrackOptions_Recognizer_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_Recognizer_get(jarg1);
  }

  public static void tellalorTrackOptions_IsColAR_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_IsColAR_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_IsColAR_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_IsColAR_get(jarg1);
  }

  /// <summary>
  /// The int is passed as given. Which values are meaningful is decided natively, not checked here.
  /// </summary>
  public static void tellalorTrackOptions_Orientiation_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_Orientiation_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_Orientiation_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_Orientiation_get(jarg1);
  }

  /// <summary>
  /// Frees the native options. Nothing here clears or marks the handle, so the caller must stop
  /// using jarg1 after this call and must not call it a second time with the same address.
  /// </summary>
  public static void delete_tellalorTrackOptions(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorTrackOptions(jarg1);
  }

  /// <summary>
  /// The four ROI members are set one call at a time, with no check that they form a valid
  /// rectangle. For example, a width of -5 or an x beyond the image is stored as is.
  /// </summary>
  public static void tellalorRecognitionMarker_roiX_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2) {
    CSharp_tellalorRecognitionMarker_roiX_set(jarg1, jarg2);
  }

  public static float tellalorRecognitionMarker_roiX_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorRecognitionMarker_roiX_get(jarg1);
  }

  public static void tellalorRecognitionMarker_roiY_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2) {
    CSharp_tellalorRecognitionMarker_roiY_set(jarg1, jarg2);
  }

  public static float tellalorRecognitionMarker_roiY_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorRecognitionMarker_roiY_get(jarg1);
  }

  public static void tellalorRecognitionMarker_roiWidth_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2) {
    CSharp_tellalorRecognitionMarker_roiWidth_set(jarg1, jarg2);
  }

  public static float tellalorRecognitionMarker_roiWidth_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorRecognitionMarker_roiWidth_get(jarg1);
  }

  public static void tellalorRecognitionMarker_roiHeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2) {
    CSharp_tellalorRecognitionMarker_roiHeight_set(jarg1, jarg2);
  }

  public static float tellalorRecognitionMarker_roiHeight_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorRecognitionMarker_roiHeight_get(jarg1);
  }

  /// <summary>
  /// The normalized size is an int pair, while the ROI uses floats. A fractional size must be
  /// rounded by the caller before it is passed in.
  /// </summary>
  public static void tellalorRecognitionMarker_normalizedWidth_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2) {
    CSharp_tellalorRecognitionMarker_normalizedWidth_set(jarg1, jarg2);
  }

  public static int tellalorRecognitionMarker_normalizedWidth_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorRecognitionMarker_normalizedWidth_get(jarg1);
  }

  public static void tellalorRecognitionMarker_normalizedHeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2) {
    CSharp_tellalorRecognitionMarker_normalizedHeight_set(jarg1, jarg2);
  }

  public static int tellalorRecognitionMarker_normalizedHeight_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorRecognitionMarker_normalizedHeight_get(jarg1);
  }

  /// <summary>
  /// The index is a uint. A C# int such as -1 cast unchecked arrives as 4294967295 and is not
  /// rejected here.
  /// </summary>
  public static void tellalorRecognitionMarker_imageIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2) {
    CSharp_tellalorRecognitionMarker_imageIndex_set(jarg1, jarg2);
  }

  public static uint tellalorRecognitionMarker_imageIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorRecognitionMarker_imageIndex_get(jarg1);
  }

  /// <summary>
  /// Returns a raw pointer with nothing attached to free it. The matching
  /// delete_tellalorRecognitionMarker is the call that releases it, so whatever wraps this pointer
  /// has to make that call exactly once.
  /// </summary>
  public static IntPtr new_tellalorRecognitionMarker() {
    // Whatever address the native call gives back, IntPtr.Zero included, is returned as is. No
    // exception is raised here if creation fails.
    return CSharp_new_tellalorRecognitionMarker();
  }

  public static void delete_tellalorRecognitionMarker(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorRecognitionMarker(jarg1);
  }

  /// <summary>
  /// Follows the same create and free pairing as the marker: one delete_tellalorRecognition for
  /// each address this returns.
  /// </summary>
  public static IntPtr new_tellalorRecognition() {
    return CSharp_new_tellalorRecognition();
  }

  public static void delete_tellalorRecognition(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorRecognition(jarg1);
  }

  /// <summary>
  /// The bool is the native result, passed straight back. A false result raises nothing here, so
  /// callers must test it. Both object handles are kept alive only for the length of this call.
  /// </summary>
  public static bool tellalorRecognition_trainMarker(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4) {
    return CSharp_tellalorRecognition_trainMarker(jarg1, jarg2, jarg3, jarg4);
  }

  /// <summary>
  /// The string goes through unchanged, and the bool result is returned as is. Failure shows only
  /// as false.
  /// </summary>
  public static bool tellalorRecognition_loadMarker(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2) {
    return CSharp_tellalorRecognition_loadMarker(jarg1, jarg2);
  }

  /// <summary>
  /// Clears state inside the recognition object. The object itself stays allocated, and its handle
  /// stays usable.
  /// </summary>
  public static void tellalorRecognition_clearMarker(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_tellalorRecognition_clearMarker(jarg1);
  }

  /// <summary>
  /// startQuery returns an int code and has a separate stopQuery partner. Nothing here tracks
  /// whether a query is running, so matching each start with a stop is up to the caller.
  /// </summary>
  public static int tellalorRecognition_startQuery(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3) {
    return CSharp_tellalorRecognition_startQuery(jarg1, jarg2, jarg3);
  }

  public static void tellalorRecognition_stopQuery(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_tellalorRecognition_stopQuery(jarg1);
  }

  /// <summary>
  /// Returns the native int directly. No mapping from that index to any marker object happens here.
  /// </summary>
  public static int tellalorRecognition_getROIIndex(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorRecognition_getROIIndex(jarg1);
  }

  /// <summary>
  /// setAim takes two ints, but getAim returns only a bool. The two values written cannot be read
  /// back through this class.
  /// </summary>
  public static void tellalorRecognition_setAim(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_tellalorRecognition_setAim(jarg1, jarg2, jarg3);
  }

  public static bool tellalorRecognition_getAim(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorRecognition_getAim(jarg1);
  }

  /// <summary>
  /// jarg2's wrapper is kept alive only for this call. If the native object keeps the address, the
  /// caller must hold that wrapper for as long as the tellalorGrabcut uses it.
  /// </summary>
  public static void tellalorGrabcut_impl_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2) {
    CSharp_tellalorGrabcut_impl_set(jarg1, jarg2);
  }

  public static IntPtr tellalorGrabcut_impl_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorGrabcut_impl_get(jarg1);
  }

  /// <summary>
  /// There are two ways to build a tellalorGrabcut. This one takes a string; the next takes a raw
  /// pointer and two ints. Each returns a raw pointer that delete_tellalorGrabcut frees.
  /// </summary>
  public static IntPtr new_tellalorGrabcut__SWIG_0(string jarg1) {
    // The string is handed over unchanged, with no check on whether it is empty or null.
    return CSharp_new_tellalorGrabcut__SWIG_0(jarg1);
  }

  /// <summary>
  /// This overload takes jarg1 as a raw IntPtr rather than a HandleRef. Nothing keeps the memory
  /// behind it alive during the call, so the caller must hold it for the call's whole length and
  /// for as long as the native object uses it.
  /// </summary>
  public static IntPtr new_tellalorGrabcut__SWIG_1(IntPtr jarg1, int jarg2, int jarg3) {
    return CSharp_new_tellalorGrabcut__SWIG_1(jarg1, jarg2, jarg3);
  }

  public static void delete_tellalorGrabcut(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorGrabcut(jarg1);
  }

  /// <summary>
  /// The four ints go through unchanged. No check is made that width or height is positive, and the
  /// bool result is the only sign of rejection.
  /// </summary>
  public static bool tellalorGrabcut_setRect(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5) {
    return CSharp_tellalorGrabcut_setRect(jarg1, jarg2, jarg3, jarg4, jarg5);
  }

  /// <summary>
  /// Passes another native object's handle. As with setRect, a false result is only returned, never
  /// raised.
  /// </summary>
  public static bool tellalorGrabcut_setBackground(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2) {
    return CSharp_tellalorGrabcut_setBackground(jarg1, jarg2);
  }

  /// <summary>
  /// Mirrors setBackground for the foreground, with the same handle lifetime and the same result
  /// handling.
  /// </summary>
  public static bool tellalorGrabcut_setForeground(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2) {
    return CSharp_tellalorGrabcut_setForeground(jarg1, jarg2);
  }

  /// <summary>
  /// Returns the native bool unchanged. The tellalorGrabcut object stays allocated whatever the
  /// result.
  /// </summary>
  public static bool tellalorGrabcut_reset(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorGrabcut_reset(jarg1);
  }

  /// <summary>
  /// The cut result comes back as a raw pointer with no owner. Nothing in this method ties its
  /// lifetime to the tellalorGrabcut object.
  /// </summary>
  public static IntPtr tellalorGrabcut_cut(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorGrabcut_cut(jarg1);
  }

  /// <summary>
  /// Both strings go through unchanged. A false result is the only sign that the save failed.
  /// </summary>
  public static bool tellalorGrabcut_saveModel(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3) {
    return CSharp_tellalorGrabcut_saveModel(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// The sub-marker ROI uses the same float layout as the recognition marker's. Each member is set
  /// by its own call with no joint check.
  /// </summary>
  public static void tellalorSubMarker_roiX_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2) {
    CSharp_tellalorSubMarker_roiX_set(jarg1, jarg2);
  }

  public static float tellalorSubMarker_roiX_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorSubMarker_roiX_get(jarg1);
  }

  public static void tellalorSubMarker_roiY_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2) {
    CSharp_tellalorSubMarker_roiY_set(jarg1, jarg2);
  }

  public static float tellalorSubMarker_roiY_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorSubMarker_roiY_get(jarg1);
  }

  public static void tellalorSubMarker_roiWidth_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2) {
    CSharp_tellalorSubMarker_roiWidth_set(jarg1, jarg2);
  }

  public static float tellalorSubMarker_roiWidth_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorSubMarker_roiWidth_get(jarg1);
  }

  public static void tellalorSubMarker_roiHeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2) {
    CSharp_tellalorSubMarker_roiHeight_set(jarg1, jarg2);
  }

  public static float tellalorSubMarker_roiHeight_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorSubMarker_roiHeight_get(jarg1);
  }

  /// <summary>
  /// The page index is a signed int, unlike the marker's uint imageIndex, so -1 reaches the native
  /// side as -1.
  /// </summary>
  public static void tellalorSubMarker_pageIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2) {
    CSharp_tellalorSubMarker_pageIndex_set(jarg1, jarg2);
  }

  public static int tellalorSubMarker_pageIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorSubMarker_pageIndex_get(jarg1);
  }

  /// <summary>
  /// Returns a bare address to pair with one delete_tellalorSubMarker.
  /// </summary>
  public static IntPtr new_tellalorSubMarker() {
    return CSharp_new_tellalorSubMarker();
  }

  public static void delete_tellalorSubMarker(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorSubMarker(jarg1);
  }

  /// <summary>
  /// The four region members are floats, set independently. No check stops width or height from
  /// being zero or negative.
  /// </summary>
  public static void tellalorColFlagRegion_x_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2) {
    CSharp_tellalorColFlagRegion_x_set(jarg1, jarg2);
  }

  public static float tellalorColFlagRegion_x_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorColFlagRegion_x_get(jarg1);
  }

  public static void tellalorColFlagRegion_y_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2) {
    CSharp_tellalorColFlagRegion_y_set(jarg1, jarg2);
  }

  public static float tellalorColFlagRegion_y_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorColFlagRegion_y_get(jarg1);
  }

  public static void tellalorColFlagRegion_width_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2) {
    CSharp_tellalorColFlagRegion_width_set(jarg1, jarg2);
  }

  public static float tellalorColFlagRegion_width_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorColFlagRegion_width_get(jarg1);
  }

  public static void tellalorColFlagRegion_height_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2) {
    CSharp_tellalorColFlagRegion_height_set(jarg1, jarg2);
  }

  public static float tellalorColFlagRegion_height_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorColFlagRegion_height_get(jarg1);
  }

  /// <summary>
  /// Gives a fresh native region whose address the caller must free once with
  /// delete_tellalorColFlagRegion.
  /// </summary>
  public static IntPtr new_tellalorColFlagRegion() {
    return CSharp_new_tellalorColFlagRegion();
  }

  public static void delete_tellalorColFlagRegion(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorColFlagRegion(jarg1);
  }

  /// <summary>
  /// Point coordinates are doubles, set and read one at a time, with no managed copy.
  /// </summary>
  public static void tellalorPoint2D_x_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2) {
    CSharp_tellalorPoint2D_x_set(jarg1, jarg2);
  }

  public static double tellalorPoint2D_x_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorPoint2D_x_get(jarg1);
  }

  public static void tellalorPoint2D_y_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2) {
    CSharp_tellalorPoint2D_y_set(jarg1, jarg2);
  }

  public static double tellalorPoint2D_y_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorPoint2D_y_get(jarg1);
  }

  /// <summary>
  /// Takes no handle and has no setter, so it returns one native value that does not depend on any
  /// instance.
  /// </summary>
  public static int tellalorPoint2D_z_get() {
    return CSharp_tellalorPoint2D_z_get();
  }

  /// <summary>
  /// Two constructors: this one takes no values, and the next takes three doubles. Both give
  /// addresses that delete_tellalorPoint2D frees.
  /// </summary>
  public static IntPtr new_tellalorPoint2D__SWIG_0() {
    return CSharp_new_tellalorPoint2D__SWIG_0();
  }

  /// <summary>
  /// Takes three doubles, one more than the two members that have per-instance accessors (x and y).
  /// Set below takes the same three.
  /// </summary>
  public static IntPtr new_tellalorPoint2D__SWIG_1(double jarg1, double jarg2, double jarg3) {
    return CSharp_new_tellalorPoint2D__SWIG_1(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Writes all three values in one native call, so a reader on the native side cannot see x
  /// updated without y.
  /// </summary>
  public static void tellalorPoint2D_Set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, double jarg4) {
    CSharp_tellalorPoint2D_Set(jarg1, jarg2, jarg3, jarg4);
  }

  public static void delete_tellalorPoint2D(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorPoint2D(jarg1);
  }

  /// <summary>
  /// X, Y and Z each have their own setter and getter, and each goes straight to the native object.
  /// </summary>
  public static void tellalorPoint3D_X_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2) {
    CSharp_tellalorPoint3D_X_set(jarg1, jarg2);
  }

  public static double tellalorPoint3D_X_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorPoint3D_X_get(jarg1);
  }

  public static void tellalorPoint3D_Y_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2) {
    CSharp_tellalorPoint3D_Y_set(jarg1, jarg2);
  }

  public static double tellalorPoint3D_Y_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorPoint3D_Y_get(jarg1);
  }

  public static void tellalorPoint3D_Z_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2) {
    CSharp_tellalorPoint3D_Z_set(jarg1, jarg2);
  }

  public static double tellalorPoint3D_Z_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorPoint3D_Z_get(jarg1);
  }

  /// <summary>
  /// Like z_get on tellalorPoint2D, this takes no handle and has no setter, so it is one value
  /// shared by every tellalorPoint3D.
  /// </summary>
  public static int tellalorPoint3D_W_get() {
    return CSharp_tellalorPoint3D_W_get();
  }

  public static IntPtr new_tellalorPoint3D__SWIG_0() {
    return CSharp_new_tellalorPoint3D__SWIG_0();
  }

  /// <summary>
  /// Takes four doubles, one more than X, Y and Z. This matches Set below.
  /// </summary>
  public static IntPtr new_tellalorPoint3D__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4) {
    return CSharp_new_tellalorPoint3D__SWIG_1(jarg1, jarg2, jarg3, jarg4);
  }

  /// <summary>
  /// Updates all four values in one native call instead of three separate X, Y and Z sets.
  /// </summary>
  public static void tellalorPoint3D_Set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5) {
    CSharp_tellalorPoint3D_Set(jarg1, jarg2, jarg3, jarg4, jarg5);
  }

  public static void delete_tellalorPoint3D(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorPoint3D(jarg1);
  }

  /// <summary>
  /// tellalorQuat has getters only, so managed code can read its four components but never set them
  /// through this class.
  /// </summary>
  public static double tellalorQuat_r_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    // r, i, j and k are read by separate calls. If the native quaternion changes between them, the
    // four values read may come from different states.
    return CSharp_tellalorQuat_r_get(jarg1);
  }

  public static double tellalorQuat_i_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorQuat_i_get(jarg1);
  }

  public static double tellalorQuat_j_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorQuat_j_get(jarg1);
  }

  public static double tellalorQuat_k_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorQuat_k_get(jarg1);
  }

  /// <summary>
  /// Since there are no setters, the values in a fresh quaternion can change only on the native
  /// side.
  /// </summary>
  public static IntPtr new_tellalorQuat() {
    return CSharp_new_tellalorQuat();
  }

  public static void delete_tellalorQuat(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorQuat(jarg1);
  }

  /// <summary>
  /// Like tellalorQuat, the angles are read-only from managed code. Each read goes to the native
  /// object.
  /// </summary>
  public static double tellalorPrincipleAngles_Yaw_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorPrincipleAngles_Yaw_get(jarg1);
  }

  public static double tellalorPrincipleAngles_Pitch_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorPrincipleAngles_Pitch_get(jarg1);
  }

  public static double tellalorPrincipleAngles_Roll_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorPrincipleAngles_Roll_get(jarg1);
  }

  public static IntPtr new_tellalorPrincipleAngles() {
    return CSharp_new_tellalorPrincipleAngles();
  }

  public static void delete_tellalorPrincipleAngles(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorPrincipleAngles(jarg1);
  }

  /// <summary>
  /// TopFace is an int read from the native events object. Nothing here compares it with the
  /// CubeTopIdx option.
  /// </summary>
  public static int tellalorMarkerEvents_TopFace_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorMarkerEvents_TopFace_get(jarg1);
  }

  /// <summary>
  /// The distance is returned as a double with no unit conversion here.
  /// </summary>
  public static double tellalorMarkerEvents_DistFromCalibPlane_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorMarkerEvents_DistFromCalibPlane_get(jarg1);
  }

  /// <summary>
  /// Returns a bare address for the rotation member. Nothing here links its lifetime to jarg1, so a
  /// wrapper built on it should not outlive the events object.
  /// </summary>
  public static IntPtr tellalorMarkerEvents_FrameRot_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorMarkerEvents_FrameRot_get(jarg1);
  }

  public static IntPtr tellalorMarkerEvents_TopFaceRot_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorMarkerEvents_TopFaceRot_get(jarg1);
  }

  /// <summary>
  /// Like the other IntPtr getters, this returns an address with no owner attached. It must not be
  /// given to a delete_ call unless the caller knows it was allocated separately.
  /// </summary>
  public static IntPtr tellalorMarkerEvents_CubeIndexNear_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorMarkerEvents_CubeIndexNear_get(jarg1);
  }

  /// <summary>
  /// Both event getters hand back bare addresses and are read fresh on each call, never cached.
  /// </summary>
  public static IntPtr tellalorMarkerEvents_CubeIndexNearEvent_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorMarkerEvents_CubeIndexNearEvent_get(jarg1);
  }

  public static IntPtr tellalorMarkerEvents_TopFaceChangeEvent_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorMarkerEvents_TopFaceChangeEvent_get(jarg1);
  }

  /// <summary>
  /// Returns an events object that delete_tellalorMarkerEvents frees once.
  /// </summary>
  public static IntPtr new_tellalorMarkerEvents() {
    return CSharp_new_tellalorMarkerEvents();
  }

  public static void delete_tellalorMarkerEvents(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorMarkerEvents(jarg1);
  }

  /// <summary>
  /// The three scores are floats read straight from the native stats. No scaling or range check is
  /// done here.
  /// </summary>
  public static float tellalorNFTStats_Matches_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorNFTStats_Matches_get(jarg1);
  }

  public static float tellalorNFTStats_Coverage_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorNFTStats_Coverage_get(jarg1);
  }

  public static float tellalorNFTStats_Overall_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorNFTStats_Overall_get(jarg1);
  }

  /// <summary>
  /// Points and MisMatch come back as bare addresses with no count attached. Nothing here gives
  /// their length.
  /// </summary>
  public static IntPtr tellalorNFTStats_Points_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorNFTStats_Points_get(jarg1);
  }

  public static IntPtr tellalorNFTStats_MisMatch_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorNFTStats_MisMatch_get(jarg1);
  }

  public static IntPtr new_tellalorNFTStats() {
    return CSharp_new_tellalorNFTStats();
  }

  public static void delete_tellalorNFTStats(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorNFTStats(jarg1);
  }

  /// <summary>
  /// Data comes back as a bare address. Set below takes another transform handle, and its wrapper
  /// is kept alive only for that call.
  /// </summary>
  public static IntPtr tellalorTransform_Data_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorTransform_Data_get(jarg1);
  }

  public static void tellalorTransform_Set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2) {
    CSharp_tellalorTransform_Set(jarg1, jarg2);
  }

  /// <summary>
  /// Returns a transform that delete_tellalorTransform frees once.
  /// </summary>
  public static IntPtr new_tellalorTransform() {
    return CSharp_new_tellalorTransform();
  }

  public static void delete_tellalorTransform(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_delete_tellalorTransform(jarg1);
  }

  /// <summary>
  /// Every tellalorVidRegParams field is read-only here. Values change only through the SetParam
  /// overloads below or on the native side.
  /// </summary>
  public static int tellalorVidRegParams_Mode_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorVidRegParams_Mode_get(jarg1);
  }

  public static bool tellalorVidRegParams_Update_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorVidRegParams_Update_get(jarg1);
  }

  public static bool tellalorVidRegParams_Debug_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorVidRegParams_Debug_get(jarg1);
  }

  public static int tellalorVidRegParams_Idx_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorVidRegParams_Idx_get(jarg1);
  }

  public static int tellalorVidRegParams_DiffThreshold_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorVidRegParams_DiffThreshold_get(jarg1);
  }

  /// <summary>
  /// MinPercent and MaxPercent are separate doubles. Nothing here checks that the minimum is at or
  /// below the maximum.
  /// </summary>
  public static double tellalorVidRegParams_MinPercent_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorVidRegParams_MinPercent_get(jarg1);
  }

  public static double tellalorVidRegParams_MaxPercent_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorVidRegParams_MaxPercent_get(jarg1);
  }

  public static int tellalorVidRegParams_Threshold_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorVidRegParams_Threshold_get(jarg1);
  }

  public static int tellalorVidRegParams_Cooldown_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorVidRegParams_Cooldown_get(jarg1);
  }

  public static int tellalorVidRegParams_NumFlowTrack_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorVidRegParams_NumFlowTrack_get(jarg1);
  }

  public static int tellalorVidRegParams_CenterRadius_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorVidRegParams_CenterRadius_get(jarg1);
  }

  public static float tellalorVidRegParams_CenterAngleDeg_get(global::System.Runtime.InteropServices.HandleRef jarg1) {
    return CSharp_tellalorVidRegParams_CenterAngleDeg_get(jarg1);
  }

  /// <summary>
  /// Returns a parameter object whose members can then change only through the SetParam calls.
  /// </summary>
  public static IntPtr new_tellalorVidRegParams() {
    return CSharp_new_tellalorVidRegParams();
  }

  /// <summary>
  /// Six overloads of SetParamTrackBackground, numbered _0 to _5. Each drops the last parameter of
  /// the one before, from five values down to the handle alone. The native side decides what stands
  /// in for the dropped ones.
  /// </summary>
  public static void tellalorVidRegParams_SetParamTrackBackground__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, double jarg3, double jarg4, int jarg5, int jarg6) {
    CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_0(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6);
  }

  public static void tellalorVidRegParams_SetParamTrackBackground__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, double jarg3, double jarg4, int jarg5) {
    CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_1(jarg1, jarg2, jarg3, jarg4, jarg5);
  }

  public static void tellalorVidRegParams_SetParamTrackBackground__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, double jarg3, double jarg4) {
    CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_2(jarg1, jarg2, jarg3, jarg4);
  }

  public static void tellalorVidRegParams_SetParamTrackBackground__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, double jarg3) {
    CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_3(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Takes only the leading bool. Every later value is left to the native side.
  /// </summary>
  public static void tellalorVidRegParams_SetParamTrackBackground__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2) {
    CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_4(jarg1, jarg2);
  }

  /// <summary>
  /// Takes no values at all, only the handle.
  /// </summary>
  public static void tellalorVidRegParams_SetParamTrackBackground__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_tellalorVidRegParams_SetParamTrackBackground__SWIG_5(jarg1);
  }

  /// <summary>
  /// The motion overloads shrink the same way as the background ones, but they start with an int
  /// rather than a bool.
  /// </summary>
  public static void tellalorVidRegParams_SetParamTrackMotion__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, int jarg6) {
    CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_0(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6);
  }

  public static void tellalorVidRegParams_SetParamTrackMotion__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5) {
    CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_1(jarg1, jarg2, jarg3, jarg4, jarg5);
  }

  public static void tellalorVidRegParams_SetParamTrackMotion__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3, double jarg4) {
    CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_2(jarg1, jarg2, jarg3, jarg4);
  }

  public static void tellalorVidRegParams_SetParamTrackMotion__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3) {
    CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_3(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Takes only the leading int, after the handle.
  /// </summary>
  public static void tellalorVidRegParams_SetParamTrackMotion__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2) {
    CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_4(jarg1, jarg2);
  }

  public static void tellalorVidRegParams_SetParamTrackMotion__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1) {
    CSharp_tellalorVidRegParams_SetParamTrackMotion__SWIG_5(jarg1);
  }

  /// <summary>
  /// TrackMotion2 takes one more trailing int than TrackMotion's fullest overload: seven arguments
  /// counting the handle.
  /// </summary>
  public static void tellalorVidRegParams_SetParamTrackMotion2__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, int jarg6, int jarg7) {
    CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_0(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6, jarg7);
  }

  public static void tellalorVidRegParams_SetParamTrackMotion2__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, int jarg6) {
    CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_1(jarg1, jarg2, jarg3, jarg4, jarg5, jarg6);
  }

  public static void tellalorVidRegParams_SetParamTrackMotion2__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5) {
    CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_2(jarg1, jarg2, jarg3, jarg4, jarg5);
  }

  /// <summary>
  /// The shortest TrackMotion2 overload takes the handle, the int and both doubles, and drops both
  /// trailing ints.
  /// </summary>
  public static void tellalorVidRegParams_SetParamTrackMotion2__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3, double jarg4) {
    CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_3(jarg1, jarg2, jarg3, jarg4);
  }
}

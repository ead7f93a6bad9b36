/*
 * Static pass-through layer that lets managed code read and change a native tracking-options
 * object through a HandleRef to it. Every method hands its arguments unchanged to the CSharp_
 * function of the same name and returns that function's result, if there is one, with no checks,
 * defaults or conversions of its own. The object is always reached through the HandleRef in the
 * first argument, which keeps the managed wrapper holding it from being collected until the call
 * returns. Members come in three shapes: numbered setter families that differ only in how many
 * trailing arguments they pass, boolean TRACKOPT_IS_ predicates, and _set/_get pairs that read or
 * write one field each.
 */
using System;
using System.Runtime.InteropServices;

partial class milpcPINVOKE {
  /// <summary>
  /// Variants 4, 5 and 6 of this family pass two doubles, one double, and then none after the
  /// handle. Choosing a variant chooses how many trailing values reach the native call. Nothing on
  /// this side fills in the rest.
  /// </summary>
  public static void tellalorTrackOptions_SetFeatureTrackParam__SWIG_4(HandleRef jarg1, double jarg2, double jarg3) {
    CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_4(jarg1, jarg2, jarg3);
  }

  public static void tellalorTrackOptions_SetFeatureTrackParam__SWIG_5(HandleRef jarg1, double jarg2) {
    CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_5(jarg1, jarg2);
  }

  /// <summary>
  /// Passes only the handle, so the values the native side then uses are whatever it applies when
  /// given no parameters. A caller that needs known values should use a longer variant.
  /// </summary>
  public static void tellalorTrackOptions_SetFeatureTrackParam__SWIG_6(HandleRef jarg1) {
    CSharp_tellalorTrackOptions_SetFeatureTrackParam__SWIG_6(jarg1);
  }

  /// <summary>
  /// Fullest form of this family: one double followed by two ints. Variants 1 to 3 drop the
  /// trailing arguments one at a time, so variant 1 omits the second int and variant 3 sends the
  /// handle alone.
  /// </summary>
  public static void tellalorTrackOptions_SetLineFitParam__SWIG_0(HandleRef jarg1, double jarg2, int jarg3, int jarg4) {
    CSharp_tellalorTrackOptions_SetLineFitParam__SWIG_0(jarg1, jarg2, jarg3, jarg4);
  }

  public static void tellalorTrackOptions_SetLineFitParam__SWIG_1(HandleRef jarg1, double jarg2, int jarg3) {
    CSharp_tellalorTrackOptions_SetLineFitParam__SWIG_1(jarg1, jarg2, jarg3);
  }

  public static void tellalorTrackOptions_SetLineFitParam__SWIG_2(HandleRef jarg1, double jarg2) {
    CSharp_tellalorTrackOptions_SetLineFitParam__SWIG_2(jarg1, jarg2);
  }

  public static void tellalorTrackOptions_SetLineFitParam__SWIG_3(HandleRef jarg1) {
    CSharp_tellalorTrackOptions_SetLineFitParam__SWIG_3(jarg1);
  }

  /// <summary>
  /// Fullest form of this family, with argument types in the order int, bool, int, bool. Variants 1
  /// to 4 remove arguments from the end, so variant 2 sends only the int and bool that come first.
  /// </summary>
  public static void tellalorTrackOptions_SetNFTFingerParam__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3, int jarg4, bool jarg5) {
    CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_0(jarg1, jarg2, jarg3, jarg4, jarg5);
  }

  public static void tellalorTrackOptions_SetNFTFingerParam__SWIG_1(HandleRef jarg1, int jarg2, bool jarg3, int jarg4) {
    CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_1(jarg1, jarg2, jarg3, jarg4);
  }

  public static void tellalorTrackOptions_SetNFTFingerParam__SWIG_2(HandleRef jarg1, int jarg2, bool jarg3) {
    CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_2(jarg1, jarg2, jarg3);
  }

  public static void tellalorTrackOptions_SetNFTFingerParam__SWIG_3(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_3(jarg1, jarg2);
  }

  /// <summary>
  /// Handle-only form of the NFT finger family. Its effect on the four values the longer forms
  /// carry is decided by the native function it calls.
  /// </summary>
  public static void tellalorTrackOptions_SetNFTFingerParam__SWIG_4(HandleRef jarg1) {
    CSharp_tellalorTrackOptions_SetNFTFingerParam__SWIG_4(jarg1);
  }

  /// <summary>
  /// Takes two ints after the handle. Variant 1 passes only the first and variant 2 passes neither.
  /// </summary>
  public static void tellalorTrackOptions_SetBarcodeParams__SWIG_0(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_tellalorTrackOptions_SetBarcodeParams__SWIG_0(jarg1, jarg2, jarg3);
  }

  public static void tellalorTrackOptions_SetBarcodeParams__SWIG_1(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_SetBarcodeParams__SWIG_1(jarg1, jarg2);
  }

  public static void tellalorTrackOptions_SetBarcodeParams__SWIG_2(HandleRef jarg1) {
    CSharp_tellalorTrackOptions_SetBarcodeParams__SWIG_2(jarg1);
  }

  /// <summary>
  /// Takes a float, not a double, which matches CubeDistSqThreshold_get/_set further down. A double
  /// value needs an explicit cast before the call, and that cast can lose precision.
  /// </summary>
  public static void tellalorTrackOptions_SetCubeDistSqThreshold__SWIG_0(HandleRef jarg1, float jarg2) {
    CSharp_tellalorTrackOptions_SetCubeDistSqThreshold__SWIG_0(jarg1, jarg2);
  }

  public static void tellalorTrackOptions_SetCubeDistSqThreshold__SWIG_1(HandleRef jarg1) {
    CSharp_tellalorTrackOptions_SetCubeDistSqThreshold__SWIG_1(jarg1);
  }

  /// <summary>
  /// Two ints after the handle. Variants 1 and 2 drop them from the end, one per step.
  /// </summary>
  public static void tellalorTrackOptions_SetNFTBasedParams__SWIG_0(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_tellalorTrackOptions_SetNFTBasedParams__SWIG_0(jarg1, jarg2, jarg3);
  }

  public static void tellalorTrackOptions_SetNFTBasedParams__SWIG_1(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_SetNFTBasedParams__SWIG_1(jarg1, jarg2);
  }

  public static void tellalorTrackOptions_SetNFTBasedParams__SWIG_2(HandleRef jarg1) {
    CSharp_tellalorTrackOptions_SetNFTBasedParams__SWIG_2(jarg1);
  }

  /// <summary>
  /// The second argument is a HandleRef to a native object, not a managed string. The caller must
  /// pass an already wrapped native value, and both wrappers stay reachable only for the length of
  /// this call.
  /// </summary>
  public static void tellalorTrackOptions_SetNFT3LayerObjModelPath(HandleRef jarg1, HandleRef jarg2) {
    CSharp_tellalorTrackOptions_SetNFT3LayerObjModelPath(jarg1, jarg2);
  }

  /// <summary>
  /// Returns uint, whereas TrackOptions_get returns int. The same bit pattern can read as a large
  /// positive number here and as a negative number there.
  /// </summary>
  public static uint tellalorTrackOptions_GetTrackOptions(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_GetTrackOptions(jarg1);
  }

  /// <summary>
  /// Returns uint, unlike DebugOptions_get, which returns int. Compare or store the two results
  /// with that sign difference in mind.
  /// </summary>
  public static uint tellalorTrackOptions_GetDebugOptions(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_GetDebugOptions(jarg1);
  }

  /// <summary>
  /// Each TRACKOPT_IS_ predicate from here on returns the native answer for one named option. None
  /// of them reads or changes any state on the managed side, so calling them in any order gives the
  /// same results for the same native state.
  /// </summary>
  public static bool tellalorTrackOptions_TRACKOPT_IS_MIRROR(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_MIRROR(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_ADAPTIVETHRESHOLD(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_ADAPTIVETHRESHOLD(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_HIST_THRESHOLD(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_HIST_THRESHOLD(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_MODEL_BASED_THRESH(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_MODEL_BASED_THRESH(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_TRACK_NORMAL(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_TRACK_NORMAL(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_TRACK_NFT_BASED(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_TRACK_NFT_BASED(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_TRACK_FINGER(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_TRACK_FINGER(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_TRACK_OPTICAL_FLOW(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_TRACK_OPTICAL_FLOW(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_LINEFIT(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_LINEFIT(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_CAMCALIBFROMMARKER(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_CAMCALIBFROMMARKER(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_FINDDISTORTEDMARKER(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_FINDDISTORTEDMARKER(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_INVERT_MARKER_COLOR(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_INVERT_MARKER_COLOR(jarg1);
  }

  /// <summary>
  /// The predicates with DEBUG in their names start here, and each is forwarded in the same way as
  /// the ones above. How they relate to the value from GetDebugOptions is decided natively.
  /// </summary>
  public static bool tellalorTrackOptions_TRACKOPT_IS_DEBUG_ADAPTIVETHRESHOLD(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_ADAPTIVETHRESHOLD(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_DEBUG_HIST_EQUALIZED(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_HIST_EQUALIZED(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_DEBUG_MODEL_BASED_THRESH(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_MODEL_BASED_THRESH(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_DEBUG_TRACK_NORMAL(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_TRACK_NORMAL(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_DEBUG_TRACK_NFT_BASED(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_TRACK_NFT_BASED(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_DEBUG_TRACK_FINGER(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_TRACK_FINGER(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_DEBUG_FEATURETRACK(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_FEATURETRACK(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_DEBUG_LINEFIT(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_LINEFIT(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_DEBUG_CAMCALIBFROMMARKER(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_CAMCALIBFROMMARKER(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_DEBUG_FINDDISTORTEDMARKER(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_FINDDISTORTEDMARKER(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_DEBUG_CONTOURS(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_CONTOURS(jarg1);
  }

  public static bool tellalorTrackOptions_TRACKOPT_IS_DEBUG_CUBE_FACES(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TRACKOPT_IS_DEBUG_CUBE_FACES(jarg1);
  }

  /// <summary>
  /// Takes int, while GetTrackOptions returns uint. Writing a value read there back through this
  /// setter needs a conversion. For example, unchecked((int)0x80000000u) is -2147483648, while the
  /// same cast in a checked context throws OverflowException.
  /// </summary>
  public static void tellalorTrackOptions_TrackOptions_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_TrackOptions_set(jarg1, jarg2);
  }

  /// <summary>
  /// Same field that TrackOptions_set writes. The value comes back as a signed int, so a set top
  /// bit shows as a negative number.
  /// </summary>
  public static int tellalorTrackOptions_TrackOptions_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TrackOptions_get(jarg1);
  }

  /// <summary>
  /// Takes int, like TrackOptions_set. A uint from GetDebugOptions above int.MaxValue needs an
  /// unchecked cast before it can be passed here.
  /// </summary>
  public static void tellalorTrackOptions_DebugOptions_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_DebugOptions_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_DebugOptions_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_DebugOptions_get(jarg1);
  }

  /// <summary>
  /// Stores a plain int, with no range check or enum mapping on this side. Any int value, including
  /// negatives, is forwarded as it is.
  /// </summary>
  public static void tellalorTrackOptions_TrackMode_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_TrackMode_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_TrackMode_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_TrackMode_get(jarg1);
  }

  /// <summary>
  /// Rotation weight as a double. No clamping happens here, so values outside any expected range
  /// reach the native field unchanged.
  /// </summary>
  public static void tellalorTrackOptions_FilterRotWeight_set(HandleRef jarg1, double jarg2) {
    CSharp_tellalorTrackOptions_FilterRotWeight_set(jarg1, jarg2);
  }

  public static double tellalorTrackOptions_FilterRotWeight_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_FilterRotWeight_get(jarg1);
  }

  /// <summary>
  /// Translation weight, forwarded with no clamping, the same as FilterRotWeight_set.
  /// </summary>
  public static void tellalorTrackOptions_FilterTransWeight_set(HandleRef jarg1, double jarg2) {
    CSharp_tellalorTrackOptions_FilterTransWeight_set(jarg1, jarg2);
  }

  public static double tellalorTrackOptions_FilterTransWeight_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_FilterTransWeight_get(jarg1);
  }

  /// <summary>
  /// Block size as an int. Any validation, such as requiring a positive or odd value, would have to
  /// happen natively, because none happens here.
  /// </summary>
  public static void tellalorTrackOptions_AdaptThresBlockSize_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_AdaptThresBlockSize_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_AdaptThresBlockSize_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_AdaptThresBlockSize_get(jarg1);
  }

  public static void tellalorTrackOptions_AdaptThresParam1_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_AdaptThresParam1_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_AdaptThresParam1_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_AdaptThresParam1_get(jarg1);
  }

  /// <summary>
  /// Double forwarded unchanged. The managed side imposes no bounds on this minimum.
  /// </summary>
  public static void tellalorTrackOptions_MarkerMinCrossCorr_set(HandleRef jarg1, double jarg2) {
    CSharp_tellalorTrackOptions_MarkerMinCrossCorr_set(jarg1, jarg2);
  }

  public static double tellalorTrackOptions_MarkerMinCrossCorr_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_MarkerMinCrossCorr_get(jarg1);
  }

  /// <summary>
  /// Feature quality as a double, passed through unchecked.
  /// </summary>
  public static void tellalorTrackOptions_FeatureQuality_set(HandleRef jarg1, double jarg2) {
    CSharp_tellalorTrackOptions_FeatureQuality_set(jarg1, jarg2);
  }

  public static double tellalorTrackOptions_FeatureQuality_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_FeatureQuality_get(jarg1);
  }

  /// <summary>
  /// Minimum distance as an int, passed through unchecked.
  /// </summary>
  public static void tellalorTrackOptions_FeaturePtsMinDist_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_FeaturePtsMinDist_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_FeaturePtsMinDist_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_FeaturePtsMinDist_get(jarg1);
  }

  public static void tellalorTrackOptions_FeatureBlockSize_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_FeatureBlockSize_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_FeatureBlockSize_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_FeatureBlockSize_get(jarg1);
  }

  /// <summary>
  /// Boolean switch. It is written and read only through this pair, not through the numbered setter
  /// families.
  /// </summary>
  public static void tellalorTrackOptions_UseNormalFilter_set(HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_UseNormalFilter_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_UseNormalFilter_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_UseNormalFilter_get(jarg1);
  }

  /// <summary>
  /// Boolean switch, handled the same way as UseNormalFilter.
  /// </summary>
  public static void tellalorTrackOptions_UseFAST_set(HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_UseFAST_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_UseFAST_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_UseFAST_get(jarg1);
  }

  /// <summary>
  /// Double forwarded unchanged. Zero and negative values are not rejected here.
  /// </summary>
  public static void tellalorTrackOptions_ExpandContour_set(HandleRef jarg1, double jarg2) {
    CSharp_tellalorTrackOptions_ExpandContour_set(jarg1, jarg2);
  }

  public static double tellalorTrackOptions_ExpandContour_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_ExpandContour_get(jarg1);
  }

  /// <summary>
  /// Low threshold of a pair with CannyThreshHigh. Nothing on this side enforces that low stays
  /// below high, so setting the two in either order can briefly leave them inverted.
  /// </summary>
  public static void tellalorTrackOptions_CannyThreshLow_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_CannyThreshLow_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_CannyThreshLow_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_CannyThreshLow_get(jarg1);
  }

  /// <summary>
  /// High threshold of the pair. See CannyThreshLow_set for the ordering note.
  /// </summary>
  public static void tellalorTrackOptions_CannyThreshHigh_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_CannyThreshHigh_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_CannyThreshHigh_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_CannyThreshHigh_get(jarg1);
  }

  /// <summary>
  /// Int field that has its own accessor pair besides the SetNFTFingerParam family. Either route
  /// ends in a native call.
  /// </summary>
  public static void tellalorTrackOptions_NFTFingerType_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_NFTFingerType_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_NFTFingerType_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_NFTFingerType_get(jarg1);
  }

  public static void tellalorTrackOptions_NFTFingerUseSkinColor_set(HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_NFTFingerUseSkinColor_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_NFTFingerUseSkinColor_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_NFTFingerUseSkinColor_get(jarg1);
  }

  /// <summary>
  /// Frame count as an int. Negative values are forwarded without checks.
  /// </summary>
  public static void tellalorTrackOptions_NFTFingerCBFramesToTrain_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_NFTFingerCBFramesToTrain_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_NFTFingerCBFramesToTrain_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_NFTFingerCBFramesToTrain_get(jarg1);
  }

  public static void tellalorTrackOptions_NFTFingerCBUpdateCB_set(HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_NFTFingerCBUpdateCB_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_NFTFingerCBUpdateCB_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_NFTFingerCBUpdateCB_get(jarg1);
  }

  /// <summary>
  /// Int size passed through unchecked.
  /// </summary>
  public static void tellalorTrackOptions_BCHSize_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_BCHSize_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_BCHSize_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_BCHSize_get(jarg1);
  }

  /// <summary>
  /// Uses ulong, so the managed side can express values up to 2^64-1 and no negative counts. A
  /// negative int must be cast explicitly before the call, which in a checked context throws.
  /// </summary>
  public static void tellalorTrackOptions_BCHMinNumMarkers_set(HandleRef jarg1, ulong jarg2) {
    CSharp_tellalorTrackOptions_BCHMinNumMarkers_set(jarg1, jarg2);
  }

  public static ulong tellalorTrackOptions_BCHMinNumMarkers_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_BCHMinNumMarkers_get(jarg1);
  }

  /// <summary>
  /// Boolean flag stored natively. Setting it here does not compute anything on the managed side;
  /// it only changes the stored value.
  /// </summary>
  public static void tellalorTrackOptions_UndistortValuesCalculated_set(HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_UndistortValuesCalculated_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_UndistortValuesCalculated_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_UndistortValuesCalculated_get(jarg1);
  }

  /// <summary>
  /// Boolean flag with the same pass-through behaviour as UndistortValuesCalculated_set.
  /// </summary>
  public static void tellalorTrackOptions_UndistortMapCalculated_set(HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_UndistortMapCalculated_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_UndistortMapCalculated_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_UndistortMapCalculated_get(jarg1);
  }

  /// <summary>
  /// The second argument is a HandleRef to a native parameter object. Whether it is copied or
  /// referenced after the call returns is decided natively.
  /// </summary>
  public static void tellalorTrackOptions_IntrinsicParams_set(HandleRef jarg1, HandleRef jarg2) {
    CSharp_tellalorTrackOptions_IntrinsicParams_set(jarg1, jarg2);
  }

  /// <summary>
  /// Returns a raw IntPtr with no ownership or lifetime tracking on the managed side. Any wrapper a
  /// caller builds around it must follow the native rules for who frees it.
  /// </summary>
  public static IntPtr tellalorTrackOptions_IntrinsicParams_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_IntrinsicParams_get(jarg1);
  }

  /// <summary>
  /// Passes a native object handle, in the same way as IntrinsicParams_set.
  /// </summary>
  public static void tellalorTrackOptions_DistortionParams_set(HandleRef jarg1, HandleRef jarg2) {
    CSharp_tellalorTrackOptions_DistortionParams_set(jarg1, jarg2);
  }

  /// <summary>
  /// Raw pointer result, in the same way as IntrinsicParams_get. Managed code cannot tell from the
  /// IntPtr alone whether the object is shared with the options object.
  /// </summary>
  public static IntPtr tellalorTrackOptions_DistortionParams_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_DistortionParams_get(jarg1);
  }

  /// <summary>
  /// Boolean switch forwarded unchanged, like the other NFT3Layer flags below.
  /// </summary>
  public static void tellalorTrackOptions_NFT3LayerSimulateTilts_set(HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_NFT3LayerSimulateTilts_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_NFT3LayerSimulateTilts_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_NFT3LayerSimulateTilts_get(jarg1);
  }

  public static void tellalorTrackOptions_NFT3LayerDetectHalfRes_set(HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_NFT3LayerDetectHalfRes_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_NFT3LayerDetectHalfRes_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_NFT3LayerDetectHalfRes_get(jarg1);
  }

  public static void tellalorTrackOptions_NFT3LayerEnableAreaBasedFilter_set(HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_NFT3LayerEnableAreaBasedFilter_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_NFT3LayerEnableAreaBasedFilter_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_NFT3LayerEnableAreaBasedFilter_get(jarg1);
  }

  /// <summary>
  /// Object-handle field, not a string field. The getter below returns a raw IntPtr that the caller
  /// must wrap before use.
  /// </summary>
  public static void tellalorTrackOptions_NFT3LayerSpecifyObjModelFileName_set(HandleRef jarg1, HandleRef jarg2) {
    CSharp_tellalorTrackOptions_NFT3LayerSpecifyObjModelFileName_set(jarg1, jarg2);
  }

  public static IntPtr tellalorTrackOptions_NFT3LayerSpecifyObjModelFileName_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_NFT3LayerSpecifyObjModelFileName_get(jarg1);
  }

  /// <summary>
  /// Object handle passed through. After this call, the lifetime of the wrapped object is governed
  /// natively.
  /// </summary>
  public static void tellalorTrackOptions_BootStrap_set(HandleRef jarg1, HandleRef jarg2) {
    CSharp_tellalorTrackOptions_BootStrap_set(jarg1, jarg2);
  }

  public static IntPtr tellalorTrackOptions_BootStrap_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_BootStrap_get(jarg1);
  }

  /// <summary>
  /// Boolean forwarded unchanged.
  /// </summary>
  public static void tellalorTrackOptions_PoseCalibration_set(HandleRef jarg1, bool jarg2) {
    CSharp_tellalorTrackOptions_PoseCalibration_set(jarg1, jarg2);
  }

  public static bool tellalorTrackOptions_PoseCalibration_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_PoseCalibration_get(jarg1);
  }

  /// <summary>
  /// Float field. Values written here and through SetCubeDistSqThreshold__SWIG_0 travel as float,
  /// so a double source is narrowed on the managed side first.
  /// </summary>
  public static void tellalorTrackOptions_CubeDistSqThreshold_set(HandleRef jarg1, float jarg2) {
    CSharp_tellalorTrackOptions_CubeDistSqThreshold_set(jarg1, jarg2);
  }

  public static float tellalorTrackOptions_CubeDistSqThreshold_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_CubeDistSqThreshold_get(jarg1);
  }

  /// <summary>
  /// Mode stored as an int with no mapping or checks on this side.
  /// </summary>
  public static void tellalorTrackOptions_NFTBasedMode_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_NFTBasedMode_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_NFTBasedMode_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_NFTBasedMode_get(jarg1);
  }

  /// <summary>
  /// Database given as a native object handle. The getter returns it as a raw IntPtr.
  /// </summary>
  public static void tellalorTrackOptions_NFTBasedDB_set(HandleRef jarg1, HandleRef jarg2) {
    CSharp_tellalorTrackOptions_NFTBasedDB_set(jarg1, jarg2);
  }

  public static IntPtr tellalorTrackOptions_NFTBasedDB_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_NFTBasedDB_get(jarg1);
  }

  /// <summary>
  /// Minimum key-point count as an int. Zero and negative values pass through unchecked.
  /// </summary>
  public static void tellalorTrackOptions_NFTBasedDBMinKeyPts_set(HandleRef jarg1, int jarg2) {
    CSharp_tellalorTrackOptions_NFTBasedDBMinKeyPts_set(jarg1, jarg2);
  }

  public static int tellalorTrackOptions_NFTBasedDBMinKeyPts_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_NFTBasedDBMinKeyPts_get(jarg1);
  }

  /// <summary>
  /// Minimum area as a double. Neither this field nor MarkerLoadMinArea is bounded here.
  /// </summary>
  public static void tellalorTrackOptions_QRLoadMinArea_set(HandleRef jarg1, double jarg2) {
    CSharp_tellalorTrackOptions_QRLoadMinArea_set(jarg1, jarg2);
  }

  public static double tellalorTrackOptions_QRLoadMinArea_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_QRLoadMinArea_get(jarg1);
  }

  public static void tellalorTrackOptions_MarkerLoadMinArea_set(HandleRef jarg1, double jarg2) {
    CSharp_tellalorTrackOptions_MarkerLoadMinArea_set(jarg1, jarg2);
  }

  public static double tellalorTrackOptions_MarkerLoadMinArea_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_MarkerLoadMinArea_get(jarg1);
  }

  /// <summary>
  /// Native parameter object handle, handled like IntrinsicParams_set.
  /// </summary>
  public static void tellalorTrackOptions_VidRegParams_set(HandleRef jarg1, HandleRef jarg2) {
    CSharp_tellalorTrackOptions_VidRegParams_set(jarg1, jarg2);
  }

  public static IntPtr tellalorTrackOptions_VidRegParams_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_VidRegParams_get(jarg1);
  }

  /// <summary>
  /// Native parameter object handle. The paired getter returns a raw IntPtr, the same as the other
  /// object-valued fields.
  /// </summary>
  public static void tellalorTrackOptions_FaceParams_set(HandleRef jarg1, HandleRef jarg2) {
    CSharp_tellalorTrackOptions_FaceParams_set(jarg1, jarg2);
  }

  public static IntPtr tellalorTrackOptions_FaceParams_get(HandleRef jarg1) {
    return CSharp_tellalorTrackOptions_FaceParams_get(jarg1);
  }
}

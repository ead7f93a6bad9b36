using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native tracker's options (reached as milpc.Options, which borrows the library's global
/// options). Only the members the app uses are bound.
/// </summary>
public class tellalorTrackOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorTrackOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tellalorTrackOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorTrackOptions() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorTrackOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Bit set of TRACKOPT_ENABLE_* flags (for example milpc.TRACKOPT_ENABLE_MIRROR).
  /// </summary>
  public int TrackOptions {
    set {
      milpcPINVOKE.tellalorTrackOptions_TrackOptions_set(swigCPtr, value);
    }
    get {
      int ret = milpcPINVOKE.tellalorTrackOptions_TrackOptions_get(swigCPtr);
      return ret;
    }
  }

  public double FilterRotWeight {
    set {
      milpcPINVOKE.tellalorTrackOptions_FilterRotWeight_set(swigCPtr, value);
    }
    get {
      double ret = milpcPINVOKE.tellalorTrackOptions_FilterRotWeight_get(swigCPtr);
      return ret;
    }
  }

  public double FilterTransWeight {
    set {
      milpcPINVOKE.tellalorTrackOptions_FilterTransWeight_set(swigCPtr, value);
    }
    get {
      double ret = milpcPINVOKE.tellalorTrackOptions_FilterTransWeight_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// The page marker images the tracker looks for; a page's index is its position here.
  /// </summary>
  public tellalorNFTBasedDB NFTBasedDB {
    get {
      IntPtr cPtr = milpcPINVOKE.tellalorTrackOptions_NFTBasedDB_get(swigCPtr);
      tellalorNFTBasedDB ret = (cPtr == IntPtr.Zero) ? null : new tellalorNFTBasedDB(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The card recognizer (word cards, encyclopedia cards); borrowed from these options.
  /// </summary>
  public tellalorRecognition Recognizer {
    get {
      IntPtr cPtr = milpcPINVOKE.tellalorTrackOptions_Recognizer_get(swigCPtr);
      tellalorRecognition ret = (cPtr == IntPtr.Zero) ? null : new tellalorRecognition(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// True for colour (drawn page) AR tracking.
  /// </summary>
  public bool IsColAR {
    set {
      milpcPINVOKE.tellalorTrackOptions_IsColAR_set(swigCPtr, value);
    }
    get {
      bool ret = milpcPINVOKE.tellalorTrackOptions_IsColAR_get(swigCPtr);
      return ret;
    }
  }

}

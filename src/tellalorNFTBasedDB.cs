using System;
using System.Runtime.InteropServices;

public class tellalorNFTBasedDB : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tellalorNFTBasedDB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public tellalorNFTBasedDB() : this(milpcPINVOKE.new_tellalorNFTBasedDB(), true) {
  }

  internal static HandleRef getCPtr(tellalorNFTBasedDB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tellalorNFTBasedDB() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_tellalorNFTBasedDB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool AddQR(string NFTPath, string QRID, bool IsAsset) {
    bool ret = milpcPINVOKE.tellalorNFTBasedDB_AddQR__SWIG_0(swigCPtr, NFTPath, QRID, IsAsset);
    // The native call records a failure instead of throwing across the boundary. This check turns
    // a pending failure into a managed exception before anything is returned, so ret is discarded
    // in that case.
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This shorter overload without IsAsset calls its own native entry point, so the IsAsset value
  /// used is whatever the native side chooses for that entry point.
  /// </summary>
  public bool AddQR(string NFTPath, string QRID) {
    bool ret = milpcPINVOKE.tellalorNFTBasedDB_AddQR__SWIG_1(swigCPtr, NFTPath, QRID);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddGPSDMS(string NFTPath, double LatD, double LatM, double LatS, LatDir Lat, double LonD, double LonM, double LonS, LonDir Lon, bool IsAsset) {
    // The hemisphere enums cross the boundary as plain ints, so their numeric values must match
    // what the native side expects.
    bool ret = milpcPINVOKE.tellalorNFTBasedDB_AddGPSDMS__SWIG_0(swigCPtr, NFTPath, LatD, LatM, LatS, (int)Lat, LonD, LonM, LonS, (int)Lon, IsAsset);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddGPSDMS(string NFTPath, double LatD, double LatM, double LatS, LatDir Lat, double LonD, double LonM, double LonS, LonDir Lon) {
    bool ret = milpcPINVOKE.tellalorNFTBasedDB_AddGPSDMS__SWIG_1(swigCPtr, NFTPath, LatD, LatM, LatS, (int)Lat, LonD, LonM, LonS, (int)Lon);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddGPSDD(string NFTPath, double LatDD, double LonDD, bool IsAsset) {
    bool ret = milpcPINVOKE.tellalorNFTBasedDB_AddGPSDD__SWIG_0(swigCPtr, NFTPath, LatDD, LonDD, IsAsset);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddGPSDD(string NFTPath, double LatDD, double LonDD) {
    bool ret = milpcPINVOKE.tellalorNFTBasedDB_AddGPSDD__SWIG_1(swigCPtr, NFTPath, LatDD, LonDD);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddNFT(string NFTPath, bool IsAsset) {
    bool ret = milpcPINVOKE.tellalorNFTBasedDB_AddNFT__SWIG_0(swigCPtr, NFTPath, IsAsset);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddNFT(string NFTPath) {
    bool ret = milpcPINVOKE.tellalorNFTBasedDB_AddNFT__SWIG_1(swigCPtr, NFTPath);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(int Idx) {
    bool ret = milpcPINVOKE.tellalorNFTBasedDB_Remove__SWIG_0(swigCPtr, Idx);
    return ret;
  }

  public bool Remove(string NFTPath) {
    bool ret = milpcPINVOKE.tellalorNFTBasedDB_Remove__SWIG_1(swigCPtr, NFTPath);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    milpcPINVOKE.tellalorNFTBasedDB_Clear(swigCPtr);
  }

  /// <summary>
  /// Sets the current position using the same degrees-minutes-seconds layout and enum-to-int casts
  /// as AddGPSDMS; SetGPSCurrDD takes decimal degrees instead.
  /// </summary>
  public void SetGPSCurrDMS(double LatD, double LatM, double LatS, LatDir Lat, double LonD, double LonM, double LonS, LonDir Lon) {
    milpcPINVOKE.tellalorNFTBasedDB_SetGPSCurrDMS(swigCPtr, LatD, LatM, LatS, (int)Lat, LonD, LonM, LonS, (int)Lon);
  }

  public void SetGPSCurrDD(double LatDD, double LonDD) {
    milpcPINVOKE.tellalorNFTBasedDB_SetGPSCurrDD(swigCPtr, LatDD, LonDD);
  }

  public void SetGPSLoadThresholds(double LoadThresh, double LoadDist) {
    milpcPINVOKE.tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_0(swigCPtr, LoadThresh, LoadDist);
  }

  /// <summary>
  /// The one-argument and zero-argument overloads each call their own native entry point, which
  /// leaves the omitted threshold values to the native side.
  /// </summary>
  public void SetGPSLoadThresholds(double LoadThresh) {
    milpcPINVOKE.tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_1(swigCPtr, LoadThresh);
  }

  public void SetGPSLoadThresholds() {
    milpcPINVOKE.tellalorNFTBasedDB_SetGPSLoadThresholds__SWIG_2(swigCPtr);
  }

}

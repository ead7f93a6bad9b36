using System;
using System.Runtime.InteropServices;

partial class milpcPINVOKE {

  /// <summary>
  /// Created on first use of this class, so the native argument checks are wired up before any
  /// other native call. Loading the class therefore loads the native library.
  /// </summary>
  static readonly SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Receives the native library's argument errors (for example a vector index out of range) and
  /// queues them as managed exceptions; the binding rethrows them after the call returns.
  /// </summary>
  protected class SWIGExceptionHelper {
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    // Static so the delegates stay alive for as long as native code may call them.
    static ExceptionArgumentDelegate argumentDelegate = SetPendingArgumentException;
    static ExceptionArgumentDelegate argumentNullDelegate = SetPendingArgumentNullException;
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = SetPendingArgumentOutOfRangeException;

    [DllImport("munnarpc", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_milpc")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_milpc(ExceptionArgumentDelegate argumentDelegate, ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName));
    }

    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_milpc(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// One queued native error per thread. Set is called from native callbacks during a call;
  /// Retrieve hands the error over and clears it. When an error is already queued, the first
  /// one is kept.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    static Exception pendingException;

    public static bool Pending {
      get { return pendingException != null; }
    }

    public static void Set(Exception e) {
      if (pendingException == null)
        pendingException = e;
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }
}

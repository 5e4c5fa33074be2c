/*
 * Declares the entry points of the native GLMetricProcessor library and links native argument
 * errors back to managed exceptions. The static constructor registers a callback; when native code
 * reports a null argument, the callback stores an ArgumentNullException in a per-thread slot that
 * callers can check with Pending and take with Retrieve after the native call returns.
 */
using System;
using System.Runtime.InteropServices;

class GLMetricProcessorPINVOKE {
  public delegate void ExceptionArgumentDelegate(string message, string paramName);

  // Kept in a static field so it is not collected while native code holds it.
  static ExceptionArgumentDelegate argumentNullDelegate = SetPendingArgumentNullException;

  [DllImport("GLMetricProcessor")]
  static extern void SWIGRegisterExceptionArgumentCallbacks_GLMetricProcessor(ExceptionArgumentDelegate argumentNullDelegate);

  static void SetPendingArgumentNullException(string message, string paramName) {
    SWIGPendingException.Set(new ArgumentNullException(paramName, message));
  }

  /// <summary>
  /// An explicit static constructor runs before the first use of any static member, so the callback
  /// is registered before any entry point here is called.
  /// </summary>
  static GLMetricProcessorPINVOKE() {
    SWIGRegisterExceptionArgumentCallbacks_GLMetricProcessor(argumentNullDelegate);
  }

  public class SWIGPendingException {
    /// <summary>
    /// Each thread keeps its own pending exception, so an error raised on one thread is never
    /// reported on another.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get { return pendingException != null; }
    }

    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Clears the slot while returning it, so the same exception cannot be raised twice.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Three creation overloads, taking no strings, two strings or one string, match the three
  /// GLMetricsProcessor constructors used in the tests.
  /// </summary>
  [DllImport("GLMetricProcessor")]
  public static extern IntPtr new_GLMetricsProcessor__SWIG_0();

  [DllImport("GLMetricProcessor")]
  public static extern IntPtr new_GLMetricsProcessor__SWIG_1(string jarg1, string jarg2);

  [DllImport("GLMetricProcessor")]
  public static extern IntPtr new_GLMetricsProcessor__SWIG_2(string jarg1);

  /// <summary>
  /// Takes the handle rather than a raw pointer, so the wrapper stays reachable until the native
  /// call ends.
  /// </summary>
  [DllImport("GLMetricProcessor")]
  public static extern void delete_GLMetricsProcessor(HandleRef jarg1);

  [DllImport("GLMetricProcessor")]
  public static extern IntPtr GLMetricsProcessor_FindGLTraceMetric(HandleRef jarg1, string jarg2);

  [DllImport("GLMetricProcessor")]
  public static extern void GLMetricsProcessor_SetCurrentGLCounterList(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GLMetricProcessor")]
  public static extern IntPtr GLMetricsProcessor_FindGLCounter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("GLMetricProcessor")]
  public static extern IntPtr new_GLHWCounter();

  [DllImport("GLMetricProcessor")]
  public static extern IntPtr new_GLCounterList();

  [DllImport("GLMetricProcessor")]
  public static extern void GLCounterList_Add(HandleRef jarg1, HandleRef jarg2);
}

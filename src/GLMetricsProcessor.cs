/*
 * Wraps a native metrics processor and forwards each call through GLMetricProcessorPINVOKE with
 * the stored handle. The public constructors create a native object that this wrapper owns, while
 * the lookup methods wrap returned pointers without ownership. After most native calls, an
 * exception recorded on the native side is rethrown here.
 */
using System;
using System.Runtime.InteropServices;

public class GLMetricsProcessor : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable while a native call
  /// uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native object; every public constructor passes true.
  /// </summary>
  protected bool swigCMemOwn;
  internal GLMetricsProcessor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(GLMetricsProcessor obj) {
    if (obj != null) return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }
  ~GLMetricsProcessor() {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object, but the handle is zeroed either way,
        // so a second Dispose from the finalizer does nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GLMetricProcessorPINVOKE.delete_GLMetricsProcessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public GLMetricsProcessor() : this(GLMetricProcessorPINVOKE.new_GLMetricsProcessor__SWIG_0(), true) {
  }

  public GLMetricsProcessor(string renderString, string targetType) : this(GLMetricProcessorPINVOKE.new_GLMetricsProcessor__SWIG_1(renderString, targetType), true) {
    if (GLMetricProcessorPINVOKE.SWIGPendingException.Pending) throw GLMetricProcessorPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLMetricsProcessor(string renderString) : this(GLMetricProcessorPINVOKE.new_GLMetricsProcessor__SWIG_2(renderString), true) {
    if (GLMetricProcessorPINVOKE.SWIGPendingException.Pending) throw GLMetricProcessorPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLMetric FindGLTraceMetric(string name) {
    IntPtr cPtr = GLMetricProcessorPINVOKE.GLMetricsProcessor_FindGLTraceMetric(swigCPtr, name);
    // The result is wrapped without ownership, so disposing it leaves native memory alone; a zero
    // pointer means no match and yields null.
    GLMetric ret = (cPtr == IntPtr.Zero) ? null : new GLMetric(cPtr, false);
    if (GLMetricProcessorPINVOKE.SWIGPendingException.Pending) throw GLMetricProcessorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCurrentGLCounterList(GLCounterList glCounterList) {
    GLMetricProcessorPINVOKE.GLMetricsProcessor_SetCurrentGLCounterList(swigCPtr, GLCounterList.getCPtr(glCounterList));
    if (GLMetricProcessorPINVOKE.SWIGPendingException.Pending) throw GLMetricProcessorPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLCounter FindGLCounter(GLHWCounter hwCounter) {
    IntPtr cPtr = GLMetricProcessorPINVOKE.GLMetricsProcessor_FindGLCounter(swigCPtr, GLHWCounter.getCPtr(hwCounter));
    return (cPtr == IntPtr.Zero) ? null : new GLCounter(cPtr, false);
  }
}

/*
 * Wraps a native hardware counter pointer; the public constructor creates a new one natively, and
 * getCPtr hands it to native calls.
 */
using System;
using System.Runtime.InteropServices;

public class GLHWCounter {
  private HandleRef swigCPtr;

  internal GLHWCounter(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GLHWCounter obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public GLHWCounter() : this(GLMetricProcessorPINVOKE.new_GLHWCounter(), true) {
  }
}

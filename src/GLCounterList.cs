/*
 * Wraps a natively allocated counter list in a HandleRef, which it creates through the interop
 * layer and forwards additions to.
 */
using System;
using System.Runtime.InteropServices;

public class GLCounterList {
  private HandleRef swigCPtr;

  internal GLCounterList(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GLCounterList obj) {
    // A null wrapper becomes a zero pointer, so native calls receive a null handle instead of
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public GLCounterList() : this(GLMetricProcessorPINVOKE.new_GLCounterList(), true) {
  }

  /// <summary>
  /// Gives the list a GL counter for the hardware counter.
  /// </summary>
  public void Add(GLHWCounter hwCounter) {
    GLMetricProcessorPINVOKE.GLCounterList_Add(swigCPtr, GLHWCounter.getCPtr(hwCounter));
  }
}

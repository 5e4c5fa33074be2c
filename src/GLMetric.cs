/*
 * Holds a native metric pointer in a HandleRef tied to this wrapper.
 */
using System;
using System.Runtime.InteropServices;

public class GLMetric {
  private HandleRef swigCPtr;

  internal GLMetric(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
}

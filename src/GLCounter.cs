/*
 * Holds a native counter pointer in a HandleRef tied to this wrapper.
 */
using System;
using System.Runtime.InteropServices;

public class GLCounter {
  private HandleRef swigCPtr;

  internal GLCounter(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
}

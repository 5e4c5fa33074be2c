/*
 * Holds an opaque pointer to the native GLMetricMathOps type and has no managed members; getCPtr
 * returns its handle, or a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_SDP__GLMetricMathOps {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SDP__GLMetricMathOps(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SDP__GLMetricMathOps() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SDP__GLMetricMathOps obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/*
 * Holds an opaque pointer to a native std::vector of GLHWBlock pointers and exposes no elements;
 * getCPtr returns the handle, or a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_SDP__GLHWBlock_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_SDP__GLHWBlock_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_SDP__GLHWBlock_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_SDP__GLHWBlock_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

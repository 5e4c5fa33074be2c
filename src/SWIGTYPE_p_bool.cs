/*
 * Holds an opaque pointer to a native bool with no accessors; getCPtr maps null to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_bool {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_bool() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

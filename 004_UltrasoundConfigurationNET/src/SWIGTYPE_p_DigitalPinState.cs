/*
 * Holds an opaque native pointer and has no members that use it. getCPtr hands the pointer to
 * interop calls and gives a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace UltrasoundConfiguration.NET {

public class SWIGTYPE_p_DigitalPinState {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_DigitalPinState(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_DigitalPinState() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_DigitalPinState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Wraps a native element delay that pairs an unsigned element id with a delay value as a double,
 * both readable and writable. SetDelay returns the native call's bool result, while SetElementId
 * returns nothing. Every call rethrows any exception recorded during it. The native object is
 * deleted on Dispose only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PritaTor.Instrumentation.NET {

public class IElementDelay : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IElementDelay(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IElementDelay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IElementDelay() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IElementDelay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetElementId() {
    uint ret = InstrumentationSWIGPINVOKE.IElementDelay_GetElementId(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetElementId(uint id) {
    // Both the id and its range are left to the native side; this side performs no validation.
    InstrumentationSWIGPINVOKE.IElementDelay_SetElementId(swigCPtr, id);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double GetDelay() {
    double ret = InstrumentationSWIGPINVOKE.IElementDelay_GetDelay(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetDelay(double delay) {
    // The bool is returned as given by the native call. Callers must check it, because a false
    // return does not throw on this side.
    bool ret = InstrumentationSWIGPINVOKE.IElementDelay_SetDelay(swigCPtr, delay);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

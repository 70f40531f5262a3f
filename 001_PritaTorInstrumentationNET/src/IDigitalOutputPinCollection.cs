/*
 * Wraps a native collection of digital output pins, exposing its count and index-based access.
 * Each returned pin is a new IDigitalOutputPin that owns its native object and needs its own
 * disposal. Disposal of the collection deletes native memory only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PritaTor.Instrumentation.NET {

public class IDigitalOutputPinCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitalOutputPinCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle, which lets other wrappers pass a missing collection to
  /// native calls.
  /// </summary>
  internal static HandleRef getCPtr(IDigitalOutputPinCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitalOutputPinCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDigitalOutputPinCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.IDigitalOutputPinCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalOutputPin GetPin(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitalOutputPinCollection_GetPin(swigCPtr, index);
    // A zero pointer gives null. Otherwise ownership passes to the new wrapper before the
    // pending-exception check, which may still throw.
    IDigitalOutputPin ret = (cPtr == IntPtr.Zero) ? null : new IDigitalOutputPin(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

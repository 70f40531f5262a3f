/*
 * Wraps a native collection of digital input pins, exposing its count and index-based access. Each
 * pin returned is a fresh IDigitalInputPin that owns its native object, so callers should dispose
 * it independently of the collection. The collection itself is deleted on Dispose only if this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PritaTor.Instrumentation.NET {

public class IDigitalInputPinCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitalInputPinCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls that receive this collection as an
  /// argument get a null pointer instead of a .NET exception.
  /// </summary>
  internal static HandleRef getCPtr(IDigitalInputPinCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitalInputPinCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDigitalInputPinCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.IDigitalInputPinCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalInputPin GetPin(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitalInputPinCollection_GetPin(swigCPtr, index);
    // Two calls with the same index give two separate owning wrappers, and each deletes its own
    // returned native object when disposed.
    IDigitalInputPin ret = (cPtr == IntPtr.Zero) ? null : new IDigitalInputPin(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

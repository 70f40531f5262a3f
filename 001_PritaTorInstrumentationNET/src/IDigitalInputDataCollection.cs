/*
 * Wraps a native collection of digital input data behind a handle so .NET code can read how many
 * items it holds and fetch one by index. Every non-null item comes back as a new wrapper that owns
 * its own native object. Disposal deletes the native collection only when this wrapper was created
 * as its owner.
 */
using System;
using System.Runtime.InteropServices;

namespace PritaTor.Instrumentation.NET {

public class IDigitalInputDataCollection : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the delete, and the handle
  /// is then zeroed, so only the first Dispose or finalizer run deletes it.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IDigitalInputDataCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDigitalInputDataCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitalInputDataCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDigitalInputDataCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.IDigitalInputDataCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalInputData Get(uint arg0) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitalInputDataCollection_Get(swigCPtr, arg0);
    // A zero native pointer becomes null. Otherwise an owning wrapper is built before the
    // pending-exception check, so if that check throws, the new wrapper is left for its finalizer
    // to release.
    IDigitalInputData ret = (cPtr == IntPtr.Zero) ? null : new IDigitalInputData(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

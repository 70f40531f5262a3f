/*
 * Exposes a native collection of gates by count, index and name, each query passing the stored
 * pointer to InstrumentationSWIGPINVOKE and rethrowing any pending native exception. Every gate
 * returned is a new IGate that owns its native object, while the collection itself is deleted on
 * Dispose only when it was created as owner.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IGateCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IGateCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGateCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGateCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IGateCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.IGateCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IGate GetGate(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IGateCollection_GetGate(swigCPtr, index);
    // A zero pointer becomes null; otherwise the IGate is marked as owner, so each call yields a
    // separate wrapper to dispose.
    IGate ret = (cPtr == IntPtr.Zero) ? null : new IGate(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IGate FindByName(string name) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IGateCollection_FindByName(swigCPtr, name);
    // Same rule as GetGate: null when the native lookup returns a zero pointer.
    IGate ret = (cPtr == IntPtr.Zero) ? null : new IGate(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

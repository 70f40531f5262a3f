/*
 * Wraps a mutable native list of beam formations. GetCount and GetBeamFormation read it by index,
 * Add hands the native side the pointer held by an IBeamFormation wrapper, and Remove drops an
 * entry by index. Each read returns a new owning wrapper or null. Every call rethrows any
 * exception left pending natively.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IBeamFormationCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IBeamFormationCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBeamFormationCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBeamFormationCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IBeamFormationCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.IBeamFormationCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormation GetBeamFormation(uint index) {
    // The index is forwarded without a bound check. The result is a fresh owning wrapper, or null.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamFormationCollection_GetBeamFormation(swigCPtr, index);
    IBeamFormation ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormation(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Add(IBeamFormation beamFormation) {
    // Only the raw pointer is passed. The argument wrapper keeps its own ownership flag, and a
    // null argument becomes a zero handle through getCPtr.
    InstrumentationSWIGPINVOKE.IBeamFormationCollection_Add(swigCPtr, IBeamFormation.getCPtr(beamFormation));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Remove(uint index) {
    // No bound check is made here. Re-read GetCount after removing, because any count read earlier
    // may no longer hold.
    InstrumentationSWIGPINVOKE.IBeamFormationCollection_Remove(swigCPtr, index);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

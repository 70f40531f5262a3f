/*
 * Wraps a native firing beam, giving access to its beam and to an unsigned firing order that can
 * be read and written. GetBeam returns null for a zero pointer, or otherwise a new IBeam that owns
 * its native object and needs its own disposal. Each native call rethrows any exception recorded
 * during it. The firing beam itself is deleted on Dispose only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PritaTor.Instrumentation.NET {

public class IFiringBeam : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IFiringBeam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFiringBeam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFiringBeam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IFiringBeam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IBeam GetBeam() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IFiringBeam_GetBeam(swigCPtr);
    // Repeated calls build separate owning wrappers, and disposing one deletes the native beam
    // object that call returned.
    IBeam ret = (cPtr == IntPtr.Zero) ? null : new IBeam(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetFiringOrder() {
    uint ret = InstrumentationSWIGPINVOKE.IFiringBeam_GetFiringOrder(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetFiringOrder(uint firingOrder) {
    // The order is passed unchecked. Any rule about duplicate or out-of-range values lives in
    // native code and surfaces here as an exception.
    InstrumentationSWIGPINVOKE.IFiringBeam_SetFiringOrder(swigCPtr, firingOrder);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

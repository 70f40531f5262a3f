/*
 * Wraps one native firing-beam entry: it reads the beam the entry refers to and reads or sets its
 * unsigned firing order. Each call forwards swigCPtr to UltrasoundConfigurationSWIGPINVOKE and
 * throws any exception the native side left pending.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IFiringBeam : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IFiringBeam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    // HandleRef ties the wrapper to the pointer, so the wrapper cannot be collected, and its
    // finalizer cannot delete the native object, while a P/Invoke call that uses it is still
    // running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFiringBeam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFiringBeam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IFiringBeam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IBeam GetBeam() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IFiringBeam_GetBeam(swigCPtr);
    // A zero pointer gives null; otherwise the new IBeam is flagged to delete its native object
    // when it is disposed.
    IBeam ret = (cPtr == IntPtr.Zero) ? null : new IBeam(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetFiringOrder() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IFiringBeam_GetFiringOrder(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetFiringOrder(uint firingOrder) {
    UltrasoundConfigurationSWIGPINVOKE.IFiringBeam_SetFiringOrder(swigCPtr, firingOrder);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

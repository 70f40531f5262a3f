/*
 * Gives indexed access to a native collection of digital input pins. GetCount and GetPin forward
 * to P/Invoke calls on the held pointer and rethrow any pending native exception. GetPin returns a
 * new owning IDigitalInputPin on each call, or null for a zero pointer. Dispose frees the
 * collection itself only when this wrapper owns it.
 */
namespace UltrasoundConfiguration.NET {
using System;
using System.Runtime.InteropServices;

public class IDigitalInputPinCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitalInputPinCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDigitalInputPinCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitalInputPinCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IDigitalInputPinCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock whether or not anything was freed, so the finalizer does not run
      // after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    // Returned as a uint, so an empty collection reads as 0.
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IDigitalInputPinCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalInputPin GetPin(uint index) {
    // Each call builds a separate wrapper, so fetching the same index twice yields two owning
    // wrappers, one for each pointer returned.
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDigitalInputPinCollection_GetPin(swigCPtr, index);
    IDigitalInputPin ret = (cPtr == IntPtr.Zero) ? null : new IDigitalInputPin(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

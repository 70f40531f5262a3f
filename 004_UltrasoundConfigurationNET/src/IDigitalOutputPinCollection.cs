/*
 * Lists the native digital output pins by count and index, mirroring the input-pin collection.
 * Each call passes the held pointer to the native layer and then rethrows any pending native
 * exception. GetPin hands out a new owning IDigitalOutputPin, or null when the native side returns
 * a zero pointer. Dispose releases the collection itself only if this wrapper owns it.
 */
namespace UltrasoundConfiguration.NET {
using System;
using System.Runtime.InteropServices;

public class IDigitalOutputPinCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitalOutputPinCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDigitalOutputPinCollection obj) {
    // Internal helper for passing this collection into another native call; null maps to a zero
    // handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitalOutputPinCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IDigitalOutputPinCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IDigitalOutputPinCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalOutputPin GetPin(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDigitalOutputPinCollection_GetPin(swigCPtr, index);
    // Ownership true: disposing or finalizing the returned pin deletes its native object,
    // independently of this collection wrapper.
    IDigitalOutputPin ret = (cPtr == IntPtr.Zero) ? null : new IDigitalOutputPin(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

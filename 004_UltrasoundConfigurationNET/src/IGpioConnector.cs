/*
 * Wraps a native GPIO connector and returns its name and its digital output and input pin
 * collections. Each accessor passes the handle to UltrasoundConfigurationSWIGPINVOKE and
 * afterwards rethrows any pending native exception. Collections come back in wrappers built with
 * ownership set, so each call yields a separate wrapper object.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IGpioConnector : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IGpioConnector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGpioConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGpioConnector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IGpioConnector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetName() {
    // PtrToStringUni copies a null-terminated UTF-16 string from the native pointer and yields
    // null when that pointer is zero.
    string ret = Marshal.PtrToStringUni(UltrasoundConfigurationSWIGPINVOKE.IGpioConnector_GetName(swigCPtr));
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalOutputPinCollection GetDigitalOutputPinCollection() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IGpioConnector_GetDigitalOutputPinCollection(swigCPtr);
    // A zero pointer yields null instead of a wrapper, and the wrapper is built before the
    // pending-exception check.
    IDigitalOutputPinCollection ret = (cPtr == IntPtr.Zero) ? null : new IDigitalOutputPinCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalInputPinCollection GetDigitalInputPinCollection() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IGpioConnector_GetDigitalInputPinCollection(swigCPtr);
    IDigitalInputPinCollection ret = (cPtr == IntPtr.Zero) ? null : new IDigitalInputPinCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

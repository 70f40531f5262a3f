/*
 * Wraps a native record of one digital input: the serial number of the device it came from, the
 * pin id, the pin state and the connector name. Each getter is one native call plus the
 * pending-exception rethrow. Disposal follows the same owned-handle rule as the other wrappers.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IDigitalInputData : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitalInputData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDigitalInputData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitalInputData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDigitalInputData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetDeviceSerialNumber() {
    string ret = InstrumentationSWIGPINVOKE.IDigitalInputData_GetDeviceSerialNumber(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetPinId() {
    // The pin id is returned as the native int, with no range check here.
    int ret = InstrumentationSWIGPINVOKE.IDigitalInputData_GetPinId(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DigitalPinState GetState() {
    // The native int is cast to DigitalPinState without a range check, so values with no name pass
    // through unchanged.
    DigitalPinState ret = (DigitalPinState)InstrumentationSWIGPINVOKE.IDigitalInputData_GetState(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetConnectorName() {
    // The connector name is read from a raw pointer as UTF-16 through Marshal.PtrToStringUni, and
    // a zero pointer gives null. GetDeviceSerialNumber instead takes its string directly from the
    // P/Invoke call.
    string ret = Marshal.PtrToStringUni(InstrumentationSWIGPINVOKE.IDigitalInputData_GetConnectorName(swigCPtr));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native connector, giving its name and its digital output and input pin collections
 * through InstrumentationSWIGPINVOKE calls that pass the stored pointer and then rethrow any
 * pending native exception. Each collection getter returns a new owning wrapper, or null for a
 * zero pointer, and Dispose deletes the native connector only when this wrapper owns it.
 */
namespace PritaTor.Instrumentation.NET {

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
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IGpioConnector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetName() {
    // The native call returns a pointer to a UTF-16 string, which Marshal.PtrToStringUni copies
    // into a managed string; a zero pointer gives null.
    string ret = Marshal.PtrToStringUni(InstrumentationSWIGPINVOKE.IGpioConnector_GetName(swigCPtr));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalOutputPinCollection GetDigitalOutputPinCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IGpioConnector_GetDigitalOutputPinCollection(swigCPtr);
    // The wrapper is created as owner, so each call yields a separate object whose Dispose deletes
    // the native collection it received.
    IDigitalOutputPinCollection ret = (cPtr == IntPtr.Zero) ? null : new IDigitalOutputPinCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalInputPinCollection GetDigitalInputPinCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IGpioConnector_GetDigitalInputPinCollection(swigCPtr);
    IDigitalInputPinCollection ret = (cPtr == IntPtr.Zero) ? null : new IDigitalInputPinCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native digital output pin, giving read access to its id and read and write access to its
 * DigitalPinState. The state crosses the native boundary as a plain int in both directions. Any
 * exception recorded during a native call is thrown right after it returns. The native pin is
 * deleted on Dispose only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PritaTor.Instrumentation.NET {

public class IDigitalOutputPin : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitalOutputPin(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDigitalOutputPin obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitalOutputPin() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDigitalOutputPin(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int GetPinId() {
    int ret = InstrumentationSWIGPINVOKE.IDigitalOutputPin_GetPinId(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DigitalPinState GetState() {
    int ret = InstrumentationSWIGPINVOKE.IDigitalOutputPin_GetState(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast to DigitalPinState unchecked, so an out-of-range native value still reaches
    // the caller as that number.
    return (DigitalPinState)ret;
  }

  public virtual void SetState(DigitalPinState state) {
    // The enum is sent as its underlying int, so any int cast to DigitalPinState passes through
    // unchecked on this side.
    InstrumentationSWIGPINVOKE.IDigitalOutputPin_SetState(swigCPtr, (int)state);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

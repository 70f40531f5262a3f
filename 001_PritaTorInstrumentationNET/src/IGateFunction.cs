/*
 * Wraps a native gate-function object behind a handle and exposes its event and amplitude types as
 * enums. Each query passes the stored handle and rethrows any exception the interop layer left
 * pending. Dispose or the finalizer frees the native object only if this wrapper owns it.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IGateFunction : IDisposable {
  internal IGateFunction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGateFunction obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGateFunction() {
    Dispose();
  }

  public enum EventType {
    Peak = 0,
    Crossing = 1
  }

  public enum AmplitudeType {
    FirstPeak = 0,
    SecondPeak = 1,
    MaximumPeak = 2,
    LastPeak = 3
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // Cleared before the delete call so a second Dispose cannot free the object again.
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IGateFunction(swigCPtr);
        }
        // A zeroed handle makes later Dispose calls skip this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IGateFunction.EventType GetEventType() {
    int ret = InstrumentationSWIGPINVOKE.IGateFunction_GetEventType(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The cast does no range check, so a native value such as 5 becomes an unnamed enum value.
    return (IGateFunction.EventType)ret;
  }

  public virtual IGateFunction.AmplitudeType GetAmplitudeType() {
    int ret = InstrumentationSWIGPINVOKE.IGateFunction_GetAmplitudeType(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (IGateFunction.AmplitudeType)ret;
  }

  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;
}

}

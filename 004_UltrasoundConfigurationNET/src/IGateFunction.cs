/*
 * Wraps a native gate-function object with read-only access to its event type and amplitude type.
 * Both getters cast the native int to a nested enum and rethrow any exception the native call left
 * pending in UltrasoundConfigurationSWIGPINVOKE. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IGateFunction : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IGateFunction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGateFunction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGateFunction() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IGateFunction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No explicit values, so Peak is 0 and Crossing is 1; the cast in GetEventType depends on the
  /// native side using the same numbering.
  /// </summary>
  public enum EventType {
    Peak,
    Crossing
  }

  public enum AmplitudeType {
    FirstPeak,
    SecondPeak,
    MaximumPeak,
    LastPeak
  }

  public virtual IGateFunction.EventType GetEventType() {
    IGateFunction.EventType ret = (IGateFunction.EventType)UltrasoundConfigurationSWIGPINVOKE.IGateFunction_GetEventType(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IGateFunction.AmplitudeType GetAmplitudeType() {
    IGateFunction.AmplitudeType ret = (IGateFunction.AmplitudeType)UltrasoundConfigurationSWIGPINVOKE.IGateFunction_GetAmplitudeType(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native digital input pin so callers can read its id and state and read or change its
 * numeric pin action. The static uint fields at the end of the class hold action values read from
 * native getters and share the uint type that GetPinAction and SetPinAction use. Each member call
 * goes through InstrumentationSWIGPINVOKE and rethrows any exception recorded during that call.
 * Disposal deletes the native pin only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PritaTor.Instrumentation.NET {

public class IDigitalInputPin : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitalInputPin(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDigitalInputPin obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitalInputPin() {
    Dispose();
  }

  /// <summary>
  /// The lock on this instance keeps an explicit Dispose and the finalizer from both reaching the
  /// delete. Once the handle is zero, repeat calls skip straight to suppressing finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDigitalInputPin(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int GetPinId() {
    int ret = InstrumentationSWIGPINVOKE.IDigitalInputPin_GetPinId(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DigitalPinState GetState() {
    int ret = InstrumentationSWIGPINVOKE.IDigitalInputPin_GetState(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A C# enum cast does not validate, so a native int with no matching DigitalPinState member is
    // returned as that raw number.
    return (DigitalPinState)ret;
  }

  public virtual uint GetPinAction() {
    uint ret = InstrumentationSWIGPINVOKE.IDigitalInputPin_GetPinAction(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPinAction(uint action) {
    InstrumentationSWIGPINVOKE.IDigitalInputPin_SetPinAction(swigCPtr, action);
    // The pending-exception check comes after the native call, so a failed set surfaces here as an
    // exception rather than being silently lost.
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These are static readonly fields, so each value is fetched from its native getter once, during
  /// type initialization, and not on every read.
  /// </summary>
  public static readonly uint None = InstrumentationSWIGPINVOKE.IDigitalInputPin_None_get();
  public static readonly uint ExternalPace = InstrumentationSWIGPINVOKE.IDigitalInputPin_ExternalPace_get();
  public static readonly uint PresetEncoder1 = InstrumentationSWIGPINVOKE.IDigitalInputPin_PresetEncoder1_get();
  public static readonly uint PresetEncoder2 = InstrumentationSWIGPINVOKE.IDigitalInputPin_PresetEncoder2_get();
  public static readonly uint EnableFiring = InstrumentationSWIGPINVOKE.IDigitalInputPin_EnableFiring_get();
}

}

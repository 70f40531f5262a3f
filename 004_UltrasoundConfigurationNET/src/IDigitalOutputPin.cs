/*
 * Wraps one native digital output pin, reading its id and state and writing a new state. State
 * values travel as opaque pointer wrappers: GetState wraps whatever pointer the native getter
 * returns, and SetState hands back the pointer inside the given wrapper. After each native call, a
 * pending native exception is rethrown as a .NET exception. Disposal deletes the native pin once,
 * and only when this wrapper owns it.
 */
namespace UltrasoundConfiguration.NET {
using System;
using System.Runtime.InteropServices;

public class IDigitalOutputPin : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  /// <summary>
  /// IDigitalOutputPinCollection.GetPin passes true here, which makes the caller of GetPin
  /// responsible for disposal.
  /// </summary>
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IDigitalOutputPin(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int GetPinId() {
    int ret = UltrasoundConfigurationSWIGPINVOKE.IDigitalOutputPin_GetPinId(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_DigitalPinState GetState() {
    // No zero-pointer check: the native result is always wrapped, never turned into null.
    SWIGTYPE_p_DigitalPinState ret = new SWIGTYPE_p_DigitalPinState(UltrasoundConfigurationSWIGPINVOKE.IDigitalOutputPin_GetState(swigCPtr), true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetState(SWIGTYPE_p_DigitalPinState state) {
    // The state's raw pointer comes from that type's own getCPtr, just as this class exposes its
    // pointer through getCPtr.
    UltrasoundConfigurationSWIGPINVOKE.IDigitalOutputPin_SetState(swigCPtr, SWIGTYPE_p_DigitalPinState.getCPtr(state));
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

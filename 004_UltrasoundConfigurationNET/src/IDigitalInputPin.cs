/*
 * Exposes one native digital input pin to .NET: its id, its current state and a pin action stored
 * as an unsigned code. Each accessor forwards the held native pointer to a P/Invoke entry point
 * and throws if the native layer recorded an exception. Five named action codes are read from the
 * native library when the type is initialized, rather than being fixed in C#. Dispose and the
 * finalizer share one path, which frees the native pin only while this wrapper owns it.
 */
namespace UltrasoundConfiguration.NET {
using System;
using System.Runtime.InteropServices;

public class IDigitalInputPin : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native pin; IDigitalInputPinCollection.GetPin
  /// passes true.
  /// </summary>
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

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IDigitalInputPin(swigCPtr);
        }
        // Zeroed even for non-owning wrappers, so a second Dispose finds a zero handle and goes
        // straight to SuppressFinalize.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int GetPinId() {
    int ret = UltrasoundConfigurationSWIGPINVOKE.IDigitalInputPin_GetPinId(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_DigitalPinState GetState() {
    // Unlike the object getters, there is no zero-pointer check here: the returned pointer is
    // always wrapped, with true as the second argument.
    SWIGTYPE_p_DigitalPinState ret = new SWIGTYPE_p_DigitalPinState(UltrasoundConfigurationSWIGPINVOKE.IDigitalInputPin_GetState(swigCPtr), true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetPinAction() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IDigitalInputPin_GetPinAction(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes any uint; nothing here limits it to the named codes below.
  /// </summary>
  public virtual void SetPinAction(uint action) {
    UltrasoundConfigurationSWIGPINVOKE.IDigitalInputPin_SetPinAction(swigCPtr, action);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each code is a uint like GetPinAction's result and SetPinAction's argument, so it can be
  /// compared with or passed to them. The numeric values come from the native side, read once
  /// during type initialization rather than on each access.
  /// </summary>
  public static readonly uint None = UltrasoundConfigurationSWIGPINVOKE.IDigitalInputPin_None_get();
  public static readonly uint ExternalPace = UltrasoundConfigurationSWIGPINVOKE.IDigitalInputPin_ExternalPace_get();
  public static readonly uint PresetEncoder1 = UltrasoundConfigurationSWIGPINVOKE.IDigitalInputPin_PresetEncoder1_get();
  public static readonly uint PresetEncoder2 = UltrasoundConfigurationSWIGPINVOKE.IDigitalInputPin_PresetEncoder2_get();
  public static readonly uint EnableFiring = UltrasoundConfigurationSWIGPINVOKE.IDigitalInputPin_EnableFiring_get();
}

}

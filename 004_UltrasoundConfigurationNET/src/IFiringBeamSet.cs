/*
 * Reads one native firing-beam set: the beam set it fires, the pulser and receiver connectors with
 * their pin numbers, and its firing beams by index. Nothing here changes the set. Each getter
 * forwards swigCPtr to UltrasoundConfigurationSWIGPINVOKE, wraps any returned pointer in a new
 * owning wrapper or returns null for zero, and throws a pending native exception before returning.
 * GetFiringBeamCount pairs with GetFiringBeam for walking the beams by index.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IFiringBeamSet : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IFiringBeamSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFiringBeamSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFiringBeamSet() {
    Dispose();
  }

  /// <summary>
  /// Dispose clears swigCPtr even when this wrapper does not own the native object, so any later
  /// call passes a zero handle.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IFiringBeamSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IBeamSet GetBeamSet() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSet_GetBeamSet(swigCPtr);
    IBeamSet ret = (cPtr == IntPtr.Zero) ? null : new IBeamSet(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnector GetPulserConnector() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSet_GetPulserConnector(swigCPtr);
    // The pulser and receiver connectors come back as separate wrappers from separate calls, and
    // each wrapper is flagged as owner.
    IConnector ret = (cPtr == IntPtr.Zero) ? null : new IConnector(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pin numbers are plain uints, read separately from the connector they go with.
  /// </summary>
  public virtual uint GetPulserPin() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSet_GetPulserPin(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnector GetReceiverConnector() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSet_GetReceiverConnector(swigCPtr);
    IConnector ret = (cPtr == IntPtr.Zero) ? null : new IConnector(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetReceiverPin() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSet_GetReceiverPin(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetFiringBeamCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSet_GetFiringBeamCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no bounds check in C#; the index goes straight to the native call, and a zero pointer
  /// comes back as null.
  /// </summary>
  public virtual IFiringBeam GetFiringBeam(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSet_GetFiringBeam(swigCPtr, index);
    IFiringBeam ret = (cPtr == IntPtr.Zero) ? null : new IFiringBeam(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

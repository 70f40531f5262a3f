/*
 * Wraps a native beam-formation object that exposes two element-delay collections, one for pulsing
 * and one for receiving, through separate native calls of the same shape. Each returns a new
 * wrapper that owns its pointer, or null for a zero pointer, after the pending-exception check.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IBeamFormation : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; the flag is cleared first, so only one delete
  /// happens.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IBeamFormation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBeamFormation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBeamFormation() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IBeamFormation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IElementDelayCollection GetPulserDelayCollection() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamFormation_GetPulserDelayCollection(swigCPtr);
    IElementDelayCollection ret = (cPtr == IntPtr.Zero) ? null : new IElementDelayCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IElementDelayCollection GetReceiverDelayCollection() {
    // Separate from the pulser collection: the two calls return distinct wrappers, and each must
    // be disposed on its own.
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamFormation_GetReceiverDelayCollection(swigCPtr);
    IElementDelayCollection ret = (cPtr == IntPtr.Zero) ? null : new IElementDelayCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

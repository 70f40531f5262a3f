/*
 * Wraps a native collection of beam formations behind a handle and forwards count, indexed lookup,
 * add and remove to UltrasoundConfigurationSWIGPINVOKE. Each call passes swigCPtr, then checks
 * SWIGPendingException, so an error raised in native code is thrown here instead of coming back as
 * a return value. Dispose and the finalizer share one path, and it deletes the native collection
 * only when this wrapper owns it.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IBeamFormationCollection : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native collection. Dispose clears it before deleting,
  /// so a second Dispose or the finalizer cannot delete the same object twice.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IBeamFormationCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBeamFormationCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBeamFormationCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IBeamFormationCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IBeamFormationCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormation GetBeamFormation(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamFormationCollection_GetBeamFormation(swigCPtr, index);
    // A zero pointer gives null. Any other pointer gets a new wrapper marked as owner (true), and
    // each call builds a separate one.
    IBeamFormation ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormation(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Add(IBeamFormation beamFormation) {
    UltrasoundConfigurationSWIGPINVOKE.IBeamFormationCollection_Add(swigCPtr, IBeamFormation.getCPtr(beamFormation));
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Remove(uint index) {
    UltrasoundConfigurationSWIGPINVOKE.IBeamFormationCollection_Remove(swigCPtr, index);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Manages a native list of gates: GetCount and GetGate read it, Add creates a gate and returns it,
 * and Remove takes no argument, so the native call decides which gate is removed. Each method
 * forwards swigCPtr to UltrasoundConfigurationSWIGPINVOKE and throws any exception the native side
 * left pending.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IGateCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IGateCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGateCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGateCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IGateCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IGateCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new IGate flagged as owner, so two calls for the same index give two
  /// wrappers that each must be disposed; a zero pointer gives null.
  /// </summary>
  public virtual IGate GetGate(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IGateCollection_GetGate(swigCPtr, index);
    IGate ret = (cPtr == IntPtr.Zero) ? null : new IGate(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new gate comes back wrapped, so callers can configure it right away with the IGate
  /// setters.
  /// </summary>
  public virtual IGate Add() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IGateCollection_Add(swigCPtr);
    IGate ret = (cPtr == IntPtr.Zero) ? null : new IGate(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Remove() {
    UltrasoundConfigurationSWIGPINVOKE.IGateCollection_Remove(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

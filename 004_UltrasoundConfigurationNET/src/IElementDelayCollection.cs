/*
 * Offers read-only indexed access to a native set of element delays: a count, plus lookup by
 * index. There is no add or remove here, unlike IDigitalBandPassFilterCollection. Lookups return a
 * new owning IElementDelay on each call, or null for a zero pointer. Every native call is followed
 * by a check that rethrows a pending native exception.
 */
namespace UltrasoundConfiguration.NET {
using System;
using System.Runtime.InteropServices;

public class IElementDelayCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IElementDelayCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IElementDelayCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IElementDelayCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IElementDelayCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    // An empty set reads as 0; the uint type rules out negative counts.
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IElementDelayCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IElementDelay GetElementDelay(uint index) {
    // Changes made through the returned IElementDelay setters go to the native entry that this
    // pointer refers to.
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IElementDelayCollection_GetElementDelay(swigCPtr, index);
    IElementDelay ret = (cPtr == IntPtr.Zero) ? null : new IElementDelay(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

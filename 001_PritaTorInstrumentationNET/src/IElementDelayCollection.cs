/*
 * Wraps a native collection of element delays, exposing its count and index-based access. Each
 * returned IElementDelay is a new wrapper owning its native object, so edits made through it and
 * its disposal are separate from the collection wrapper. The collection is deleted on Dispose only
 * if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PritaTor.Instrumentation.NET {

public class IElementDelayCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IElementDelayCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing collection reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(IElementDelayCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IElementDelayCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IElementDelayCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.IElementDelayCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IElementDelay GetElementDelay(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IElementDelayCollection_GetElementDelay(swigCPtr, index);
    // A zero pointer yields null. The owning wrapper is built before the exception check, so if
    // the check throws, the finalizer frees it.
    IElementDelay ret = (cPtr == IntPtr.Zero) ? null : new IElementDelay(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

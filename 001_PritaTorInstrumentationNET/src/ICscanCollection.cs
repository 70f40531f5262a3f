/*
 * Counts and indexes the C-scans of a native collection, wrapping each result in a new owning
 * ICscan or returning null for a zero pointer. Any pending native error is rethrown after each
 * call.
 */
namespace PritaTor.Instrumentation.NET {
using System;
using System.Runtime.InteropServices;

public class ICscanCollection : IDisposable {
  /// <summary>
  /// Collection handle, zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when Dispose must delete the native collection.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ICscanCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICscanCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICscanCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes disposal with the finalizer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ICscanCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.ICscanCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICscan GetCscan(uint index) {
    // The index is not checked against GetCount here. An out-of-range result shows up only as a
    // native exception or a null.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ICscanCollection_GetCscan(swigCPtr, index);
    ICscan ret = (cPtr == IntPtr.Zero) ? null : new ICscan(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Gives indexed access to a native list of digital band-pass filters. GetCount gives the size, and
 * GetDigitalBandPassFilter wraps one entry by uint index. Both forward swigCPtr to
 * InstrumentationSWIGPINVOKE and rethrow any pending native exception.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IDigitalBandPassFilterCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitalBandPassFilterCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDigitalBandPassFilterCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitalBandPassFilterCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDigitalBandPassFilterCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    // Iterate indexes from 0 while below this count; because the count is unsigned, the loop does
    // nothing when the count is 0.
    uint ret = InstrumentationSWIGPINVOKE.IDigitalBandPassFilterCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalBandPassFilter GetDigitalBandPassFilter(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitalBandPassFilterCollection_GetDigitalBandPassFilter(swigCPtr, index);
    // Each element wrapper is created as owning, so its Dispose calls
    // delete_IDigitalBandPassFilter for that pointer. A zero pointer gives null.
    IDigitalBandPassFilter ret = (cPtr == IntPtr.Zero) ? null : new IDigitalBandPassFilter(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

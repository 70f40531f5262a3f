/*
 * Gives indexed access to a native list of encoder readings: GetCount gives the size and
 * GetEncoderData wraps one element. The owned handle is released once, in Dispose.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IEncoderDataCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IEncoderDataCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEncoderDataCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IEncoderDataCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means this wrapper is already disposed, so the body is skipped and only
      // finalization is suppressed.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IEncoderDataCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.IEncoderDataCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IEncoderData GetEncoderData(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IEncoderDataCollection_GetEncoderData(swigCPtr, index);
    // Each non-zero pointer gets a fresh owning wrapper, so every IEncoderData returned needs its
    // own Dispose. A zero pointer returns null.
    IEncoderData ret = (cPtr == IntPtr.Zero) ? null : new IEncoderData(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

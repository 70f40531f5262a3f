/*
 * Gives indexed access to a native list of encoders: GetCount reports the size and GetEncoder
 * wraps the element at an index. Disposal uses the same owned-handle pattern as the other
 * wrappers.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IEncoderCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IEncoderCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEncoderCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IEncoderCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IEncoderCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    // The count is read from native code on every call and not cached in the wrapper.
    uint ret = InstrumentationSWIGPINVOKE.IEncoderCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IEncoder GetEncoder(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IEncoderCollection_GetEncoder(swigCPtr, index);
    // A zero pointer becomes null. Otherwise each call builds a new wrapper marked as owner, so
    // disposing or finalizing that wrapper deletes its native object.
    IEncoder ret = (cPtr == IntPtr.Zero) ? null : new IEncoder(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Gives indexed access to a native list of firmware packages, the kind returned by
 * IFirmwarePackageScanner.GetFirmwarePackageCollection. GetCount gives the size and
 * GetFirmwarePackage wraps one entry.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IFirmwarePackageCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IFirmwarePackageCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFirmwarePackageCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFirmwarePackageCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means Dispose has already run or the wrapper was built from a zero pointer,
      // so nothing is deleted.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IFirmwarePackageCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.IFirmwarePackageCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IFirmwarePackage GetFirmwarePackage(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IFirmwarePackageCollection_GetFirmwarePackage(swigCPtr, index);
    // Every call creates a new owning IFirmwarePackage, so asking twice for one index yields two
    // separate wrappers, each needing its own Dispose.
    IFirmwarePackage ret = (cPtr == IntPtr.Zero) ? null : new IFirmwarePackage(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

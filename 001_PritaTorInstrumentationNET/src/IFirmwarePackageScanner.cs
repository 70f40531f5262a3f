/*
 * Lists firmware packages. The static GetFirmwarePackageCollection needs no scanner instance and
 * returns an owning collection wrapper, while the public constructor creates a native scanner that
 * this wrapper owns.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IFirmwarePackageScanner : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IFirmwarePackageScanner(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFirmwarePackageScanner obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFirmwarePackageScanner() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IFirmwarePackageScanner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static IFirmwarePackageCollection GetFirmwarePackageCollection() {
    // The method is static, so no handle is passed. A zero pointer returns null instead of a
    // collection.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IFirmwarePackageScanner_GetFirmwarePackageCollection();
    IFirmwarePackageCollection ret = (cPtr == IntPtr.Zero) ? null : new IFirmwarePackageCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor creates the native scanner and wraps it with ownership before the
  /// pending-exception check, so the instance already holds the handle when that check runs.
  /// </summary>
  public IFirmwarePackageScanner() : this(InstrumentationSWIGPINVOKE.new_IFirmwarePackageScanner(), true) {
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native firmware package and exposes its name and whether it supports a given device
 * platform. Both calls pass the stored handle, then rethrow any pending native exception.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IFirmwarePackage : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IFirmwarePackage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFirmwarePackage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFirmwarePackage() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IFirmwarePackage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetName() {
    // The returned pointer is read as a null-terminated UTF-16 string and is not freed here; a
    // zero pointer yields null.
    string ret = Marshal.PtrToStringUni(InstrumentationSWIGPINVOKE.IFirmwarePackage_GetName(swigCPtr));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Support(IDeviceInfo.Platform platform) {
    // The platform enum is sent as its integer value, so the C# numbering must match the native
    // one.
    bool ret = InstrumentationSWIGPINVOKE.IFirmwarePackage_Support(swigCPtr, (int)platform);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native network-info object and offers one read, the adapter IP address as a string. It
 * uses the same owned-handle disposal and pending-exception rethrow as the other wrappers.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IDeviceNetworkInfo : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDeviceNetworkInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDeviceNetworkInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDeviceNetworkInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDeviceNetworkInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetAdapterIpAddress() {
    // The string comes directly from the P/Invoke call, not through Marshal.PtrToStringUni as in
    // IDeviceConfiguration.GetDeviceName.
    string ret = InstrumentationSWIGPINVOKE.IDeviceNetworkInfo_GetAdapterIpAddress(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Exposes a native collection of device configurations through a count, lookup by uint index, Add
 * and Remove. Each of these forwards swigCPtr to InstrumentationSWIGPINVOKE and then rethrows any
 * pending native exception. Lookup and Add return new owning IDeviceConfiguration wrappers, or
 * null for a zero pointer.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IDeviceConfigurationCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDeviceConfigurationCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDeviceConfigurationCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDeviceConfigurationCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDeviceConfigurationCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    // The count and the index are both uint, so a loop from 0 while below GetCount() can never
    // pass a negative index.
    uint ret = InstrumentationSWIGPINVOKE.IDeviceConfigurationCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceConfiguration GetDeviceConfiguration(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDeviceConfigurationCollection_GetDeviceConfiguration(swigCPtr, index);
    // Every lookup builds a separate owning wrapper, which the caller should dispose.
    IDeviceConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IDeviceConfiguration(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceConfiguration Add(string deviceName, IDeviceInfo.Platform platform, IDeviceInfo.Model model) {
    // The name is passed as given, and platform and model go as their int values. The new entry
    // comes back as an owning wrapper, or as null if the native call returns a zero pointer.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDeviceConfigurationCollection_Add(swigCPtr, deviceName, (int)platform, (int)model);
    IDeviceConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IDeviceConfiguration(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Remove(uint index) {
    // No index check is done in managed code; the index goes straight to the native call.
    InstrumentationSWIGPINVOKE.IDeviceConfigurationCollection_Remove(swigCPtr, index);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

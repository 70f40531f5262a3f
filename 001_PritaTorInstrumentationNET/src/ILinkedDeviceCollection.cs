/*
 * Wraps a native collection of linked devices arranged in groups, answering counts, index and name
 * lookups and parent queries, and creating synced device collections, all by passing the stored
 * pointer to InstrumentationSWIGPINVOKE and rethrowing any pending native exception afterwards.
 * Every IDevice or ISyncedDeviceCollection it returns is a new wrapper that owns its native
 * object, or null when the native call gives a zero pointer. Dispose deletes the native collection
 * only when this wrapper was created as owner.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class ILinkedDeviceCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ILinkedDeviceCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILinkedDeviceCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkedDeviceCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ILinkedDeviceCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetGroupCount() {
    uint ret = InstrumentationSWIGPINVOKE.ILinkedDeviceCollection_GetGroupCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetDevicesCount() {
    // The overload without arguments and the one taking groupIndex go to separate native
    // functions, __SWIG_0 and __SWIG_1.
    uint ret = InstrumentationSWIGPINVOKE.ILinkedDeviceCollection_GetDevicesCount__SWIG_0(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetDevicesCount(uint groupIndex) {
    uint ret = InstrumentationSWIGPINVOKE.ILinkedDeviceCollection_GetDevicesCount__SWIG_1(swigCPtr, groupIndex);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDevice FindDevice(string deviceName) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ILinkedDeviceCollection_FindDevice(swigCPtr, deviceName);
    IDevice ret = (cPtr == IntPtr.Zero) ? null : new IDevice(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDevice GetDevice(uint groupIndex, uint deviceIndex) {
    // Both indices reach the native side unchanged; this wrapper does no range check.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ILinkedDeviceCollection_GetDevice(swigCPtr, groupIndex, deviceIndex);
    IDevice ret = (cPtr == IntPtr.Zero) ? null : new IDevice(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDevice GetParentDevice(IDevice device) {
    // IDevice.getCPtr turns a null device into a zero pointer, so a null argument reaches the
    // native call instead of throwing here; the argument keeps its own ownership.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ILinkedDeviceCollection_GetParentDevice(swigCPtr, IDevice.getCPtr(device));
    IDevice ret = (cPtr == IntPtr.Zero) ? null : new IDevice(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDevice GetFirstParentDevice(IDevice device) {
    // Overloads split as in GetDevicesCount: this one passes a device pointer, the one below
    // passes a group index.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ILinkedDeviceCollection_GetFirstParentDevice__SWIG_0(swigCPtr, IDevice.getCPtr(device));
    IDevice ret = (cPtr == IntPtr.Zero) ? null : new IDevice(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDevice GetFirstParentDevice(uint groupIndex) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ILinkedDeviceCollection_GetFirstParentDevice__SWIG_1(swigCPtr, groupIndex);
    IDevice ret = (cPtr == IntPtr.Zero) ? null : new IDevice(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISyncedDeviceCollection CreateSyncedDeviceCollection(uint groupIndex) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ILinkedDeviceCollection_CreateSyncedDeviceCollection(swigCPtr, groupIndex);
    // The synced collection is returned as owner; calling this twice gives two wrappers, each
    // deleting the pointer it was given when disposed.
    ISyncedDeviceCollection ret = (cPtr == IntPtr.Zero) ? null : new ISyncedDeviceCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

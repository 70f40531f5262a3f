/*
 * Wraps a native device object so managed code can start, stop and download firmware packages and
 * read the device's state, info and configuration. Each method passes swigCPtr to its matching
 * InstrumentationSWIGPINVOKE entry point, then rethrows any exception the native side left
 * pending. Getters that return objects put the returned pointer in a new owning wrapper, or return
 * null for a zero pointer. Dispose, whether called directly or by the finalizer, deletes the
 * native object at most once.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IDevice : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose calls delete_IDevice. A wrapper built with false only drops its handle and
  /// leaves the native object alone.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IDevice(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    // HandleRef ties this wrapper to the pointer, so the wrapper is not collected while a native
    // call that received it is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDevice obj) {
    // A null wrapper maps to a zero handle, so passing null as a firmware package sends a null
    // pointer to the native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDevice() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking and then zeroing the handle make repeat calls skip the delete, including the
    // finalizer's call after an explicit Dispose. The ownership flag is cleared before delete
    // runs.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void Start(IFirmwarePackage firmwarePackage) {
    InstrumentationSWIGPINVOKE.IDevice_Start(swigCPtr, IFirmwarePackage.getCPtr(firmwarePackage));
    // The pending-exception check has to come after every native call. Without it, a failure
    // recorded by the native side would not surface as an exception here.
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Stop() {
    InstrumentationSWIGPINVOKE.IDevice_Stop(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Download(IFirmwarePackage firmwarePackage) {
    InstrumentationSWIGPINVOKE.IDevice_Download(swigCPtr, IFirmwarePackage.getCPtr(firmwarePackage));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool HasPackage(IFirmwarePackage firmwarePackage) {
    bool ret = InstrumentationSWIGPINVOKE.IDevice_HasPackage(swigCPtr, IFirmwarePackage.getCPtr(firmwarePackage));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IFirmwarePackage GetStartedPackage() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDevice_GetStartedPackage(swigCPtr);
    // The returned package wrapper owns its pointer (true), so the caller should dispose it. A
    // zero pointer becomes null.
    IFirmwarePackage ret = (cPtr == IntPtr.Zero) ? null : new IFirmwarePackage(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual State GetState() {
    // The native int is cast without validation. For example, 2 becomes Unreachable, but 5 stays a
    // State value with no named member.
    State ret = (State)InstrumentationSWIGPINVOKE.IDevice_GetState(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceInfo GetInfo() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDevice_GetInfo(swigCPtr);
    IDeviceInfo ret = (cPtr == IntPtr.Zero) ? null : new IDeviceInfo(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceConfiguration GetConfiguration() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDevice_GetConfiguration(swigCPtr);
    IDeviceConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IDeviceConfiguration(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetDriverConfiguration() {
    string ret = InstrumentationSWIGPINVOKE.IDevice_GetDriverConfiguration(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool ResetConfiguration() {
    bool ret = InstrumentationSWIGPINVOKE.IDevice_ResetConfiguration(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum State {
    Idle = 0,
    Ready,
    Unreachable
  }

}

}

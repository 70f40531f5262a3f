/*
 * Wraps a native device-configuration object. It reads and sets the device name, reads platform,
 * model and serial number, and hands out the ultrasound settings and the GPIO connector collection
 * as new wrappers. Create builds a configuration from a platform and model without needing an
 * existing instance. Every call forwards swigCPtr to InstrumentationSWIGPINVOKE and rethrows any
 * pending native exception before returning. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IDeviceConfiguration : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDeviceConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDeviceConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owned wrapper that is never disposed explicitly still reaches delete_IDeviceConfiguration
  /// through this finalizer, but only when the garbage collector runs it.
  /// </summary>
  ~IDeviceConfiguration() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDeviceConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so every Dispose call removes the
      // finalizer.
      GC.SuppressFinalize(this);
    }
  }

  public virtual IUltrasoundConfiguration GetUltrasoundConfiguration() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDeviceConfiguration_GetUltrasoundConfiguration(swigCPtr);
    // Each call puts the returned pointer in a new wrapper that owns it (true), so the caller is
    // the one who disposes it.
    IUltrasoundConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IUltrasoundConfiguration(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IGpioConnectorCollection GetGpioConnectorCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDeviceConfiguration_GetGpioConnectorCollection(swigCPtr);
    IGpioConnectorCollection ret = (cPtr == IntPtr.Zero) ? null : new IGpioConnectorCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDeviceConfiguration Create(IDeviceInfo.Platform platform, IDeviceInfo.Model model) {
    // Enum values cross as their ints. For example, Platform.FocusPx and Model.Unknown both send
    // 0.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDeviceConfiguration_Create((int)platform, (int)model);
    IDeviceConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IDeviceConfiguration(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetDeviceName() {
    // The native call returns a raw pointer, which is read here as a null-terminated UTF-16
    // string; a zero pointer yields null. GetSerialNumber instead takes its string directly from
    // the P/Invoke call.
    string ret = Marshal.PtrToStringUni(InstrumentationSWIGPINVOKE.IDeviceConfiguration_GetDeviceName(swigCPtr));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDeviceName(string name) {
    InstrumentationSWIGPINVOKE.IDeviceConfiguration_SetDeviceName(swigCPtr, name);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IDeviceInfo.Platform GetPlatform() {
    // The int is cast to IDeviceInfo.Platform, so IDeviceInfo's numbering applies: 0 is FocusPx
    // and 6 is Unknown.
    IDeviceInfo.Platform ret = (IDeviceInfo.Platform)InstrumentationSWIGPINVOKE.IDeviceConfiguration_GetPlatform(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceInfo.Model GetModel() {
    IDeviceInfo.Model ret = (IDeviceInfo.Model)InstrumentationSWIGPINVOKE.IDeviceConfiguration_GetModel(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetSerialNumber() {
    string ret = InstrumentationSWIGPINVOKE.IDeviceConfiguration_GetSerialNumber(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native per-device configuration and reads its id, platform and model, plus the
 * ultrasound configuration and GPIO connector collection attached to it. The id is returned
 * directly and the enums are cast from the native integer. Object getters return fresh wrappers
 * marked as owners, or null for a zero pointer. After every native call, any pending exception is
 * thrown before the result is returned. IDeviceConfigurationCollection.Add and
 * GetDeviceConfiguration produce instances of this type.
 */
namespace UltrasoundConfiguration.NET {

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

  ~IDeviceConfiguration() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IDeviceConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int GetDeviceId() {
    int ret = UltrasoundConfigurationSWIGPINVOKE.IDeviceConfiguration_GetDeviceId(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceInfo.Platform GetPlatform() {
    // Platform is cast from the native integer, so 65535 maps to Generic and any undeclared value
    // passes through unnamed.
    IDeviceInfo.Platform ret = (IDeviceInfo.Platform)UltrasoundConfigurationSWIGPINVOKE.IDeviceConfiguration_GetPlatform(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceInfo.Model GetModel() {
    IDeviceInfo.Model ret = (IDeviceInfo.Model)UltrasoundConfigurationSWIGPINVOKE.IDeviceConfiguration_GetModel(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IUltrasoundConfiguration GetUltrasoundConfiguration() {
    // Each call builds a separate owning wrapper around the returned pointer, so two calls give
    // two wrappers that each treat themselves as owner.
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDeviceConfiguration_GetUltrasoundConfiguration(swigCPtr);
    IUltrasoundConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IUltrasoundConfiguration(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IGpioConnectorCollection GetGpioConnectorCollection() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDeviceConfiguration_GetGpioConnectorCollection(swigCPtr);
    IGpioConnectorCollection ret = (cPtr == IntPtr.Zero) ? null : new IGpioConnectorCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

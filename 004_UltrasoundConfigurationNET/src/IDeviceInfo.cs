/*
 * Reports a device's IPv4 address text, serial number, platform and model, fetching each by a
 * native call on swigCPtr and checking for a pending exception. It also declares the Platform and
 * Model enums used by IDeviceConfiguration and IDeviceConfigurationCollection, whose integer
 * values cross the native boundary by cast.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IDeviceInfo : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDeviceInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDeviceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDeviceInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IDeviceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// FocusPx is 0 and FocusPxETO0366 is 1. Generic is fixed at 0xFFFF (65535), so its value does
  /// not follow member order.
  /// </summary>
  public enum Platform {
    FocusPx,
    FocusPxETO0366,
    Generic = 0xFFFF
  }

  /// <summary>
  /// Values run from Unknown at 0 to PA32x128 at 4, and these integers are what native code sends
  /// and receives.
  /// </summary>
  public enum Model {
    Unknown,
    UT4,
    PA16x64,
    PA16x128,
    PA32x128
  }

  public virtual string GetAddressIPv4() {
    // Unlike the name getters in the other wrappers, this string comes straight from the PInvoke
    // method with no Marshal.PtrToStringUni step.
    string ret = UltrasoundConfigurationSWIGPINVOKE.IDeviceInfo_GetAddressIPv4(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetSerialNumber() {
    string ret = UltrasoundConfigurationSWIGPINVOKE.IDeviceInfo_GetSerialNumber(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceInfo.Platform GetPlatform() {
    IDeviceInfo.Platform ret = (IDeviceInfo.Platform)UltrasoundConfigurationSWIGPINVOKE.IDeviceInfo_GetPlatform(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceInfo.Model GetModel() {
    IDeviceInfo.Model ret = (IDeviceInfo.Model)UltrasoundConfigurationSWIGPINVOKE.IDeviceInfo_GetModel(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

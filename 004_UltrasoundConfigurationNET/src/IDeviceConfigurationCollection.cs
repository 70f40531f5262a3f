/*
 * Holds the native list of device configurations. Callers read the count, fetch entries by index,
 * create entries with Add from an id, platform and model, and delete entries by index with Remove.
 * Returned entries are new IDeviceConfiguration wrappers that own their native pointers. Each
 * native call is followed by the pending-exception check, which throws errors raised in native
 * code.
 */
namespace UltrasoundConfiguration.NET {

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
          UltrasoundConfigurationSWIGPINVOKE.delete_IDeviceConfigurationCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IDeviceConfigurationCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceConfiguration GetDeviceConfiguration(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDeviceConfigurationCollection_GetDeviceConfiguration(swigCPtr, index);
    IDeviceConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IDeviceConfiguration(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceConfiguration Add(int deviceId, IDeviceInfo.Platform platform, IDeviceInfo.Model model) {
    // The enums cross as their int values, for example Platform.Generic as 65535 and Model.PA16x64
    // as 2. The native side returns the created entry, which is wrapped here as an owner.
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDeviceConfigurationCollection_Add(swigCPtr, deviceId, (int)platform, (int)model);
    IDeviceConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IDeviceConfiguration(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrappers fetched earlier by index are not adjusted here after a removal. Whether later entries
  /// shift is decided by the native collection.
  /// </summary>
  public virtual void Remove(uint index) {
    UltrasoundConfigurationSWIGPINVOKE.IDeviceConfigurationCollection_Remove(swigCPtr, index);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

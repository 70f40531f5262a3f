/*
 * Wraps a native acquisition configuration object behind a handle and forwards each getter to a
 * native entry point in the P/Invoke class. After every native call the shared pending-exception
 * flag is checked, and any stored exception is thrown here, so a native failure surfaces as a
 * managed exception instead of a return value. Child objects come back as new wrappers that own
 * their native pointer.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IAcquisitionConfiguration : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until a native
  /// call that uses the pointer returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; false for a pointer this wrapper only
  /// borrows.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IAcquisitionConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAcquisitionConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAcquisitionConfiguration() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops the finalizer and an explicit Dispose from both deleting the object; the flag
    // is cleared before the delete and the handle zeroed after it, so repeated calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IAcquisitionConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double GetAcqRate() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IAcquisitionConfiguration_GetAcqRate(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IEncoderCollection GetEncoders() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IAcquisitionConfiguration_GetEncoders(swigCPtr);
    // The returned collection owns its pointer and a zero pointer yields null, so callers must
    // check for null and dispose the result.
    IEncoderCollection ret = (cPtr == IntPtr.Zero) ? null : new IEncoderCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceConfigurationCollection GetDeviceConfigurations() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IAcquisitionConfiguration_GetDeviceConfigurations(swigCPtr);
    IDeviceConfigurationCollection ret = (cPtr == IntPtr.Zero) ? null : new IDeviceConfigurationCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetFiringTrigger() {
    int ret = UltrasoundConfigurationSWIGPINVOKE.IAcquisitionConfiguration_GetFiringTrigger(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

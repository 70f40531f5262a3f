/*
 * Exposes a native filter-settings object with two parts: a band-pass filter that is read and
 * replaced as a whole object, and a smoothing filter with a numeric value and a separate on/off
 * flag. Every call forwards swigCPtr to UltrasoundConfigurationSWIGPINVOKE and throws any pending
 * native exception before returning. Dispose deletes the native object only while this wrapper
 * still holds the owning flag.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IFilterSettings : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IFilterSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so callers can pass null straight into native setters such as
  /// SetDigitalBandPassFilter.
  /// </summary>
  internal static HandleRef getCPtr(IFilterSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFilterSettings() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking serializes a user's Dispose call with the finalizer's call.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IFilterSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IDigitalBandPassFilter GetDigitalBandPassFilter() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IFilterSettings_GetDigitalBandPassFilter(swigCPtr);
    // Each call builds a fresh wrapper flagged as owner, so repeated calls give distinct objects
    // that each need disposing; a zero pointer yields null.
    IDigitalBandPassFilter ret = (cPtr == IntPtr.Zero) ? null : new IDigitalBandPassFilter(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDigitalBandPassFilter(IDigitalBandPassFilter digitalBandPassFilter) {
    UltrasoundConfigurationSWIGPINVOKE.IFilterSettings_SetDigitalBandPassFilter(swigCPtr, IDigitalBandPassFilter.getCPtr(digitalBandPassFilter));
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double GetSmoothingFilter() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IFilterSettings_GetSmoothingFilter(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetSmoothingFilter(double smoothingFilter) {
    UltrasoundConfigurationSWIGPINVOKE.IFilterSettings_SetSmoothingFilter(swigCPtr, smoothingFilter);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Enabling is its own native call, independent of the value set through SetSmoothingFilter;
  /// IsSmoothingFilterEnabled reads this flag back.
  /// </summary>
  public virtual void EnableSmoothingFilter(bool doEnable) {
    UltrasoundConfigurationSWIGPINVOKE.IFilterSettings_EnableSmoothingFilter(swigCPtr, doEnable);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsSmoothingFilterEnabled() {
    bool ret = UltrasoundConfigurationSWIGPINVOKE.IFilterSettings_IsSmoothingFilterEnabled(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

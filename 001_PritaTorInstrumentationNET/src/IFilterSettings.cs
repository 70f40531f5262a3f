/*
 * Wraps native filter settings: a digital band-pass filter object, plus a smoothing filter held as
 * a double with a separate enabled flag. Getters and setters pass straight through
 * InstrumentationSWIGPINVOKE, and each call rethrows any exception recorded during it. The
 * band-pass getter returns a new owning wrapper, while the setter passes only the argument's
 * handle. The native object is deleted on Dispose only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PritaTor.Instrumentation.NET {

public class IFilterSettings : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IFilterSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFilterSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFilterSettings() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IFilterSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IDigitalBandPassFilter GetDigitalBandPassFilter() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IFilterSettings_GetDigitalBandPassFilter(swigCPtr);
    // Each call creates a new owning wrapper, so the caller disposes the result separately from
    // these settings.
    IDigitalBandPassFilter ret = (cPtr == IntPtr.Zero) ? null : new IDigitalBandPassFilter(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDigitalBandPassFilter(IDigitalBandPassFilter digitalBandPassFilter) {
    // getCPtr turns a null argument into a zero handle, so null reaches the native setter as a
    // null pointer. The argument wrapper keeps its ownership flag unchanged.
    InstrumentationSWIGPINVOKE.IFilterSettings_SetDigitalBandPassFilter(swigCPtr, IDigitalBandPassFilter.getCPtr(digitalBandPassFilter));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double GetSmoothingFilter() {
    double ret = InstrumentationSWIGPINVOKE.IFilterSettings_GetSmoothingFilter(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetSmoothingFilter(double smoothingFilter) {
    // Only the value is set; whether smoothing is applied is controlled separately through
    // EnableSmoothingFilter.
    InstrumentationSWIGPINVOKE.IFilterSettings_SetSmoothingFilter(swigCPtr, smoothingFilter);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void EnableSmoothingFilter(bool doEnable) {
    InstrumentationSWIGPINVOKE.IFilterSettings_EnableSmoothingFilter(swigCPtr, doEnable);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag comes back from the native side as is, with no link on this side to the stored
  /// smoothing value.
  /// </summary>
  public virtual bool IsSmoothingFilterEnabled() {
    bool ret = InstrumentationSWIGPINVOKE.IFilterSettings_IsSmoothingFilterEnabled(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

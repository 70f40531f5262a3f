/*
 * Groups a native digitizing configuration into three sub-objects (filter, amplitude and time
 * settings), each fetched through its own P/Invoke getter. A non-zero pointer from the native side
 * becomes a new wrapper that owns that pointer, a zero pointer becomes null, and any pending
 * native exception is thrown after the call. The wrapper holds no state beyond the native pointer
 * and its ownership flag, which Dispose uses to delete the native object at most once.
 */
namespace UltrasoundConfiguration.NET {
using System;
using System.Runtime.InteropServices;

public class IDigitizingSettings : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitizingSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDigitizingSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitizingSettings() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IDigitizingSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IFilterSettings GetFilterSettings() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDigitizingSettings_GetFilterSettings(swigCPtr);
    // An owning wrapper is made on each call, and disposing it deletes the native object the
    // pointer refers to; repeated calls do not share one wrapper.
    IFilterSettings ret = (cPtr == IntPtr.Zero) ? null : new IFilterSettings(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAmplitudeSettings GetAmplitudeSettings() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDigitizingSettings_GetAmplitudeSettings(swigCPtr);
    // Null is a normal result when the native getter returns a zero pointer, so callers must check
    // for it before use.
    IAmplitudeSettings ret = (cPtr == IntPtr.Zero) ? null : new IAmplitudeSettings(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITimeSettings GetTimeSettings() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDigitizingSettings_GetTimeSettings(swigCPtr);
    // The native exception check comes after the wrapper is built and before it is returned.
    ITimeSettings ret = (cPtr == IntPtr.Zero) ? null : new ITimeSettings(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

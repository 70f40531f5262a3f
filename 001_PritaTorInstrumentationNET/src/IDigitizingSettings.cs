/*
 * Wraps a native digitizing-settings object that groups three kinds of settings: filter, amplitude
 * and time. Each getter fetches a native pointer and returns either null for zero or a new wrapper
 * that owns the pointed-to object, so every call hands the caller a separate disposable object.
 * Changes are made through the returned wrappers, which expose no setters here. Disposal deletes
 * the native settings only when this wrapper owns them.
 */
using System;
using System.Runtime.InteropServices;

namespace PritaTor.Instrumentation.NET {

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

  /// <summary>
  /// Locking on this instance serializes an explicit Dispose with the finalizer, and the zeroed
  /// handle makes later calls do nothing beyond suppressing finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDigitizingSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IFilterSettings GetFilterSettings() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitizingSettings_GetFilterSettings(swigCPtr);
    // Owned by the new wrapper, so disposing the result deletes the native filter settings object
    // that was returned.
    IFilterSettings ret = (cPtr == IntPtr.Zero) ? null : new IFilterSettings(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAmplitudeSettings GetAmplitudeSettings() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitizingSettings_GetAmplitudeSettings(swigCPtr);
    IAmplitudeSettings ret = (cPtr == IntPtr.Zero) ? null : new IAmplitudeSettings(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITimeSettings GetTimeSettings() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitizingSettings_GetTimeSettings(swigCPtr);
    // The pending-exception check runs after the wrapper is built, so a thrown exception leaves
    // that wrapper for the finalizer.
    ITimeSettings ret = (cPtr == IntPtr.Zero) ? null : new ITimeSettings(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

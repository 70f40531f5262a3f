/*
 * Wraps a native ultrasound configuration object behind a HandleRef and forwards each call through
 * InstrumentationSWIGPINVOKE, with enums cast to int on the way in. After every native call, any
 * exception the interop layer has recorded as pending is rethrown before a result is returned.
 * Native pointers that come back are wrapped in new objects created with ownership set, or become
 * null when the pointer is zero. Dispose and the finalizer share one release path, which deletes
 * the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PritaTor.Instrumentation.NET {

public class IUltrasoundConfiguration : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object; it is cleared before the delete, so the
  /// delete happens at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IUltrasoundConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used to pass a wrapper into native calls; a null wrapper becomes a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(IUltrasoundConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IUltrasoundConfiguration() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IUltrasoundConfiguration(swigCPtr);
        }
        // Zeroing the handle, whether or not it was owned, makes any later Dispose call skip the
        // native release.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IDigitizerTechnology GetDigitizerTechnology(UltrasoundTechnology technology) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IUltrasoundConfiguration_GetDigitizerTechnology(swigCPtr, (int)technology);
    // A zero pointer yields null; otherwise the new wrapper is built with its ownership flag set
    // to true.
    IDigitizerTechnology ret = (cPtr == IntPtr.Zero) ? null : new IDigitizerTechnology(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IFiringBeamSetCollection GetFiringBeamSetCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IUltrasoundConfiguration_GetFiringBeamSetCollection(swigCPtr);
    IFiringBeamSetCollection ret = (cPtr == IntPtr.Zero) ? null : new IFiringBeamSetCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IUltrasoundConfiguration.RecurrenceMode GetRecurrenceMode() {
    IUltrasoundConfiguration.RecurrenceMode ret = (IUltrasoundConfiguration.RecurrenceMode)InstrumentationSWIGPINVOKE.IUltrasoundConfiguration_GetRecurrenceMode(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetRecurrenceMode(IUltrasoundConfiguration.RecurrenceMode mode) {
    InstrumentationSWIGPINVOKE.IUltrasoundConfiguration_SetRecurrenceMode(swigCPtr, (int)mode);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsTechnologySupported(UltrasoundTechnology technology) {
    bool ret = InstrumentationSWIGPINVOKE.IUltrasoundConfiguration_IsTechnologySupported(swigCPtr, (int)technology);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void CopyFrom(IUltrasoundConfiguration ultrasoundConfig) {
    // A null source reaches native code as a zero handle through getCPtr.
    InstrumentationSWIGPINVOKE.IUltrasoundConfiguration_CopyFrom(swigCPtr, IUltrasoundConfiguration.getCPtr(ultrasoundConfig));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum RecurrenceMode {
    Automatic,
    Manual
  }

}

}

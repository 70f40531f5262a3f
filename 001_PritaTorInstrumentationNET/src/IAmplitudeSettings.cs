/*
 * Exposes native amplitude settings as get/set pairs over InstrumentationSWIGPINVOKE, covering
 * A-scan sample size, rectification and scaling, with enum values crossing the boundary as int
 * both ways. Setting the data size or the rectification returns a caller-owned
 * IAdjustedParameterCollection wrapper, or null when the native call returns a zero pointer.
 * Setting the scaling type returns nothing. Every call rethrows any exception left pending
 * natively, and the native object is deleted once, and only when this wrapper owns it.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IAmplitudeSettings : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IAmplitudeSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAmplitudeSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAmplitudeSettings() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serialises concurrent Dispose calls, so two threads cannot both pass
    // the handle check and delete the same native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IAmplitudeSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose, suppressing finalization stops the finalizer from running the
      // same work again.
      GC.SuppressFinalize(this);
    }
  }

  public virtual IAmplitudeSettings.AscanDataSize GetAscanDataSize() {
    int ret = InstrumentationSWIGPINVOKE.IAmplitudeSettings_GetAscanDataSize(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    // An int with no matching member still casts, producing an undeclared AscanDataSize value
    // instead of an error.
    return (IAmplitudeSettings.AscanDataSize)ret;
  }

  public virtual IAdjustedParameterCollection SetAscanDataSize(IAmplitudeSettings.AscanDataSize ascanDataSize) {
    // The enum is sent as its numeric value, so TwelveBits goes across as 12, not as its position
    // 1.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAmplitudeSettings_SetAscanDataSize(swigCPtr, (int)ascanDataSize);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAmplitudeSettings.RectificationType GetAscanRectification() {
    int ret = InstrumentationSWIGPINVOKE.IAmplitudeSettings_GetAscanRectification(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (IAmplitudeSettings.RectificationType)ret;
  }

  public virtual IAdjustedParameterCollection SetAscanRectification(IAmplitudeSettings.RectificationType rectification) {
    // Rectification is sent as 0 to 3 (None, Positive, Negative, Full). No check is made here, so
    // a cast out-of-range value is forwarded unchanged.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAmplitudeSettings_SetAscanRectification(swigCPtr, (int)rectification);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAmplitudeSettings.ScalingType GetScalingType() {
    int ret = InstrumentationSWIGPINVOKE.IAmplitudeSettings_GetScalingType(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (IAmplitudeSettings.ScalingType)ret;
  }

  public virtual void SetScalingType(IAmplitudeSettings.ScalingType scalingType) {
    // Unlike the other setters, this one returns no adjusted-parameter collection. The only
    // failure signal is a rethrown pending exception.
    InstrumentationSWIGPINVOKE.IAmplitudeSettings_SetScalingType(swigCPtr, (int)scalingType);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each member's value equals the bit count it names: 8, 12 or 16.
  /// </summary>
  public enum AscanDataSize {
    EightBits = 8,
    TwelveBits = 12,
    SixteenBits = 16
  }

  public enum RectificationType {
    None = 0,
    Positive = 1,
    Negative = 2,
    Full = 3
  }

  public enum ScalingType {
    Linear = 0,
    Logarithmic = 1
  }

}

}

/*
 * Wraps native amplitude settings for A-scan data: sample size, rectification and scaling type.
 * Getters cast the native int to the matching nested enum, and setters cast the enum back to int.
 * Two of the three setters return an IAdjustedParameterCollection wrapper the caller owns, or null
 * when the native side returns a zero pointer, while SetScalingType returns nothing. Every native
 * call is followed by the pending-exception check.
 */
namespace UltrasoundConfiguration.NET {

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
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IAmplitudeSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IAmplitudeSettings.AscanDataSize GetAscanDataSize() {
    // Because AscanDataSize has explicit values, a native 12 maps to TwelveBits; any other number
    // becomes an unnamed enum value, since C# enum casts are unchecked.
    IAmplitudeSettings.AscanDataSize ret = (IAmplitudeSettings.AscanDataSize)UltrasoundConfigurationSWIGPINVOKE.IAmplitudeSettings_GetAscanDataSize(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetAscanDataSize(IAmplitudeSettings.AscanDataSize ascanDataSize) {
    // The enum's numeric value is passed, so EightBits sends 8 and TwelveBits sends 12, not 0 and
    // 1.
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IAmplitudeSettings_SetAscanDataSize(swigCPtr, (int)ascanDataSize);
    // The collection is created as owner of its pointer, so disposing it deletes the native
    // collection; a zero pointer gives null, which callers must handle.
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAmplitudeSettings.RectificationType GetAscanRectification() {
    IAmplitudeSettings.RectificationType ret = (IAmplitudeSettings.RectificationType)UltrasoundConfigurationSWIGPINVOKE.IAmplitudeSettings_GetAscanRectification(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetAscanRectification(IAmplitudeSettings.RectificationType rectification) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IAmplitudeSettings_SetAscanRectification(swigCPtr, (int)rectification);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAmplitudeSettings.ScalingType GetScalingType() {
    IAmplitudeSettings.ScalingType ret = (IAmplitudeSettings.ScalingType)UltrasoundConfigurationSWIGPINVOKE.IAmplitudeSettings_GetScalingType(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetScalingType(IAmplitudeSettings.ScalingType scalingType) {
    UltrasoundConfigurationSWIGPINVOKE.IAmplitudeSettings_SetScalingType(swigCPtr, (int)scalingType);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These values are bit counts, not ordinals, and they are what cross to native code in both
  /// directions.
  /// </summary>
  public enum AscanDataSize {
    EightBits = 8,
    TwelveBits = 12
  }

  /// <summary>
  /// Implicit values 0 to 3; the casts in GetAscanRectification and SetAscanRectification rely on
  /// this order.
  /// </summary>
  public enum RectificationType {
    None,
    Positive,
    Negative,
    Full
  }

  /// <summary>
  /// Linear is 0 and Logarithmic is 1; SetScalingType sends these integers.
  /// </summary>
  public enum ScalingType {
    Linear,
    Logarithmic
  }

}

}

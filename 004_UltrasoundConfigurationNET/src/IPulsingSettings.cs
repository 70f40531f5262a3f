/*
 * Wraps native pulsing settings: pulse width, A-scan averaging factor and an enable switch. The
 * setters return the bool the native call gives back rather than an adjusted-parameter collection.
 * Every call rethrows any exception the native side left pending. The averaging factor is passed
 * as its int value, and Dispose deletes the native object only when this wrapper owns it.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IPulsingSettings : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IPulsingSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPulsingSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPulsingSettings() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IPulsingSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each value equals its factor, so SetAscanAveragingFactor(Sixteen) sends 16. A native value
  /// that is not one of these still casts, without error, to an unnamed enum value.
  /// </summary>
  public enum AveragingFactor {
    One = 1,
    Two = 2,
    Four = 4,
    Eight = 8,
    Sixteen = 16,
    ThirtyTwo = 32,
    SixtyFour = 64 
  }

  public virtual double GetPulseWidth() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IPulsingSettings_GetPulseWidth(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The width goes to native code unchecked, so a rejection shows up only in the returned bool or
  /// as a rethrown pending exception.
  /// </summary>
  public virtual bool SetPulseWidth(double width) {
    bool ret = UltrasoundConfigurationSWIGPINVOKE.IPulsingSettings_SetPulseWidth(swigCPtr, width);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IPulsingSettings.AveragingFactor GetAscanAveragingFactor() {
    IPulsingSettings.AveragingFactor ret = (IPulsingSettings.AveragingFactor)UltrasoundConfigurationSWIGPINVOKE.IPulsingSettings_GetAscanAveragingFactor(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetAscanAveragingFactor(IPulsingSettings.AveragingFactor factor) {
    bool ret = UltrasoundConfigurationSWIGPINVOKE.IPulsingSettings_SetAscanAveragingFactor(swigCPtr, (int)factor);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; IsEnabled reads back the resulting state.
  /// </summary>
  public virtual void Enable(bool doEnable) {
    UltrasoundConfigurationSWIGPINVOKE.IPulsingSettings_Enable(swigCPtr, doEnable);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsEnabled() {
    bool ret = UltrasoundConfigurationSWIGPINVOKE.IPulsingSettings_IsEnabled(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

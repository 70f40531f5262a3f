/*
 * Gives a read-only view of a native digital filter: its type, low and high cut-off frequencies
 * and characteristic. Each value is fetched through UltrasoundConfigurationSWIGPINVOKE with
 * swigCPtr, followed by a pending-exception check that throws native errors. Enum results are cast
 * from native integers, and the cut-offs are doubles returned unchanged. Disposal, also run from
 * the finalizer, deletes the native filter only when this wrapper owns it.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IDigitalBandPassFilter : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitalBandPassFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDigitalBandPassFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitalBandPassFilter() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IDigitalBandPassFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// None is 0, LowPass 1, HighPass 2 and BandPass 3, and GetFilterType casts the native integer
  /// onto these.
  /// </summary>
  public enum Type {
    None,
    LowPass,
    HighPass,
    BandPass
  }

  /// <summary>
  /// None is 0 and TimeOfFlightDiffraction is 1, matching the integers GetCharacteristic casts.
  /// </summary>
  public enum Characteristic {
    None,
    TimeOfFlightDiffraction
  }

  public virtual IDigitalBandPassFilter.Type GetFilterType() {
    IDigitalBandPassFilter.Type ret = (IDigitalBandPassFilter.Type)UltrasoundConfigurationSWIGPINVOKE.IDigitalBandPassFilter_GetFilterType(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetLowCutOffFrequency() {
    // The value keeps whatever unit the native side uses. Nothing here converts it or checks it
    // against GetHighCutOffFrequency.
    double ret = UltrasoundConfigurationSWIGPINVOKE.IDigitalBandPassFilter_GetLowCutOffFrequency(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetHighCutOffFrequency() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IDigitalBandPassFilter_GetHighCutOffFrequency(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalBandPassFilter.Characteristic GetCharacteristic() {
    IDigitalBandPassFilter.Characteristic ret = (IDigitalBandPassFilter.Characteristic)UltrasoundConfigurationSWIGPINVOKE.IDigitalBandPassFilter_GetCharacteristic(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

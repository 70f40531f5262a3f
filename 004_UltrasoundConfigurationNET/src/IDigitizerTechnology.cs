/*
 * Serves as the entry point to one native digitizer. From it, callers obtain the beam-set factory
 * and the connector, pulser-voltage, band-pass and smoothing-filter collections, and read or set
 * the pulser voltage. Each getter passes this object's native pointer to P/Invoke, wraps a
 * non-zero result in a new owning wrapper and returns null for zero. Each fetched wrapper deletes
 * its own native object when disposed or finalized, independently of this one. Any exception
 * recorded natively during a call is rethrown before the result is returned.
 */
namespace UltrasoundConfiguration.NET {
using System;
using System.Runtime.InteropServices;

public class IDigitizerTechnology : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitizerTechnology(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDigitizerTechnology obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitizerTechnology() {
    Dispose();
  }

  /// <summary>
  /// Disposing this wrapper deletes only the digitizer's own native object, and only when owned.
  /// Wrappers already returned by its getters keep their own handles and ownership flags.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IDigitizerTechnology(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IBeamSetFactory GetBeamSetFactory() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDigitizerTechnology_GetBeamSetFactory(swigCPtr);
    // Every getter here builds a fresh wrapper on each call; calling twice gives two owning
    // wrappers, one per returned pointer.
    IBeamSetFactory ret = (cPtr == IntPtr.Zero) ? null : new IBeamSetFactory(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnectorCollection GetConnectorCollection() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDigitizerTechnology_GetConnectorCollection(swigCPtr);
    IConnectorCollection ret = (cPtr == IntPtr.Zero) ? null : new IConnectorCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetPulserVoltage() {
    // The voltage crosses as a double, with no unit conversion in this layer.
    double ret = UltrasoundConfigurationSWIGPINVOKE.IDigitizerTechnology_GetPulserVoltage(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPulserVoltage(double voltage) {
    // No range check happens here; the value is forwarded as given.
    UltrasoundConfigurationSWIGPINVOKE.IDigitizerTechnology_SetPulserVoltage(swigCPtr, voltage);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IPulserVoltageCollection GetPulserVoltageCollection() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDigitizerTechnology_GetPulserVoltageCollection(swigCPtr);
    // Same pattern as the other getters: zero gives null, and anything else gives an owning
    // wrapper.
    IPulserVoltageCollection ret = (cPtr == IntPtr.Zero) ? null : new IPulserVoltageCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalBandPassFilterCollection GetDigitalBandPassFilterCollection() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDigitizerTechnology_GetDigitalBandPassFilterCollection(swigCPtr);
    // The returned collection is where filters are added with Add and removed with Remove by
    // index.
    IDigitalBandPassFilterCollection ret = (cPtr == IntPtr.Zero) ? null : new IDigitalBandPassFilterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISmoothingFilterCollection GetSmoothingFilterCollection() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDigitizerTechnology_GetSmoothingFilterCollection(swigCPtr);
    // Checked for a pending exception only after the wrapper is built, so the wrapper is returned
    // only when no native exception was recorded.
    ISmoothingFilterCollection ret = (cPtr == IntPtr.Zero) ? null : new ISmoothingFilterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

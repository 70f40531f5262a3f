/*
 * Read-only wrapper over one native adjusted-parameter record, giving its name and three values
 * labelled previous, requested and adjusted. Each getter is a single native call followed by the
 * pending-exception check, so a stored native error is thrown instead of the value being returned.
 * Instances here come from IAdjustedParameterCollection.GetAdjustedParameter, which creates them
 * as owners of their pointer.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IAdjustedParameter : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record; it is cleared first, so a second Dispose or the
  /// finalizer cannot delete the record again.
  /// </summary>
  private bool swigCMemOwnBase;
  
  internal IAdjustedParameter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(IAdjustedParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAdjustedParameter() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IAdjustedParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetParameterName() {
    // If an exception is pending, the returned name is discarded and the exception is thrown
    // instead.
    string ret = UltrasoundConfigurationSWIGPINVOKE.IAdjustedParameter_GetParameterName(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetPreviousValue() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IAdjustedParameter_GetPreviousValue(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetRequestedValue() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IAdjustedParameter_GetRequestedValue(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetAdjustedValue() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IAdjustedParameter_GetAdjustedValue(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps one native beam: each scalar property has a getter and a setter, and child objects (beam
 * formation, gate collection, TCG) are fetched as new owning wrappers. Most setters hand back an
 * IAdjustedParameterCollection wrapper instead of a status, while SetGain returns a bool and
 * SetGainEx returns the collection for the same input. Enum values cross the boundary as plain
 * ints. Every native call is followed by the pending-exception check, which throws any error
 * stored during the call.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IBeam : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while a
  /// native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; Dispose deletes the native beam only when it is true.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IBeam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBeam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs only if Dispose was never called, because Dispose suppresses finalization;
  /// in that case it deletes an owned beam on the finalizer thread.
  /// </summary>
  ~IBeam() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps two Dispose calls from racing; the flag is cleared before the
    // native delete and the handle zeroed afterwards, so a later call skips both steps.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IBeam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double GetGain() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IBeam_GetGain(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetGain(double gain) {
    // Only a bool comes back here; SetGainEx takes the same input and returns the
    // adjusted-parameter collection instead.
    bool ret = UltrasoundConfigurationSWIGPINVOKE.IBeam_SetGain(swigCPtr, gain);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetGainEx(double gain) {
    // The result is an owning collection wrapper, or null if the native pointer is zero; dispose
    // it after reading.
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeam_SetGainEx(swigCPtr, gain);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetAscanStart() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IBeam_GetAscanStart(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetAscanStart(double start) {
    // Like the other setters below, this creates a new owning IAdjustedParameterCollection wrapper
    // on each call, and the caller is responsible for disposing it.
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeam_SetAscanStart(swigCPtr, start);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetAscanLength() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IBeam_GetAscanLength(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetAscanLength(double length) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeam_SetAscanLength(swigCPtr, length);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetSumGain() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IBeam_GetSumGain(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetSumGain(double sumGain) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeam_SetSumGain(swigCPtr, sumGain);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeam.SumGainMode GetSumGainMode() {
    IBeam.SumGainMode ret = (IBeam.SumGainMode)UltrasoundConfigurationSWIGPINVOKE.IBeam_GetSumGainMode(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetSumGainMode(IBeam.SumGainMode sumGainMode) {
    // The enum is sent as its int value, Automatic 0 and Manual 1, so the order of SumGainMode
    // must match the native side.
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeam_SetSumGainMode(swigCPtr, (int)sumGainMode);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetRecurrence() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IBeam_GetRecurrence(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetRecurrence(double recurrence) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeam_SetRecurrence(swigCPtr, recurrence);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormation GetBeamFormation() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeam_GetBeamFormation(swigCPtr);
    // Each call returns a separate owning wrapper; disposing it deletes the native object behind
    // the pointer it was given.
    IBeamFormation ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormation(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IGateCollection GetGateCollection() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeam_GetGateCollection(swigCPtr);
    IGateCollection ret = (cPtr == IntPtr.Zero) ? null : new IGateCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITcg GetTcg() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeam_GetTcg(swigCPtr);
    ITcg ret = (cPtr == IntPtr.Zero) ? null : new ITcg(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetAscanSampleQuantity() {
    // Returned as an unsigned count, so it cannot be negative.
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IBeam_GetAscanSampleQuantity(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is an overload taking IBeam, not an override of object.Equals(object), so it is chosen
  /// only when the argument is statically typed as IBeam; GetHashCode is unchanged.
  /// </summary>
  public virtual bool Equals(IBeam arg0) {
    // A null argument passes a zero handle through getCPtr; the comparison itself is done
    // natively.
    bool ret = UltrasoundConfigurationSWIGPINVOKE.IBeam_Equals(swigCPtr, IBeam.getCPtr(arg0));
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Implicit values 0 and 1, which GetSumGainMode casts to and SetSumGainMode sends unchanged.
  /// </summary>
  public enum SumGainMode {
    Automatic,
    Manual
  }

}

}

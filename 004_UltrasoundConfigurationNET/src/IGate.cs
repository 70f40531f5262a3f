/*
 * Controls one native gate: its enable flag, start, length, threshold, absolute mode, function (an
 * event type plus an amplitude type) and synchronisation. Each setter forwards the new value with
 * swigCPtr to UltrasoundConfigurationSWIGPINVOKE and returns an IAdjustedParameterCollection built
 * from the native result, or null for a zero pointer; getters return the current value. The nested
 * SynchroConfig holds a synchronisation mode and a gate index as a separate native object that
 * callers fill in and pass to SetSynchroConfig. Every IGate call throws any exception the native
 * side left pending.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IGate : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IGate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGate() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IGate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Enable returns nothing, unlike the other setters, so it gives no adjusted-parameter result to
  /// inspect.
  /// </summary>
  public virtual void Enable(bool state) {
    UltrasoundConfigurationSWIGPINVOKE.IGate_Enable(swigCPtr, state);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsEnabled() {
    bool ret = UltrasoundConfigurationSWIGPINVOKE.IGate_IsEnabled(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned collection is a new wrapper flagged as owner, so the caller should dispose it. It
  /// is built before the pending-exception check, so if that check throws, the wrapper is left to
  /// its finalizer.
  /// </summary>
  public virtual IAdjustedParameterCollection SetLength(double length) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IGate_SetLength(swigCPtr, length);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetLength() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IGate_GetLength(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetStart(double start) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IGate_SetStart(swigCPtr, start);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetStart() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IGate_GetStart(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Threshold is a signed int, unlike the double start and length, and is sent unchanged.
  /// </summary>
  public virtual IAdjustedParameterCollection SetThreshold(int threshold) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IGate_SetThreshold(swigCPtr, threshold);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetThreshold() {
    int ret = UltrasoundConfigurationSWIGPINVOKE.IGate_GetThreshold(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetAbsoluteMode(bool enable) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IGate_SetAbsoluteMode(swigCPtr, enable);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool GetAbsoluteMode() {
    bool ret = UltrasoundConfigurationSWIGPINVOKE.IGate_GetAbsoluteMode(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both enums are cast to int for the native call; GetFunction returns the pair inside a new
  /// owning IGateFunction wrapper rather than as two values.
  /// </summary>
  public virtual IAdjustedParameterCollection SetFunction(IGateFunction.EventType eventType, IGateFunction.AmplitudeType amplitudeType) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IGate_SetFunction(swigCPtr, (int)eventType, (int)amplitudeType);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IGateFunction GetFunction() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IGate_GetFunction(swigCPtr);
    IGateFunction ret = (cPtr == IntPtr.Zero) ? null : new IGateFunction(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getCPtr turns a null config into a zero handle. The caller's SynchroConfig keeps its owning
  /// flag, so it still deletes its native object when disposed.
  /// </summary>
  public virtual IAdjustedParameterCollection SetSynchroConfig(IGate.SynchroConfig synchroConfig) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IGate_SetSynchroConfig(swigCPtr, IGate.SynchroConfig.getCPtr(synchroConfig));
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other getters there is no zero-pointer check: the result is always wrapped with
  /// ownership, so a zero pointer yields a SynchroConfig whose Dispose does nothing.
  /// </summary>
  public virtual IGate.SynchroConfig GetSynchroConfig() {
    IGate.SynchroConfig ret = new IGate.SynchroConfig(UltrasoundConfigurationSWIGPINVOKE.IGate_GetSynchroConfig(swigCPtr), true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


/// <summary>
/// Nested holder for gate synchronisation settings; unlike the outer classes, its owning flag is
/// protected, so a subclass can read or change it.
/// </summary>
public class SynchroConfig : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SynchroConfig(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGate.SynchroConfig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SynchroConfig() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IGate_SynchroConfig(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum goes to native code as an int and comes back by a cast. C# does not check that cast,
  /// so an int outside 0 and 1 yields an unnamed GateSynchronizationMode value. These property
  /// accessors do not check for a pending native exception.
  /// </summary>
  public GateSynchronizationMode type {
    set {
      UltrasoundConfigurationSWIGPINVOKE.IGate_SynchroConfig_type_set(swigCPtr, (int)value);
    } 
    get {
      IGate.SynchroConfig.GateSynchronizationMode ret = (IGate.SynchroConfig.GateSynchronizationMode)UltrasoundConfigurationSWIGPINVOKE.IGate_SynchroConfig_type_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// gateIndex is a plain signed int field with no range check in C#.
  /// </summary>
  public int gateIndex {
    set {
      UltrasoundConfigurationSWIGPINVOKE.IGate_SynchroConfig_gateIndex_set(swigCPtr, value);
    } 
    get {
      int ret = UltrasoundConfigurationSWIGPINVOKE.IGate_SynchroConfig_gateIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership, so Dispose or the finalizer deletes it
  /// through delete_IGate_SynchroConfig.
  /// </summary>
  public SynchroConfig() : this(UltrasoundConfigurationSWIGPINVOKE.new_IGate_SynchroConfig(), true) {
  }

  /// <summary>
  /// With no explicit values, Absolute is 0 and RelativeGate is 1, and these ints are what the type
  /// property exchanges with native code.
  /// </summary>
  public enum GateSynchronizationMode {
    Absolute,
    RelativeGate
  }
}

}

}

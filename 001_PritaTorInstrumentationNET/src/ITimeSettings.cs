/*
 * Exposes a native time-settings object to .NET through a handle and an ownership flag, both set
 * at construction. Every getter and setter passes swigCPtr to a matching
 * InstrumentationSWIGPINVOKE entry point. It then checks SWIGPendingException.Pending and rethrows
 * what the native side recorded, so native errors surface as .NET exceptions after the call
 * returns. Setters return an IAdjustedParameterCollection wrapper, or null for a zero pointer.
 * Dispose, called directly or from the finalizer, frees the native object only when this wrapper
 * owns it.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class ITimeSettings : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during each P/Invoke call, so the finalizer cannot
  /// delete the native object while a call is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ITimeSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native code; a null wrapper maps to a zero handle
  /// rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(ITimeSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITimeSettings() {
    Dispose();
  }

  /// <summary>
  /// The lock stops a direct call and the finalizer from both deleting. A non-owning wrapper only
  /// drops its handle, and a repeated call finds a zero handle and does nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ITimeSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each value equals its factor, so the int cast in SetSamplingDecimationFactor sends Four as 4.
  /// A native value outside this set still casts, without error, to an unnamed enum value.
  /// </summary>
  public enum SamplingDecimationFactor {
    One = 1,
    Two = 2,
    Four = 4,
    Eight = 8,
    Sixteen = 16,
    ThirtyTwo = 32,
    SixtyFour = 64 
  }

  public enum AscanSynchroMode {
    Absolute = 0,
    RelativeGateSynchro = 1 
  }

  public enum TCGSynchroMode {
    RelativeAscanSynchro = 0,
    RelativeGateSynchro = 1 
  }

  public virtual int GetAscanCompressionFactor() {
    int ret = InstrumentationSWIGPINVOKE.ITimeSettings_GetAscanCompressionFactor(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is created before the pending-exception check, so a non-zero pointer is wrapped
  /// with ownership set even when the call then throws.
  /// </summary>
  public virtual IAdjustedParameterCollection SetAscanCompressionFactor(int compressionFactor) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ITimeSettings_SetAscanCompressionFactor(swigCPtr, compressionFactor);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITimeSettings.AscanSynchroMode GetAscanSynchroMode() {
    ITimeSettings.AscanSynchroMode ret = (ITimeSettings.AscanSynchroMode)InstrumentationSWIGPINVOKE.ITimeSettings_GetAscanSynchroMode(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetAscanSynchroMode(ITimeSettings.AscanSynchroMode ascanSynchroMode) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ITimeSettings_SetAscanSynchroMode(swigCPtr, (int)ascanSynchroMode);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITimeSettings.SamplingDecimationFactor GetSamplingDecimationFactor() {
    ITimeSettings.SamplingDecimationFactor ret = (ITimeSettings.SamplingDecimationFactor)InstrumentationSWIGPINVOKE.ITimeSettings_GetSamplingDecimationFactor(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetSamplingDecimationFactor(ITimeSettings.SamplingDecimationFactor samplingDecimationFactor) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ITimeSettings_SetSamplingDecimationFactor(swigCPtr, (int)samplingDecimationFactor);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetAscanSamplingResolution() {
    double ret = InstrumentationSWIGPINVOKE.ITimeSettings_GetAscanSamplingResolution(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITimeSettings.TCGSynchroMode GetTCGSynchroMode() {
    ITimeSettings.TCGSynchroMode ret = (ITimeSettings.TCGSynchroMode)InstrumentationSWIGPINVOKE.ITimeSettings_GetTCGSynchroMode(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetTCGSynchroMode(ITimeSettings.TCGSynchroMode tcgSynchroMode) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ITimeSettings_SetTCGSynchroMode(swigCPtr, (int)tcgSynchroMode);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

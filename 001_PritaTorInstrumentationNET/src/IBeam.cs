/*
 * Controls one native beam through get/set pairs for gain, A-scan start and length, summed gain
 * and its mode, and recurrence, plus accessors for its beam formation, gates and TCG. Getters
 * return scalars straight from InstrumentationSWIGPINVOKE. The setters other than SetGain return a
 * caller-owned IAdjustedParameterCollection, or null. SetGain returns only a bool, and SetGainEx
 * is its collection-returning counterpart. After every native call, any exception the native side
 * left pending is rethrown.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IBeam : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IBeam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBeam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBeam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          // The delete runs only for an owning wrapper. A non-owning IBeam leaves the native beam
          // alive and only zeroes its handle.
          InstrumentationSWIGPINVOKE.delete_IBeam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double GetGain() {
    double ret = InstrumentationSWIGPINVOKE.IBeam_GetGain(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetGain(double gain) {
    // This returns just the native bool. Use SetGainEx when the returned
    // IAdjustedParameterCollection is needed.
    bool ret = InstrumentationSWIGPINVOKE.IBeam_SetGain(swigCPtr, gain);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetGainEx(double gain) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeam_SetGainEx(swigCPtr, gain);
    // Same input as SetGain, but the result is an owning collection wrapper, or null when the
    // native side returns a zero pointer.
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetAscanStart() {
    double ret = InstrumentationSWIGPINVOKE.IBeam_GetAscanStart(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetAscanStart(double start) {
    // No range check is made on the managed side. The native call alone decides how a given start
    // value is handled.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeam_SetAscanStart(swigCPtr, start);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetAscanLength() {
    double ret = InstrumentationSWIGPINVOKE.IBeam_GetAscanLength(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetAscanLength(double length) {
    // Length is forwarded unchecked, like start. GetAscanSampleQuantity reads the resulting sample
    // count back from the native beam.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeam_SetAscanLength(swigCPtr, length);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetSumGain() {
    double ret = InstrumentationSWIGPINVOKE.IBeam_GetSumGain(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetSumGain(double sumGain) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeam_SetSumGain(swigCPtr, sumGain);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeam.SumGainMode GetSumGainMode() {
    int ret = InstrumentationSWIGPINVOKE.IBeam_GetSumGainMode(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without validation, so values other than 0 and 1 become undeclared
    // SumGainMode values.
    return (IBeam.SumGainMode)ret;
  }

  public virtual IAdjustedParameterCollection SetSumGainMode(IBeam.SumGainMode sumGainMode) {
    // Automatic is sent as 0 and Manual as 1.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeam_SetSumGainMode(swigCPtr, (int)sumGainMode);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetRecurrence() {
    double ret = InstrumentationSWIGPINVOKE.IBeam_GetRecurrence(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetRecurrence(double recurrence) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeam_SetRecurrence(swigCPtr, recurrence);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormation GetBeamFormation() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeam_GetBeamFormation(swigCPtr);
    // Each call builds a new owning IBeamFormation wrapper. It holds no reference back to this
    // IBeam, so disposing one does not dispose the other.
    IBeamFormation ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormation(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IGateCollection GetGateCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeam_GetGateCollection(swigCPtr);
    // The gate collection comes back as a new owning wrapper, or as null when the native side
    // returns a zero pointer.
    IGateCollection ret = (cPtr == IntPtr.Zero) ? null : new IGateCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITcg GetTcg() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeam_GetTcg(swigCPtr);
    // The TCG comes back the same way: a new owning wrapper, or null on a zero pointer.
    ITcg ret = (cPtr == IntPtr.Zero) ? null : new ITcg(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetAscanSampleQuantity() {
    uint ret = InstrumentationSWIGPINVOKE.IBeam_GetAscanSampleQuantity(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is an overload, not an override of object.Equals. Dictionaries, object.Equals and ==
  /// still use reference equality. A null argument reaches the native side as a zero handle through
  /// getCPtr.
  /// </summary>
  public virtual bool Equals(IBeam arg0) {
    bool ret = InstrumentationSWIGPINVOKE.IBeam_Equals(swigCPtr, IBeam.getCPtr(arg0));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Crosses the boundary as int: Automatic is 0 and Manual is 1.
  /// </summary>
  public enum SumGainMode {
    Automatic = 0,
    Manual = 1
  }

}

}

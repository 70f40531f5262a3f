/*
 * Wraps a native gate object, forwarding each getter and setter to a matching
 * InstrumentationSWIGPINVOKE function with the stored pointer and then rethrowing any exception
 * the native call left pending. The four setters each return a new IAdjustedParameterCollection
 * that owns its native object, or null when the native side gives a zero pointer. Dispose, called
 * directly or through the finalizer, deletes the native gate only when this wrapper was created as
 * its owner.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IGate : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a native call that received the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native gate; IGateCollection passes true for every gate
  /// it hands out.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IGate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGate obj) {
    // A null wrapper maps to a zero pointer, so null can be passed on to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGate() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zero check make repeated or concurrent Dispose calls delete the native gate
    // at most once; the flag is cleared before the delete call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IGate(swigCPtr);
        }
        // The handle is zeroed even when the pointer was not owned, so any later method call
        // passes a zero pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose the finalizer has nothing left to do, so it is taken off the
      // finalization queue.
      GC.SuppressFinalize(this);
    }
  }

  public virtual void Enable(bool state) {
    InstrumentationSWIGPINVOKE.IGate_Enable(swigCPtr, state);
    // When the native call leaves an exception pending, Retrieve hands it back and it is thrown
    // here; every method in this class repeats this check right after its native call.
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetAbsoluteMode() {
    bool ret = InstrumentationSWIGPINVOKE.IGate_GetAbsoluteMode(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetAbsoluteMode(bool enable) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IGate_SetAbsoluteMode(swigCPtr, enable);
    // The pointer is wrapped as owned before the pending check, so the returned collection deletes
    // its native object when disposed or finalized; a zero pointer yields null.
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetLength() {
    double ret = InstrumentationSWIGPINVOKE.IGate_GetLength(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetLength(double length) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IGate_SetLength(swigCPtr, length);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetStart() {
    double ret = InstrumentationSWIGPINVOKE.IGate_GetStart(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetStart(double start) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IGate_SetStart(swigCPtr, start);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetThreshold() {
    int ret = InstrumentationSWIGPINVOKE.IGate_GetThreshold(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection SetThreshold(int threshold) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IGate_SetThreshold(swigCPtr, threshold);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsEnabled() {
    bool ret = InstrumentationSWIGPINVOKE.IGate_IsEnabled(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void InCycleData(bool state) {
    InstrumentationSWIGPINVOKE.IGate_InCycleData(swigCPtr, state);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsInCycleData() {
    bool ret = InstrumentationSWIGPINVOKE.IGate_IsInCycleData(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetName() {
    // The interop declaration already returns a managed string, unlike IGpioConnector.GetName,
    // which converts a raw pointer itself.
    string ret = InstrumentationSWIGPINVOKE.IGate_GetName(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

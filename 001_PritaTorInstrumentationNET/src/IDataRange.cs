/*
 * Reports a native range's bounds as integers and as doubles, plus its unit, through separate
 * native getters that each rethrow pending errors. Dispose frees the native range only when this
 * wrapper owns it, as it does for ranges returned by ICscan.GetTimeDataRange.
 */
namespace PritaTor.Instrumentation.NET {
using System;
using System.Runtime.InteropServices;

public class IDataRange : IDisposable {
  /// <summary>
  /// Range handle, set to zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag, cleared before the native delete so that disposal cannot repeat the delete.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IDataRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDataRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDataRange() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDataRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int GetMin() {
    // The integer bounds are separate native queries, not computed on this side from the floating
    // ones.
    int ret = InstrumentationSWIGPINVOKE.IDataRange_GetMin(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetMax() {
    int ret = InstrumentationSWIGPINVOKE.IDataRange_GetMax(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetFloatingMin() {
    // The floating bounds are also read separately, so they are not rounded from or to GetMin and
    // GetMax here.
    double ret = InstrumentationSWIGPINVOKE.IDataRange_GetFloatingMin(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetFloatingMax() {
    double ret = InstrumentationSWIGPINVOKE.IDataRange_GetFloatingMax(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataUnit GetUnit() {
    int ret = InstrumentationSWIGPINVOKE.IDataRange_GetUnit(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not check that the value is a named DataUnit member.
    return (DataUnit)ret;
  }

}

}

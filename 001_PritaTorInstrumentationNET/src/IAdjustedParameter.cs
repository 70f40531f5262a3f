/*
 * Wraps a native record for one parameter, giving its name and three values: previous, requested
 * and adjusted. Each getter reads from the native object on every call and rethrows any exception
 * the native side records. Dispose deletes the native object only when this wrapper owns it.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IAdjustedParameter : IDisposable {
  private HandleRef swigCPtr;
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IAdjustedParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetParameterName() {
    // The native string is marshalled into a new .NET string on each call.
    string ret = InstrumentationSWIGPINVOKE.IAdjustedParameter_GetParameterName(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetPreviousValue() {
    // Each of the three value getters returns the native double as is, with no caching or
    // conversion here.
    double ret = InstrumentationSWIGPINVOKE.IAdjustedParameter_GetPreviousValue(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetRequestedValue() {
    double ret = InstrumentationSWIGPINVOKE.IAdjustedParameter_GetRequestedValue(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetAdjustedValue() {
    double ret = InstrumentationSWIGPINVOKE.IAdjustedParameter_GetAdjustedValue(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps one native beam set behind a handle and forwards each query to InstrumentationSWIGPINVOKE.
 * Every method passes the stored handle, then checks the interop layer's pending-exception slot
 * and rethrows any native error before returning. A returned pointer becomes a new owning wrapper,
 * or null when it is zero, so the caller must dispose the beams and the pulsing and digitizing
 * settings it receives. Dispose can run explicitly or from the finalizer, and it frees the native
 * object only if this wrapper owns it.
 */
namespace PritaTor.Instrumentation.NET {
using System;
using System.Runtime.InteropServices;

public class IBeamSet : IDisposable {
  /// <summary>
  /// Native pointer, held as a HandleRef so this wrapper stays reachable until each interop call
  /// returns. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is cleared before the delete, so a second
  /// Dispose cannot free the object twice.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IBeamSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBeamSet obj) {
    // A null wrapper maps to a zero handle, which lets Equals pass null through to the native
    // side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBeamSet() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer's call. The handle is zeroed even
    // when it is not owned, so any later call reaches native code with a zero pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IBeamSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public enum Type {
    /// <summary>
    /// These take C# default numbering: Conventional is 0 and PhasedArray is 1. GetBeamSetType
    /// casts the native int directly onto them.
    /// </summary>
    Conventional,
    PhasedArray
  }

  public virtual uint GetBeamCount() {
    uint ret = InstrumentationSWIGPINVOKE.IBeamSet_GetBeamCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeam GetBeam(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamSet_GetBeam(swigCPtr, index);
    // The new wrapper owns the native beam. A zero pointer gives null unless a pending exception
    // is thrown first.
    IBeam ret = (cPtr == IntPtr.Zero) ? null : new IBeam(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetName() {
    // PtrToStringUni reads a NUL-terminated UTF-16 string and returns null for a zero pointer.
    string ret = Marshal.PtrToStringUni(InstrumentationSWIGPINVOKE.IBeamSet_GetName(swigCPtr));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetName(string name) {
    InstrumentationSWIGPINVOKE.IBeamSet_SetName(swigCPtr, name);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual UltrasoundTechnology GetUltrasoundTechnology() {
    int ret = InstrumentationSWIGPINVOKE.IBeamSet_GetUltrasoundTechnology(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (UltrasoundTechnology)ret;
  }

  public virtual Type GetBeamSetType() {
    int ret = InstrumentationSWIGPINVOKE.IBeamSet_GetBeamSetType(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The cast does no range check. A native 1 becomes PhasedArray, but a 5 still casts, to an
    // unnamed Type value.
    return (Type)ret;
  }

  public virtual IPulsingSettings GetPulsingSettings() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamSet_GetPulsingSettings(swigCPtr);
    IPulsingSettings ret = (cPtr == IntPtr.Zero) ? null : new IPulsingSettings(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitizingSettings GetDigitizingSettings() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamSet_GetDigitizingSettings(swigCPtr);
    IDigitizingSettings ret = (cPtr == IntPtr.Zero) ? null : new IDigitizingSettings(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is an overload, not an override of object.Equals, so == and object.Equals(object) still
  /// compare references. The comparison itself happens natively.
  /// </summary>
  public virtual bool Equals(IBeamSet arg0) {
    bool ret = InstrumentationSWIGPINVOKE.IBeamSet_Equals(swigCPtr, IBeamSet.getCPtr(arg0));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

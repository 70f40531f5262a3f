/*
 * Wraps a native digitizer-technology object and serves as an entry point for the related native
 * objects reachable from it: a beam set factory, connector collection, pulser voltage collection,
 * band-pass and smoothing filter collections, and TCG types. Each getter asks the native side for
 * a pointer and wraps a non-zero one in a new owning wrapper, so each call yields an independent
 * object that the caller should dispose. A zero pointer is returned as null. Pulser voltage is
 * read and written directly as a double with no checks on this side. After every native call, any
 * exception recorded during it is rethrown before a result is returned. Disposal deletes the
 * native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PritaTor.Instrumentation.NET {

public class IDigitizerTechnology : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitizerTechnology(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into another native call sends a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(IDigitizerTechnology obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitizerTechnology() {
    Dispose();
  }

  /// <summary>
  /// Deletion is guarded by both the nonzero handle and the ownership flag. A non-owning wrapper
  /// only zeroes its handle and leaves the native object alone.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDigitizerTechnology(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IBeamSetFactory GetBeamSetFactory() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitizerTechnology_GetBeamSetFactory(swigCPtr);
    // The wrapper takes ownership, so disposing it deletes the returned native object
    // independently of this technology object's own lifetime.
    IBeamSetFactory ret = (cPtr == IntPtr.Zero) ? null : new IBeamSetFactory(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnectorCollection GetConnectorCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitizerTechnology_GetConnectorCollection(swigCPtr);
    IConnectorCollection ret = (cPtr == IntPtr.Zero) ? null : new IConnectorCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetPulserVoltage() {
    // The native value is returned as is, with no conversion or range check on this side.
    double ret = InstrumentationSWIGPINVOKE.IDigitizerTechnology_GetPulserVoltage(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPulserVoltage(double voltage) {
    // The voltage is passed through unchanged. Any range rule belongs to the native side and shows
    // up only as a pending exception thrown on the next line.
    InstrumentationSWIGPINVOKE.IDigitizerTechnology_SetPulserVoltage(swigCPtr, voltage);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IPulserVoltageCollection GetPulserVoltageCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitizerTechnology_GetPulserVoltageCollection(swigCPtr);
    // As with the other getters, repeated calls build separate owning wrappers rather than reusing
    // one.
    IPulserVoltageCollection ret = (cPtr == IntPtr.Zero) ? null : new IPulserVoltageCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalBandPassFilterCollection GetDigitalBandPassFilterCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitizerTechnology_GetDigitalBandPassFilterCollection(swigCPtr);
    IDigitalBandPassFilterCollection ret = (cPtr == IntPtr.Zero) ? null : new IDigitalBandPassFilterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISmoothingFilterCollection GetSmoothingFilterCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitizerTechnology_GetSmoothingFilterCollection(swigCPtr);
    ISmoothingFilterCollection ret = (cPtr == IntPtr.Zero) ? null : new ISmoothingFilterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITcgTypeCollection GetTcgTypes() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDigitizerTechnology_GetTcgTypes(swigCPtr);
    // Any exception recorded during the native call is thrown only after the owning wrapper has
    // been built, so in that case the wrapper is released by its finalizer.
    ITcgTypeCollection ret = (cPtr == IntPtr.Zero) ? null : new ITcgTypeCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Gives access to the data of one native cycle: its id and four collections, holding A-scans,
 * encoder data, digital input data and C-scans. Each getter wraps the returned pointer in a new
 * owning wrapper, or returns null for zero, and rethrows pending native errors. Every call creates
 * a new wrapper, so calling a getter twice yields two objects, each with ownership set.
 */
namespace PritaTor.Instrumentation.NET {
using System;
using System.Runtime.InteropServices;

public class ICycleData : IDisposable {
  /// <summary>
  /// Cycle handle, passed to every getter and zeroed on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose deletes the native cycle.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ICycleData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICycleData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICycleData() {
    Dispose();
  }

  public virtual void Dispose() {
    // Runs once natively even when the finalizer and an explicit call both reach it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ICycleData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual ulong GetCycleId() {
    // The 64-bit id is returned as ulong, so it is never negative.
    ulong ret = InstrumentationSWIGPINVOKE.ICycleData_GetCycleId(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAscanCollection GetAscanCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ICycleData_GetAscanCollection(swigCPtr);
    // The caller owns this collection and should dispose it alongside the others it fetches.
    IAscanCollection ret = (cPtr == IntPtr.Zero) ? null : new IAscanCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IEncoderDataCollection GetEncoderDataCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ICycleData_GetEncoderDataCollection(swigCPtr);
    IEncoderDataCollection ret = (cPtr == IntPtr.Zero) ? null : new IEncoderDataCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalInputDataCollection GetDigitalInputDataCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ICycleData_GetDigitalInputDataCollection(swigCPtr);
    IDigitalInputDataCollection ret = (cPtr == IntPtr.Zero) ? null : new IDigitalInputDataCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICscanCollection GetCscanCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ICycleData_GetCscanCollection(swigCPtr);
    ICscanCollection ret = (cPtr == IntPtr.Zero) ? null : new ICscanCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Gives read-only access to one native A-scan: identifying and ordering values, a sample count
 * with a raw sample pointer, its sync state, and its time and amplitude ranges. Every getter
 * forwards to InstrumentationSWIGPINVOKE and rethrows any exception left pending natively. Object
 * results (ISyncSource, IDataRange) are new wrappers marked as owners, so each call creates
 * another object for the caller to dispose. Scalar and string results are plain values.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IAscan : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native A-scan or only forgets the pointer.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IAscan(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAscan obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAscan() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IAscan(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetDeviceSerialNumber() {
    // The result already arrives as a managed string, so nothing here frees native text.
    string ret = InstrumentationSWIGPINVOKE.IAscan_GetDeviceSerialNumber(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetBeamFiringOrder() {
    uint ret = InstrumentationSWIGPINVOKE.IAscan_GetBeamFiringOrder(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetSampleQuantity() {
    // Pair this count with GetData, because the pointer alone carries no length.
    uint ret = InstrumentationSWIGPINVOKE.IAscan_GetSampleQuantity(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IntPtr GetData() {
    // The raw pointer is returned as is. This class neither copies nor frees the memory behind it,
    // and nothing here records its size in bytes.
    IntPtr ret = InstrumentationSWIGPINVOKE.IAscan_GetData(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISyncSource GetSyncSource() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAscan_GetSyncSource(swigCPtr);
    // Each call builds a separate ISyncSource wrapper, marked as owner of whatever pointer it
    // received. A zero pointer gives null.
    ISyncSource ret = (cPtr == IntPtr.Zero) ? null : new ISyncSource(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsSyncedOnSource() {
    bool ret = InstrumentationSWIGPINVOKE.IAscan_IsSyncedOnSource(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsSaturated() {
    bool ret = InstrumentationSWIGPINVOKE.IAscan_IsSaturated(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDataRange GetTimeDataRange() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAscan_GetTimeDataRange(swigCPtr);
    // The time range and the two amplitude ranges each come back as a new owning IDataRange, or as
    // null when the native side returns a zero pointer. Callers need to check for null before use.
    IDataRange ret = (cPtr == IntPtr.Zero) ? null : new IDataRange(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDataRange GetAmplitudeDataRange() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAscan_GetAmplitudeDataRange(swigCPtr);
    IDataRange ret = (cPtr == IntPtr.Zero) ? null : new IDataRange(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDataRange GetAmplitudeSamplingDataRange() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAscan_GetAmplitudeSamplingDataRange(swigCPtr);
    IDataRange ret = (cPtr == IntPtr.Zero) ? null : new IDataRange(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

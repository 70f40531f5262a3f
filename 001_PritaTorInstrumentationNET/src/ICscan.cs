/*
 * Exposes one native C-scan reading: device serial number, a time value with its range, crossing
 * time, beam firing order, and saturation and not-detect flags. Each getter forwards the handle
 * and then rethrows any pending native error. GetTimeDataRange returns a new owning IDataRange
 * that the caller must dispose.
 */
namespace PritaTor.Instrumentation.NET {
using System;
using System.Runtime.InteropServices;

public class ICscan : IDisposable {
  /// <summary>
  /// Native C-scan pointer, zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose deletes the native C-scan. It is set for wrappers handed out by
  /// ICscanCollection.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ICscan(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICscan obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICscan() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock, the cleared flag and the zeroed handle together make a second Dispose a no-op
    // natively.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ICscan(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetDeviceSerialNumber() {
    // Unlike the GetName methods in this library, the string comes back from the interop call
    // already converted, with no PtrToStringUni step here.
    string ret = InstrumentationSWIGPINVOKE.ICscan_GetDeviceSerialNumber(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetTimeData() {
    // The value is returned as it comes from native code, without scaling or range checks on this
    // side.
    double ret = InstrumentationSWIGPINVOKE.ICscan_GetTimeData(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsSaturated() {
    // Saturation and not-detect are read by separate native calls. This code does not make them
    // mutually exclusive.
    bool ret = InstrumentationSWIGPINVOKE.ICscan_IsSaturated(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsNotDetect() {
    bool ret = InstrumentationSWIGPINVOKE.ICscan_IsNotDetect(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDataRange GetTimeDataRange() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ICscan_GetTimeDataRange(swigCPtr);
    // The range wrapper owns its native object, so each call allocates one that the caller must
    // dispose.
    IDataRange ret = (cPtr == IntPtr.Zero) ? null : new IDataRange(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetCrossingTime() {
    double ret = InstrumentationSWIGPINVOKE.ICscan_GetCrossingTime(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetBeamFiringOrder() {
    uint ret = InstrumentationSWIGPINVOKE.ICscan_GetBeamFiringOrder(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

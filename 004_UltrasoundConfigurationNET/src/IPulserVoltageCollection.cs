/*
 * Wraps a native list of pulser voltages addressed by index. GetCount gives the number of entries,
 * and GetPulserVoltage returns one entry as a double. Both calls rethrow any exception the native
 * call left pending, and Dispose deletes the native list only when this wrapper owns it.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IPulserVoltageCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IPulserVoltageCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPulserVoltageCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPulserVoltageCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IPulserVoltageCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IPulserVoltageCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a plain double, so there is no null case; an invalid index can be reported only
  /// through the returned value or a rethrown pending exception.
  /// </summary>
  public virtual double GetPulserVoltage(uint index) {
    double ret = UltrasoundConfigurationSWIGPINVOKE.IPulserVoltageCollection_GetPulserVoltage(swigCPtr, index);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Read-only wrapper for a native digital filter: its type, low and high cut-off frequencies, and
 * characteristic. Each value is read by one native call and then checked for a pending native
 * exception. The frequencies are doubles returned exactly as native code supplies them, and this
 * code sets no unit for them.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IDigitalBandPassFilter : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDigitalBandPassFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDigitalBandPassFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitalBandPassFilter() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDigitalBandPassFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Inside this class, Type names the nested enum and hides System.Type. Code here that needs
  /// System.Type must write it in full.
  /// </summary>
  public virtual Type GetFilterType() {
    Type ret = (Type)InstrumentationSWIGPINVOKE.IDigitalBandPassFilter_GetFilterType(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetLowCutOffFrequency() {
    double ret = InstrumentationSWIGPINVOKE.IDigitalBandPassFilter_GetLowCutOffFrequency(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetHighCutOffFrequency() {
    double ret = InstrumentationSWIGPINVOKE.IDigitalBandPassFilter_GetHighCutOffFrequency(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Characteristic GetCharacteristic() {
    // The int is cast without a range check. For example, 1 gives TimeOfFlightDiffraction, and 0
    // gives None.
    Characteristic ret = (Characteristic)InstrumentationSWIGPINVOKE.IDigitalBandPassFilter_GetCharacteristic(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum Characteristic {
    None = 0,
    TimeOfFlightDiffraction
  }

  /// <summary>
  /// None=0, LowPass=1, HighPass=2, BandPass=3. A native 0 therefore reads as None.
  /// </summary>
  public enum Type {
    None = 0,
    LowPass,
    HighPass,
    BandPass
  }

}

}

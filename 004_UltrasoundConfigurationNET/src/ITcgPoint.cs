/*
 * Wraps one native TCG point, a gain at a position, with a getter and setter for each. The setters
 * return nothing, so the only error signal is an exception the native side left pending, which
 * each method rethrows right after the call. A point obtained from ITcgPointCollection owns its
 * native pointer, and disposing it deletes the native object.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class ITcgPoint : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ITcgPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITcgPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITcgPoint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_ITcgPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double GetGain() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.ITcgPoint_GetGain(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The gain is sent unchanged; GetGain reads back the value the native side stored.
  /// </summary>
  public virtual void SetGain(double gain) {
    UltrasoundConfigurationSWIGPINVOKE.ITcgPoint_SetGain(swigCPtr, gain);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double GetPosition() {
    double ret = UltrasoundConfigurationSWIGPINVOKE.ITcgPoint_GetPosition(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with SetGain, no adjusted value is returned, so GetPosition is how to read the position the
  /// native side stored.
  /// </summary>
  public virtual void SetPosition(double position) {
    UltrasoundConfigurationSWIGPINVOKE.ITcgPoint_SetPosition(swigCPtr, position);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

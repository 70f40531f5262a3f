/*
 * Wraps a native, index-addressed list of TCG points that can be read, added to and cleared.
 * GetTcgPoint returns a new owning ITcgPoint on each call, so two calls for the same index give
 * two separate wrappers. Points are added with AddTcgPoint, which returns a bool, or with
 * AddTcgPointEx, which returns the adjusted parameters as an IAdjustedParameterCollection. Each
 * method rethrows any exception the native side left pending.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class ITcgPointCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ITcgPointCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITcgPointCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITcgPointCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_ITcgPointCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.ITcgPointCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer yields null rather than a wrapper, so check the result before using it.
  /// </summary>
  public virtual ITcgPoint GetTcgPoint(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.ITcgPointCollection_GetTcgPoint(swigCPtr, index);
    ITcgPoint ret = (cPtr == IntPtr.Zero) ? null : new ITcgPoint(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Arguments go position first, then gain; only a success flag comes back, unlike AddTcgPointEx.
  /// </summary>
  public virtual bool AddTcgPoint(double position, double gain) {
    bool ret = UltrasoundConfigurationSWIGPINVOKE.ITcgPointCollection_AddTcgPoint(swigCPtr, position, gain);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same arguments as AddTcgPoint. The wrapper is built before the pending-exception
  /// check, and a zero pointer gives null.
  /// </summary>
  public virtual IAdjustedParameterCollection AddTcgPointEx(double position, double gain) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.ITcgPointCollection_AddTcgPointEx(swigCPtr, position, gain);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so a bad index can be reported only through a rethrown pending exception.
  /// Wrappers already obtained from GetTcgPoint keep their own pointer fields.
  /// </summary>
  public virtual void Remove(uint index) {
    UltrasoundConfigurationSWIGPINVOKE.ITcgPointCollection_Remove(swigCPtr, index);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveAll() {
    UltrasoundConfigurationSWIGPINVOKE.ITcgPointCollection_RemoveAll(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native TCG object: its point collection, its type and an enable switch.
 * GetTcgPointCollection returns a new owning ITcgPointCollection on every call, and points are
 * read, added and removed through it. SetTcgType returns the parameters the native side adjusted
 * as an IAdjustedParameterCollection, or null for a zero pointer. Each call rethrows any exception
 * the native call left pending.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class ITcg : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ITcg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITcg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITcg() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_ITcg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a fresh wrapper with ownership set, and disposing it deletes the native
  /// collection it holds.
  /// </summary>
  public virtual ITcgPointCollection GetTcgPointCollection() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.ITcg_GetTcgPointCollection(swigCPtr);
    ITcgPointCollection ret = (cPtr == IntPtr.Zero) ? null : new ITcgPointCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// None is -1, so SetTcgType sends -1 for it and GetTcgType maps a native -1 back to None;
  /// Digital is 0 and Hybrid is 1.
  /// </summary>
  public enum Type {
    None = -1,
    Digital = 0,
    Hybrid = 1 
  }

  public virtual IAdjustedParameterCollection SetTcgType(ITcg.Type tcgType) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.ITcg_SetTcgType(swigCPtr, (int)tcgType);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to Type, so any value other than -1, 0 or 1 becomes an unnamed
  /// enum value without an exception.
  /// </summary>
  public virtual ITcg.Type GetTcgType() {
    ITcg.Type ret = (ITcg.Type)UltrasoundConfigurationSWIGPINVOKE.ITcg_GetTcgType(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Enable(bool doEnable) {
    UltrasoundConfigurationSWIGPINVOKE.ITcg_Enable(swigCPtr, doEnable);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsEnabled() {
    bool ret = UltrasoundConfigurationSWIGPINVOKE.ITcg_IsEnabled(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

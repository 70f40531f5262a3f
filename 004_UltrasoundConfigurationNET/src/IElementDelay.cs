/*
 * Wraps one native element-delay entry: a pair of an unsigned element id and a double delay, each
 * readable and writable through P/Invoke. Setting the id returns nothing, while setting the delay
 * returns the bool the native setter produces. Every call rethrows a pending native exception.
 * Dispose frees the native entry once when this wrapper owns it, as it does when obtained from
 * IElementDelayCollection.
 */
namespace UltrasoundConfiguration.NET {
using System;
using System.Runtime.InteropServices;

public class IElementDelay : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IElementDelay(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IElementDelay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IElementDelay() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IElementDelay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetElementId() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IElementDelay_GetElementId(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetElementId(uint id) {
    // The id is forwarded as given; uniqueness within a collection is not checked here.
    UltrasoundConfigurationSWIGPINVOKE.IElementDelay_SetElementId(swigCPtr, id);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double GetDelay() {
    // Returned without any scaling on this side.
    double ret = UltrasoundConfigurationSWIGPINVOKE.IElementDelay_GetDelay(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetDelay(double delay) {
    // The native setter's bool is passed through unchanged, so a false result can arrive without
    // any exception; callers need to check it as well as catch exceptions.
    bool ret = UltrasoundConfigurationSWIGPINVOKE.IElementDelay_SetDelay(swigCPtr, delay);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

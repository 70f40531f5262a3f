/*
 * Wraps a native connector and reads its name, pin quantity and maximum aperture through
 * UltrasoundConfigurationSWIGPINVOKE, throwing any error left in SWIGPendingException after each
 * call. Disposal, shared with the finalizer, deletes the native connector only when this wrapper
 * owns it. Connectors returned by IConnectorCollection.GetConnector are such owning wrappers.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IConnector : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IConnector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IConnector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetName() {
    // The name comes back as a native UTF-16 pointer decoded with Marshal.PtrToStringUni, and a
    // zero pointer gives null.
    string ret = Marshal.PtrToStringUni(UltrasoundConfigurationSWIGPINVOKE.IConnector_GetName(swigCPtr));
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetPinQuantity() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IConnector_GetPinQuantity(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the unsigned value from the native side with no range check here.
  /// </summary>
  public virtual uint GetApertureMaximum() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IConnector_GetApertureMaximum(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

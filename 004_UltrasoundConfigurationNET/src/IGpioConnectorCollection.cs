/*
 * Wraps a native, indexed collection of GPIO connectors. GetCount reports the size, and
 * GetConnector returns one item in a new IGpioConnector that owns its native pointer. Disposing
 * that connector therefore deletes the native object the collection handed out.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IGpioConnectorCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IGpioConnectorCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGpioConnectorCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGpioConnectorCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IGpioConnectorCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The index goes to native code unchanged, so any range handling happens there and shows up here
  /// as a null result or a rethrown pending exception.
  /// </summary>
  public virtual IGpioConnector GetConnector(uint arg0) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IGpioConnectorCollection_GetConnector(swigCPtr, arg0);
    IGpioConnector ret = (cPtr == IntPtr.Zero) ? null : new IGpioConnector(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IGpioConnectorCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

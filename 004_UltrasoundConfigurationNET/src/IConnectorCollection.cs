/*
 * Presents a native connector collection as a count plus indexed lookup, with no add or remove.
 * Each lookup yields a new IConnector wrapper that owns its native pointer. Errors raised during a
 * native call surface as exceptions from SWIGPendingException.Retrieve.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IConnectorCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IConnectorCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IConnectorCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectorCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IConnectorCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IConnectorCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is not checked here. An index at or beyond GetCount is left to the native side,
  /// which may return zero (giving null) or set a pending exception.
  /// </summary>
  public virtual IConnector GetConnector(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IConnectorCollection_GetConnector(swigCPtr, index);
    IConnector ret = (cPtr == IntPtr.Zero) ? null : new IConnector(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

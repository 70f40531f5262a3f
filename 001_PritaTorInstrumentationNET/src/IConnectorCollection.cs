/*
 * Indexes the connectors of a native collection and picks out connectors by role: pulse, receive,
 * or pulse-and-receive. Each role lookup has an indexed form and a parameterless form, and each
 * form calls its own native entry point. Every returned IConnector is a new owning wrapper, or
 * null for a zero pointer, and the caller must dispose it. Native errors are rethrown from the
 * pending-exception slot after each call.
 */
namespace PritaTor.Instrumentation.NET {
using System;
using System.Runtime.InteropServices;

public class IConnectorCollection : IDisposable {
  /// <summary>
  /// Handle to the native collection, passed to every lookup and zeroed on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native collection on Dispose.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IConnectorCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IConnectorCollection obj) {
    // A null collection maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectorCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    // Ownership is cleared before the delete, and the handle is zeroed afterwards, so repeat calls
    // do nothing natively.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IConnectorCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    // The count comes from native code. GetConnector's index is not checked against it on this
    // side.
    uint ret = InstrumentationSWIGPINVOKE.IConnectorCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnector GetConnector(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IConnectorCollection_GetConnector(swigCPtr, index);
    // The result owns its native connector. Two calls with the same index give two separate
    // wrappers, each with ownership set.
    IConnector ret = (cPtr == IntPtr.Zero) ? null : new IConnector(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnector GetReceiveConnector(uint index) {
    // The index is passed unchecked to the receive-specific native lookup.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IConnectorCollection_GetReceiveConnector__SWIG_0(swigCPtr, index);
    IConnector ret = (cPtr == IntPtr.Zero) ? null : new IConnector(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnector GetReceiveConnector() {
    // The parameterless form calls a separate native entry point rather than calling the indexed
    // form with a fixed index.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IConnectorCollection_GetReceiveConnector__SWIG_1(swigCPtr);
    IConnector ret = (cPtr == IntPtr.Zero) ? null : new IConnector(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnector GetPulseConnector(uint index) {
    // Indexed pulse lookup, passed unchecked to native code.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IConnectorCollection_GetPulseConnector__SWIG_0(swigCPtr, index);
    IConnector ret = (cPtr == IntPtr.Zero) ? null : new IConnector(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnector GetPulseConnector() {
    // Separate native entry point from the indexed pulse lookup.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IConnectorCollection_GetPulseConnector__SWIG_1(swigCPtr);
    IConnector ret = (cPtr == IntPtr.Zero) ? null : new IConnector(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnector GetPulseAndReceiveConnector(uint index) {
    // Indexed lookup for connectors that both pulse and receive. The index is not validated here.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IConnectorCollection_GetPulseAndReceiveConnector__SWIG_0(swigCPtr, index);
    IConnector ret = (cPtr == IntPtr.Zero) ? null : new IConnector(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnector GetPulseAndReceiveConnector() {
    // Parameterless variant with its own native entry point.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IConnectorCollection_GetPulseAndReceiveConnector__SWIG_1(swigCPtr);
    IConnector ret = (cPtr == IntPtr.Zero) ? null : new IConnector(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Exposes a native collection of connectors by index, count and name, passing the stored pointer
 * to InstrumentationSWIGPINVOKE and rethrowing any pending native exception after each call. Every
 * connector returned is a new IGpioConnector that owns its native object, and the collection is
 * deleted on Dispose only when created as owner.
 */
namespace PritaTor.Instrumentation.NET {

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
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IGpioConnectorCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IGpioConnector GetConnector(uint arg0) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IGpioConnectorCollection_GetConnector(swigCPtr, arg0);
    // The index goes to the native side unchanged, with no range check here; a zero pointer result
    // becomes null instead of an exception.
    IGpioConnector ret = (cPtr == IntPtr.Zero) ? null : new IGpioConnector(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.IGpioConnectorCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IGpioConnector FindByName(string name) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IGpioConnectorCollection_FindByName(swigCPtr, name);
    // Lookup by name follows the same rule: null for a zero pointer, otherwise an owning wrapper.
    IGpioConnector ret = (cPtr == IntPtr.Zero) ? null : new IGpioConnector(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

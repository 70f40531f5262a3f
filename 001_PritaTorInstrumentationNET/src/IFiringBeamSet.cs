/*
 * Wraps a native firing beam set, which links a beam set to its pulser and receiver connectors and
 * pins and lists the firing beams it holds. Object getters return new owning wrappers, or null for
 * a zero pointer, and number getters return uint. Every call rethrows a pending native exception
 * after the interop call returns.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IFiringBeamSet : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IFiringBeamSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFiringBeamSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFiringBeamSet() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the wrapper stops two threads that call Dispose together from both seeing a
    // non-zero handle and deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IFiringBeamSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IBeamSet GetBeamSet() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IFiringBeamSet_GetBeamSet(swigCPtr);
    // The returned pointer is wrapped as owned, so the IBeamSet's own Dispose deletes it;
    // disposing this set does not dispose that wrapper.
    IBeamSet ret = (cPtr == IntPtr.Zero) ? null : new IBeamSet(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnector GetPulserConnector() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IFiringBeamSet_GetPulserConnector(swigCPtr);
    // The pulser and receiver getters each return a new owning IConnector on every call, so each
    // returned wrapper must be disposed separately.
    IConnector ret = (cPtr == IntPtr.Zero) ? null : new IConnector(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pin and the pin id are read through separate native entry points, and this wrapper does
  /// not relate the two values.
  /// </summary>
  public virtual uint GetPulserPin() {
    uint ret = InstrumentationSWIGPINVOKE.IFiringBeamSet_GetPulserPin(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnector GetReceiverConnector() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IFiringBeamSet_GetReceiverConnector(swigCPtr);
    IConnector ret = (cPtr == IntPtr.Zero) ? null : new IConnector(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetReceiverPin() {
    uint ret = InstrumentationSWIGPINVOKE.IFiringBeamSet_GetReceiverPin(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetFiringBeamCount() {
    uint ret = InstrumentationSWIGPINVOKE.IFiringBeamSet_GetFiringBeamCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Use this with GetFiringBeamCount for iteration. A zero pointer from native code returns null
  /// instead of a wrapper.
  /// </summary>
  public virtual IFiringBeam GetFiringBeam(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IFiringBeamSet_GetFiringBeam(swigCPtr, index);
    IFiringBeam ret = (cPtr == IntPtr.Zero) ? null : new IFiringBeam(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetPulserPinId() {
    uint ret = InstrumentationSWIGPINVOKE.IFiringBeamSet_GetPulserPinId(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetReceiverPinId() {
    uint ret = InstrumentationSWIGPINVOKE.IFiringBeamSet_GetReceiverPinId(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

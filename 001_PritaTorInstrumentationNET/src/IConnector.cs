/*
 * Read-only view of one native connector: its name, pin count, maximum aperture, and whether it
 * can pulse, receive or do both. Each getter forwards the stored handle to the interop layer and
 * rethrows any pending native error before returning. Dispose frees the native connector only when
 * this wrapper owns it.
 */
namespace PritaTor.Instrumentation.NET {
using System;
using System.Runtime.InteropServices;

public class IConnector : IDisposable {
  /// <summary>
  /// Native connector pointer, kept as a HandleRef for the duration of each call and zeroed by
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native connector. Connectors returned by
  /// IConnectorCollection have it set.
  /// </summary>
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
    // The lock keeps a finalizer run and an explicit Dispose from both deleting the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IConnector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetName() {
    // PtrToStringUni gives null for a zero pointer instead of throwing.
    string ret = Marshal.PtrToStringUni(InstrumentationSWIGPINVOKE.IConnector_GetName(swigCPtr));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetPinQuantity() {
    uint ret = InstrumentationSWIGPINVOKE.IConnector_GetPinQuantity(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetApertureMaximum() {
    uint ret = InstrumentationSWIGPINVOKE.IConnector_GetApertureMaximum(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the three capability flags is a separate native query. CanPulseAndReceive is not
  /// derived here from the other two.
  /// </summary>
  public virtual bool CanPulse() {
    bool ret = InstrumentationSWIGPINVOKE.IConnector_CanPulse(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool CanReceive() {
    bool ret = InstrumentationSWIGPINVOKE.IConnector_CanReceive(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool CanPulseAndReceive() {
    bool ret = InstrumentationSWIGPINVOKE.IConnector_CanPulseAndReceive(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

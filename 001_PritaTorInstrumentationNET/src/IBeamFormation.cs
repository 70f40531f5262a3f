/*
 * Exposes a native beam formation as two element-delay collections, one for pulsers and one for
 * receivers. Each is fetched through InstrumentationSWIGPINVOKE and returned as a new caller-owned
 * IElementDelayCollection wrapper, or null on a zero pointer. Pending native exceptions are
 * rethrown after each call. The wrapper deletes its native object only when it owns it.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IBeamFormation : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IBeamFormation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBeamFormation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBeamFormation() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IBeamFormation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IElementDelayCollection GetPulserDelayCollection() {
    // Separate calls give separate wrappers, and neither keeps a reference back to this
    // IBeamFormation.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamFormation_GetPulserDelayCollection(swigCPtr);
    IElementDelayCollection ret = (cPtr == IntPtr.Zero) ? null : new IElementDelayCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IElementDelayCollection GetReceiverDelayCollection() {
    // This mirrors the pulser accessor through its own native entry point, with the same null and
    // ownership rules.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamFormation_GetReceiverDelayCollection(swigCPtr);
    IElementDelayCollection ret = (cPtr == IntPtr.Zero) ? null : new IElementDelayCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

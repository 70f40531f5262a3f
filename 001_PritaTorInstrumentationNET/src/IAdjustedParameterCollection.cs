/*
 * Wraps a native adjusted-parameter collection in a .NET object. Each method passes the stored
 * native pointer to InstrumentationSWIGPINVOKE and then rethrows any exception the native side
 * left pending. Single entries come back as IAdjustedParameter wrappers and child collections as
 * further IAdjustedParameterCollection wrappers, so a caller can walk a tree of collections, with
 * the two count methods as index bounds. Every wrapper handed out is marked as owner of its native
 * object and deletes it on Dispose or finalization.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IAdjustedParameterCollection : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete call runs at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IAdjustedParameterCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    // The HandleRef keeps this wrapper reachable for the length of each native call, so
    // finalization cannot start while a call is still using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAdjustedParameterCollection obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAdjustedParameterCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Once the handle is zeroed, a later Dispose, including the one from the finalizer, skips
      // the delete. A non-owning wrapper only drops its pointer.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IAdjustedParameterCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.IAdjustedParameterCollection_GetCount(swigCPtr);
    // The native side reports errors by leaving an exception pending, not by throwing across the
    // boundary. This check turns that pending exception into a .NET exception.
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameter GetAdjustedParameter(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAdjustedParameterCollection_GetAdjustedParameter(swigCPtr, index);
    // A zero pointer becomes null. Otherwise the new wrapper is created as owner, so the caller is
    // expected to dispose it.
    IAdjustedParameter ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameter(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetAdjustedParameterCollectionCount() {
    uint ret = InstrumentationSWIGPINVOKE.IAdjustedParameterCollection_GetAdjustedParameterCollectionCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection GetAdjustedParameterCollection(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAdjustedParameterCollection_GetAdjustedParameterCollection(swigCPtr, index);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAdjustedParameterCollection.ObjectType GetObjectType() {
    int ret = InstrumentationSWIGPINVOKE.IAdjustedParameterCollection_GetObjectType(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The raw int is cast directly to the enum, so an int with no matching member still converts,
    // to an undeclared value.
    return (IAdjustedParameterCollection.ObjectType)ret;
  }

  public virtual ulong GetObjectKey() {
    ulong ret = InstrumentationSWIGPINVOKE.IAdjustedParameterCollection_GetObjectKey(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum ObjectType {
    BeamSet = 0,
    Beam = 1,
    Gate = 2,
    Tcg = 3,
    TcgPoint = 4
  }

}

}

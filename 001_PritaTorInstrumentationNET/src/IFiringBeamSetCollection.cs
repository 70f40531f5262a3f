/*
 * Maintains a native collection of firing beam sets. Add registers a beam set with one shared
 * connector or with separate pulser and receiver connectors, optionally with pin ids. Remove drops
 * a beam set, and entries can be read by index or found by name. Arguments travel as raw handles,
 * and the collection's native object is freed on Dispose when this wrapper owns it.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IFiringBeamSetCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IFiringBeamSetCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFiringBeamSetCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFiringBeamSetCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IFiringBeamSetCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each of the six Add overloads calls its own native entry point, numbered 0 to 5 by suffix, and
  /// C# overload resolution picks one from the argument count and types. Overloads with fewer pin
  /// ids send nothing for the missing ones, so any default is chosen in native code.
  /// </summary>
  public virtual void Add(IBeamSet beamSet, IConnector connector, uint pulserPinId, uint receiverPinId) {
    // getCPtr turns a null beamSet or connector into a zero handle, so null arguments reach native
    // code instead of throwing here.
    InstrumentationSWIGPINVOKE.IFiringBeamSetCollection_Add__SWIG_0(swigCPtr, IBeamSet.getCPtr(beamSet), IConnector.getCPtr(connector), pulserPinId, receiverPinId);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller's IBeamSet and IConnector wrappers keep their ownership flags after Add, so
  /// disposing them still deletes their native objects.
  /// </summary>
  public virtual void Add(IBeamSet beamSet, IConnector connector, uint pulserPinId) {
    InstrumentationSWIGPINVOKE.IFiringBeamSetCollection_Add__SWIG_1(swigCPtr, IBeamSet.getCPtr(beamSet), IConnector.getCPtr(connector), pulserPinId);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Add(IBeamSet beamSet, IConnector connector) {
    InstrumentationSWIGPINVOKE.IFiringBeamSetCollection_Add__SWIG_2(swigCPtr, IBeamSet.getCPtr(beamSet), IConnector.getCPtr(connector));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Argument order sets the roles: the first IConnector is sent as the pulser and the second as
  /// the receiver, so swapping them swaps the roles.
  /// </summary>
  public virtual void Add(IBeamSet beamSet, IConnector pulserConnector, IConnector receiverConnector, uint pulserPinId, uint receiverPinId) {
    InstrumentationSWIGPINVOKE.IFiringBeamSetCollection_Add__SWIG_3(swigCPtr, IBeamSet.getCPtr(beamSet), IConnector.getCPtr(pulserConnector), IConnector.getCPtr(receiverConnector), pulserPinId, receiverPinId);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Add(IBeamSet beamSet, IConnector pulserConnector, IConnector receiverConnector, uint pulserPinId) {
    InstrumentationSWIGPINVOKE.IFiringBeamSetCollection_Add__SWIG_4(swigCPtr, IBeamSet.getCPtr(beamSet), IConnector.getCPtr(pulserConnector), IConnector.getCPtr(receiverConnector), pulserPinId);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Add(IBeamSet beamSet, IConnector pulserConnector, IConnector receiverConnector) {
    InstrumentationSWIGPINVOKE.IFiringBeamSetCollection_Add__SWIG_5(swigCPtr, IBeamSet.getCPtr(beamSet), IConnector.getCPtr(pulserConnector), IConnector.getCPtr(receiverConnector));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Remove(IBeamSet beamSet) {
    // The entry is identified by the beam set's handle, and a null beamSet is sent as a zero
    // handle.
    InstrumentationSWIGPINVOKE.IFiringBeamSetCollection_Remove(swigCPtr, IBeamSet.getCPtr(beamSet));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.IFiringBeamSetCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IFiringBeamSet GetFiringBeamSet(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IFiringBeamSetCollection_GetFiringBeamSet(swigCPtr, index);
    IFiringBeamSet ret = (cPtr == IntPtr.Zero) ? null : new IFiringBeamSet(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IFiringBeamSet FindFiringBeamSet(string beamSetname) {
    // The name goes across as a .NET string, marshaled by the interop declaration. A zero pointer
    // returns null; otherwise a new owning wrapper is returned.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IFiringBeamSetCollection_FindFiringBeamSet(swigCPtr, beamSetname);
    IFiringBeamSet ret = (cPtr == IntPtr.Zero) ? null : new IFiringBeamSet(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

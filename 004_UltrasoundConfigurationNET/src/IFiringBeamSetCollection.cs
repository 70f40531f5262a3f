/*
 * Builds and queries a native list of firing-beam sets. Six Add overloads link a beam set to
 * either one connector or a pulser and a receiver connector, with zero, one or two pin ids, and
 * each overload is bound to its own native entry point. Remove drops a set by its beam set, and
 * lookups go by index or by beam-set name. Every call passes swigCPtr plus the getCPtr handles of
 * its arguments and rethrows a pending native exception.
 */
namespace UltrasoundConfiguration.NET {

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
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IFiringBeamSetCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Arguments go through getCPtr, so a null beam set or connector becomes a zero handle rather
  /// than a NullReferenceException in C#.
  /// </summary>
  public virtual void Add(IBeamSet beamSet, IConnector connector, uint pulserPinId, uint receiverPinId) {
    UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSetCollection_Add__SWIG_0(swigCPtr, IBeamSet.getCPtr(beamSet), IConnector.getCPtr(connector), pulserPinId, receiverPinId);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaving out the receiver pin selects Add__SWIG_1, which sends no receiver pin at all; the
  /// native side alone decides which pin the set then uses.
  /// </summary>
  public virtual void Add(IBeamSet beamSet, IConnector connector, uint pulserPinId) {
    UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSetCollection_Add__SWIG_1(swigCPtr, IBeamSet.getCPtr(beamSet), IConnector.getCPtr(connector), pulserPinId);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With no pins given, Add__SWIG_2 sends only the two handles.
  /// </summary>
  public virtual void Add(IBeamSet beamSet, IConnector connector) {
    UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSetCollection_Add__SWIG_2(swigCPtr, IBeamSet.getCPtr(beamSet), IConnector.getCPtr(connector));
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With separate pulser and receiver connectors, the pin ids keep the same order as in the other
  /// overloads: pulser first, then receiver.
  /// </summary>
  public virtual void Add(IBeamSet beamSet, IConnector pulserConnector, IConnector receiverConnector, uint pulserPinId, uint receiverPinId) {
    UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSetCollection_Add__SWIG_3(swigCPtr, IBeamSet.getCPtr(beamSet), IConnector.getCPtr(pulserConnector), IConnector.getCPtr(receiverConnector), pulserPinId, receiverPinId);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Add(IBeamSet beamSet, IConnector pulserConnector, IConnector receiverConnector, uint pulserPinId) {
    UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSetCollection_Add__SWIG_4(swigCPtr, IBeamSet.getCPtr(beamSet), IConnector.getCPtr(pulserConnector), IConnector.getCPtr(receiverConnector), pulserPinId);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A call like Add(beamSet, null, null) binds here and not to Add(IBeamSet, IConnector, uint),
  /// because null cannot convert to uint; both connectors then reach Add__SWIG_5 as zero handles.
  /// </summary>
  public virtual void Add(IBeamSet beamSet, IConnector pulserConnector, IConnector receiverConnector) {
    UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSetCollection_Add__SWIG_5(swigCPtr, IBeamSet.getCPtr(beamSet), IConnector.getCPtr(pulserConnector), IConnector.getCPtr(receiverConnector));
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The set to remove is identified by its IBeamSet handle, not by an index or by the
  /// IFiringBeamSet wrapper that GetFiringBeamSet returns.
  /// </summary>
  public virtual void Remove(IBeamSet beamSet) {
    UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSetCollection_Remove(swigCPtr, IBeamSet.getCPtr(beamSet));
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSetCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each lookup creates a new IFiringBeamSet flagged as owner; a zero pointer, whatever the native
  /// reason, gives null.
  /// </summary>
  public virtual IFiringBeamSet GetFiringBeamSet(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSetCollection_GetFiringBeamSet__SWIG_0(swigCPtr, index);
    IFiringBeamSet ret = (cPtr == IntPtr.Zero) ? null : new IFiringBeamSet(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup by name uses the separate entry point GetFiringBeamSet__SWIG_1 and follows the same
  /// null-for-zero rule.
  /// </summary>
  public virtual IFiringBeamSet GetFiringBeamSet(string beamSetname) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IFiringBeamSetCollection_GetFiringBeamSet__SWIG_1(swigCPtr, beamSetname);
    IFiringBeamSet ret = (cPtr == IntPtr.Zero) ? null : new IFiringBeamSet(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Creates beam sets, beam formation collections and beam formations on the native side and hands
 * each back as a wrapper that owns the new object. A phased-array beam set is built from a beam
 * formation collection. That collection can be created empty and filled through Add with
 * CreateBeamFormation results, or loaded from a law file path. Every factory call returns null for
 * a zero native pointer and throws when SWIGPendingException reports a native error.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IBeamSetFactory : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for the factory's own native object. Dispose checks it and clears it before
  /// deleting.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IBeamSetFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBeamSetFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBeamSetFactory() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IBeamSetFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IBeamSet CreateBeamSetConventional(string name) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamSetFactory_CreateBeamSetConventional(swigCPtr, name);
    // The new beam set wrapper is created with ownership true, so its Dispose calls
    // delete_IBeamSet on the native object.
    IBeamSet ret = (cPtr == IntPtr.Zero) ? null : new IBeamSet(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// beamFormations is passed only as a handle through getCPtr, so a null collection becomes
  /// IntPtr.Zero. The caller's wrapper keeps its own ownership flag unchanged.
  /// </summary>
  public virtual IBeamSet CreateBeamSetPhasedArray(string name, IBeamFormationCollection beamFormations) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamSetFactory_CreateBeamSetPhasedArray(swigCPtr, name, IBeamFormationCollection.getCPtr(beamFormations));
    IBeamSet ret = (cPtr == IntPtr.Zero) ? null : new IBeamSet(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormationCollection CreateBeamFormationCollectionFromLawFile(string lawFilePath) {
    // The path string goes to the native side unchanged. A file the native call cannot use shows
    // up here as a thrown pending exception or as a null return, depending on what the native call
    // reports.
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamSetFactory_CreateBeamFormationCollectionFromLawFile(swigCPtr, lawFilePath);
    IBeamFormationCollection ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormationCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormationCollection CreateBeamFormationCollection() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamSetFactory_CreateBeamFormationCollection(swigCPtr);
    IBeamFormationCollection ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormationCollection(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four overloads differ only in how many arguments they pass. The shorter ones call separate
  /// native entry points (__SWIG_1, __SWIG_2) and leave the omitted first element ids to the native
  /// side.
  /// </summary>
  public virtual IBeamFormation CreateBeamFormation(uint pulserQuantity, uint receiverQuantity, uint firstPulserElementId, uint firstReceiverElementId) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamSetFactory_CreateBeamFormation__SWIG_0(swigCPtr, pulserQuantity, receiverQuantity, firstPulserElementId, firstReceiverElementId);
    IBeamFormation ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormation(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormation CreateBeamFormation(uint pulserQuantity, uint receiverQuantity, uint firstPulserElementId) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamSetFactory_CreateBeamFormation__SWIG_1(swigCPtr, pulserQuantity, receiverQuantity, firstPulserElementId);
    IBeamFormation ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormation(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormation CreateBeamFormation(uint pulserQuantity, uint receiverQuantity) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamSetFactory_CreateBeamFormation__SWIG_2(swigCPtr, pulserQuantity, receiverQuantity);
    IBeamFormation ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormation(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Builds beam sets, beam formation collections and single beam formations through native factory
 * calls. Each result comes back as a new owning wrapper, or as null for a zero pointer. A
 * phased-array beam set takes a beam formation collection, which CreateBeamFormationCollection
 * returns empty and CreateBeamFormationCollectionFromLawFile returns filled from a law file. Every
 * call rethrows any native error recorded in the interop layer's pending-exception slot before
 * returning. The factory uses the same handle and ownership rules as the objects it creates.
 */
namespace PritaTor.Instrumentation.NET {
using System;
using System.Runtime.InteropServices;

public class IBeamSetFactory : IDisposable {
  /// <summary>
  /// Handle to the native factory, passed by every Create method. After Dispose zeroes it, those
  /// calls reach native code with a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag set by the constructor. Dispose clears it before deleting, so disposing again
  /// never deletes the native factory a second time.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IBeamSetFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBeamSetFactory obj) {
    // Null becomes a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBeamSetFactory() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once: a repeat call finds a zero handle and only suppresses
  /// finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IBeamSetFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IBeamSet CreateBeamSetConventional(string name) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamSetFactory_CreateBeamSetConventional(swigCPtr, name);
    // The caller owns the returned beam set and should dispose it to release the native object
    // promptly.
    IBeamSet ret = (cPtr == IntPtr.Zero) ? null : new IBeamSet(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamSet CreateBeamSetPhasedArray(string name, IBeamFormationCollection beamFormations) {
    // A null collection is passed as a zero pointer. The collection wrapper's own ownership flag
    // is not changed here.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamSetFactory_CreateBeamSetPhasedArray(swigCPtr, name, IBeamFormationCollection.getCPtr(beamFormations));
    IBeamSet ret = (cPtr == IntPtr.Zero) ? null : new IBeamSet(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormationCollection CreateBeamFormationCollectionFromLawFile(string lawFilePath) {
    // The path goes to the native side unchanged. A failure there arrives either as a thrown
    // pending exception or as a zero pointer, which is returned as null.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamSetFactory_CreateBeamFormationCollectionFromLawFile(swigCPtr, lawFilePath);
    IBeamFormationCollection ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormationCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormationCollection CreateBeamFormationCollection() {
    // The returned collection is owned by the caller and can be filled before it is passed to
    // CreateBeamSetPhasedArray.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamSetFactory_CreateBeamFormationCollection(swigCPtr);
    IBeamFormationCollection ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormationCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormation CreateBeamFormation(uint pulserQuantity, uint receiverQuantity, uint firstPulserElementId, uint firstReceiverElementId) {
    // Each overload calls its own native entry point. The three- and two-argument forms do not
    // fill in the missing element ids on the C# side.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamSetFactory_CreateBeamFormation__SWIG_0(swigCPtr, pulserQuantity, receiverQuantity, firstPulserElementId, firstReceiverElementId);
    IBeamFormation ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormation(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormation CreateBeamFormation(uint pulserQuantity, uint receiverQuantity, uint firstPulserElementId) {
    // Leaves out firstReceiverElementId and calls a separate native entry point.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamSetFactory_CreateBeamFormation__SWIG_1(swigCPtr, pulserQuantity, receiverQuantity, firstPulserElementId);
    IBeamFormation ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormation(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamFormation CreateBeamFormation(uint pulserQuantity, uint receiverQuantity) {
    // Passes only the two quantities to a third native entry point.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IBeamSetFactory_CreateBeamFormation__SWIG_2(swigCPtr, pulserQuantity, receiverQuantity);
    IBeamFormation ret = (cPtr == IntPtr.Zero) ? null : new IBeamFormation(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

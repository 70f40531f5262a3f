/*
 * Wraps a native collection of band-pass filter objects in a disposable .NET class. The class
 * holds the native pointer in a HandleRef, plus a flag saying whether this wrapper must delete it.
 * Count, lookup by index, add and remove each pass that pointer to a P/Invoke entry point, then
 * rethrow any exception the native side left pending. Lookup and Add build a new owning wrapper
 * for each non-zero pointer returned, or null for zero. Dispose, called directly or by the
 * finalizer, deletes the native object at most once and then zeroes the pointer, so later calls
 * send a zero handle.
 */
namespace UltrasoundConfiguration.NET {
using System;
using System.Runtime.InteropServices;

public class IDigitalBandPassFilterCollection : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector keeps the wrapper
  /// alive until a P/Invoke call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; it is cleared before the
  /// delete so the delete happens at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IDigitalBandPassFilterCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDigitalBandPassFilterCollection obj) {
    // A null wrapper maps to a zero pointer instead of throwing, so a native call receives a null
    // object.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDigitalBandPassFilterCollection() {
    // Finalizer path runs the same Dispose, so an undisposed owning wrapper still frees its native
    // object when collected.
    Dispose();
  }

  public virtual void Dispose() {
    // Locks on the instance so two threads calling Dispose cannot both reach the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IDigitalBandPassFilterCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IDigitalBandPassFilterCollection_GetCount(swigCPtr);
    // Native failures surface through a static pending-exception slot, checked after each call and
    // rethrown here.
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalBandPassFilter GetDigitalBandPassFilter(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDigitalBandPassFilterCollection_GetDigitalBandPassFilter(swigCPtr, index);
    // A zero pointer becomes null; otherwise the wrapper is created with ownership true, so
    // disposing it deletes the native filter.
    IDigitalBandPassFilter ret = (cPtr == IntPtr.Zero) ? null : new IDigitalBandPassFilter(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitalBandPassFilter Add(IDigitalBandPassFilter.Type type, double cutOffFreqFirst, double cutOffFreqSecond, IDigitalBandPassFilter.Characteristic characteristic) {
    // Both enum arguments are cast to int for the native call, and the two cut-off doubles pass
    // unchanged.
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IDigitalBandPassFilterCollection_Add(swigCPtr, (int)type, cutOffFreqFirst, cutOffFreqSecond, (int)characteristic);
    IDigitalBandPassFilter ret = (cPtr == IntPtr.Zero) ? null : new IDigitalBandPassFilter(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Remove(uint index) {
    // The index is forwarded as given; no range check is made on this side.
    UltrasoundConfigurationSWIGPINVOKE.IDigitalBandPassFilterCollection_Remove(swigCPtr, index);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

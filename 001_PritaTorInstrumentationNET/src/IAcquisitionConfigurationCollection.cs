/*
 * Wraps a native list of acquisition configurations, with a count, access by unsigned index, two
 * ways to add and removal by index. Each returned configuration is a new wrapper that owns its
 * pointer, or null when the native side returns zero. Any exception the native side records during
 * a call is rethrown after it. Dispose deletes the native list only when owned.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IAcquisitionConfigurationCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IAcquisitionConfigurationCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAcquisitionConfigurationCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAcquisitionConfigurationCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IAcquisitionConfigurationCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    // The count is unsigned, so valid indexes run from 0 to GetCount() - 1.
    uint ret = InstrumentationSWIGPINVOKE.IAcquisitionConfigurationCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAcquisitionConfiguration GetAcquisitionConfiguration(uint index) {
    // This wrapper does no range check; an out-of-range index is handled natively and shows up
    // here as either a rethrown exception or a null result.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisitionConfigurationCollection_GetAcquisitionConfiguration(swigCPtr, index);
    IAcquisitionConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IAcquisitionConfiguration(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAcquisitionConfiguration Add(int firingTrigger, double aquisitionRate) {
    // The trigger is passed as a raw int and the rate as a double. The new entry comes back
    // wrapped and owned, or as null for a zero pointer.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisitionConfigurationCollection_Add__SWIG_0(swigCPtr, firingTrigger, aquisitionRate);
    IAcquisitionConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IAcquisitionConfiguration(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Remove(uint index) {
    // Removing an entry can shift later indexes on the native side, so a count or index read
    // earlier may not be valid afterwards.
    InstrumentationSWIGPINVOKE.IAcquisitionConfigurationCollection_Remove(swigCPtr, index);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IAcquisitionConfiguration Add(IAcquisitionConfiguration acqConfig) {
    // The given configuration is passed by handle, with null sent as a zero pointer. The result is
    // a new owning wrapper, not the argument object.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisitionConfigurationCollection_Add__SWIG_1(swigCPtr, IAcquisitionConfiguration.getCPtr(acqConfig));
    IAcquisitionConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IAcquisitionConfiguration(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

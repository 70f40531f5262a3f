/*
 * Wraps a native, index-addressed collection of acquisition configurations: count, fetch, add and
 * remove each make one native call followed by the pending-exception check. Wrappers returned by
 * fetch and Add are created as owners of their pointer, so disposing them deletes the native
 * object they point to, and a zero pointer becomes null.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IAcquisitionConfigurationCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IAcquisitionConfigurationCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero handle
  /// rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(IAcquisitionConfigurationCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAcquisitionConfigurationCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IAcquisitionConfigurationCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IAcquisitionConfigurationCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAcquisitionConfiguration GetAcquisitionConfiguration(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IAcquisitionConfigurationCollection_GetAcquisitionConfiguration(swigCPtr, index);
    // Each call makes a new owning wrapper, so fetching the same index twice gives two separate
    // wrappers, and each one deletes the pointer it received when disposed.
    IAcquisitionConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IAcquisitionConfiguration(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAcquisitionConfiguration Add(int firingTrigger, double aquisitionRate) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IAcquisitionConfigurationCollection_Add(swigCPtr, firingTrigger, aquisitionRate);
    IAcquisitionConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IAcquisitionConfiguration(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No index check is made on this side; any error the native call reports is rethrown here as the
  /// pending exception.
  /// </summary>
  public virtual void Remove(uint index) {
    UltrasoundConfigurationSWIGPINVOKE.IAcquisitionConfigurationCollection_Remove(swigCPtr, index);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

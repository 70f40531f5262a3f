/*
 * Wraps a native encoder collection behind a managed handle. Each method passes swigCPtr to a
 * matching UltrasoundConfigurationSWIGPINVOKE entry point, then rethrows any exception the native
 * side left pending. Encoders come back as new IEncoder wrappers flagged to delete their native
 * object on Dispose, or as null for a zero pointer.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IEncoderCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IEncoderCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEncoderCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so a wrapper nobody disposed still deletes its owned native
  /// object when it is collected.
  /// </summary>
  ~IEncoderCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The owning flag is cleared before the delete call, and the handle is zeroed after it, so
        // a second Dispose (from the finalizer or another thread under the lock) never deletes
        // twice.
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IEncoderCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IEncoderCollection_GetCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IEncoder GetEncoder(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IEncoderCollection_GetEncoder(swigCPtr, index);
    IEncoder ret = (cPtr == IntPtr.Zero) ? null : new IEncoder(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IEncoder Add(string name, IEncoder.Type type) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IEncoderCollection_Add(swigCPtr, name, (int)type);
    IEncoder ret = (cPtr == IntPtr.Zero) ? null : new IEncoder(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native beam set and reads its beams, name, technology, type and its pulsing and
 * digitizing settings through UltrasoundConfigurationSWIGPINVOKE using swigCPtr. After every call
 * the code checks SWIGPendingException and throws what it retrieves, so a result is returned only
 * when the native side reported no error. Getters that return objects build fresh owning wrappers,
 * and enum getters cast the native integer. Disposal runs through one locked path shared with the
 * finalizer.
 */
namespace UltrasoundConfiguration.NET {

using System;
using System.Runtime.InteropServices;

public class IBeamSet : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IBeamSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBeamSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBeamSet() {
    Dispose();
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls, or Dispose racing the finalizer, see the handle and
  /// the ownership flag consistently. The handle is zeroed even when this wrapper does not own it,
  /// so later calls pass IntPtr.Zero. SuppressFinalize runs in every case.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          UltrasoundConfigurationSWIGPINVOKE.delete_IBeamSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Conventional is 0 and PhasedArray is 1, and GetBeamSetType maps the native integer onto these
  /// by a cast.
  /// </summary>
  public enum Type {
    Conventional,
    PhasedArray
  }

  public virtual uint GetBeamCount() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IBeamSet_GetBeamCount(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeam GetBeam(uint index) {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamSet_GetBeam(swigCPtr, index);
    IBeam ret = (cPtr == IntPtr.Zero) ? null : new IBeam(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetName() {
    // The native name is decoded as a UTF-16 string by Marshal.PtrToStringUni, which returns null
    // for a zero pointer.
    string ret = Marshal.PtrToStringUni(UltrasoundConfigurationSWIGPINVOKE.IBeamSet_GetName(swigCPtr));
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetName(string name) {
    UltrasoundConfigurationSWIGPINVOKE.IBeamSet_SetName(swigCPtr, name);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual UltrasoundTechnology GetUltrasoundTechnology() {
    UltrasoundTechnology ret = (UltrasoundTechnology)UltrasoundConfigurationSWIGPINVOKE.IBeamSet_GetUltrasoundTechnology(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IBeamSet.Type GetBeamSetType() {
    // A native value other than 0 or 1 still casts without error and yields an unnamed Type value.
    IBeamSet.Type ret = (IBeamSet.Type)UltrasoundConfigurationSWIGPINVOKE.IBeamSet_GetBeamSetType(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IPulsingSettings GetPulsingSettings() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamSet_GetPulsingSettings(swigCPtr);
    IPulsingSettings ret = (cPtr == IntPtr.Zero) ? null : new IPulsingSettings(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDigitizingSettings GetDigitizingSettings() {
    IntPtr cPtr = UltrasoundConfigurationSWIGPINVOKE.IBeamSet_GetDigitizingSettings(swigCPtr);
    IDigitizingSettings ret = (cPtr == IntPtr.Zero) ? null : new IDigitizingSettings(cPtr, true);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes an IBeamSet. A null argument goes through getCPtr as IntPtr.Zero, and the
  /// native side decides equality.
  /// </summary>
  public virtual bool Equals(IBeamSet arg0) {
    bool ret = UltrasoundConfigurationSWIGPINVOKE.IBeamSet_Equals(swigCPtr, IBeamSet.getCPtr(arg0));
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

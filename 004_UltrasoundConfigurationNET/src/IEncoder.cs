/*
 * Wraps one native encoder and exposes paired accessors for its name, enabled flag, encoder type,
 * resolution, preset value and inversion flag. Each accessor forwards the held native pointer,
 * plus any argument, to a P/Invoke entry point, then rethrows an exception the native layer left
 * pending. The name comes back as a pointer to a UTF-16 string that is copied into a .NET string.
 * The type crosses the boundary as an int, mapped to and from the nested Type enum. Ownership and
 * disposal follow the same delete-once rule as the other wrappers.
 */
namespace UltrasoundConfiguration.NET {
using System;
using System.Runtime.InteropServices;

public class IEncoder : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  /// <summary>
  /// cMemoryOwn true makes Dispose or the finalizer delete the native encoder; false leaves it
  /// alive.
  /// </summary>
  internal IEncoder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEncoder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IEncoder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          // The owner flag was cleared just above, so a repeated or concurrent Dispose cannot
          // delete twice.
          UltrasoundConfigurationSWIGPINVOKE.delete_IEncoder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetName() {
    // PtrToStringUni copies the characters up to the first null into a new .NET string, and
    // returns null if the native getter gives a zero pointer.
    string ret = Marshal.PtrToStringUni(UltrasoundConfigurationSWIGPINVOKE.IEncoder_GetName(swigCPtr));
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetName(string name) {
    // How the string argument is marshalled is set by the P/Invoke declaration, not here.
    UltrasoundConfigurationSWIGPINVOKE.IEncoder_SetName(swigCPtr, name);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Enable(bool doEnable) {
    // There is no separate Disable method; passing false is the only way to disable from this
    // class.
    UltrasoundConfigurationSWIGPINVOKE.IEncoder_Enable(swigCPtr, doEnable);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsEnabled() {
    bool ret = UltrasoundConfigurationSWIGPINVOKE.IEncoder_IsEnabled(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IEncoder.Type GetEncoderType() {
    // A plain cast: a native value of 1 gives Quadrature. An int outside 0 to 3 still casts,
    // producing an unnamed Type value rather than an error.
    IEncoder.Type ret = (IEncoder.Type)UltrasoundConfigurationSWIGPINVOKE.IEncoder_GetEncoderType(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetEncoderType(IEncoder.Type type) {
    // Sent as the member's int value, so PulseDown goes across as 3.
    UltrasoundConfigurationSWIGPINVOKE.IEncoder_SetEncoderType(swigCPtr, (int)type);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint GetResolution() {
    // Resolution and preset value are both uint, so neither can be negative on this side.
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IEncoder_GetResolution(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetResolution(uint resolution) {
    UltrasoundConfigurationSWIGPINVOKE.IEncoder_SetResolution(swigCPtr, resolution);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint GetPresetValue() {
    uint ret = UltrasoundConfigurationSWIGPINVOKE.IEncoder_GetPresetValue(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPresetValue(uint presetValue) {
    // The value is forwarded unchanged; no check against the resolution happens here.
    UltrasoundConfigurationSWIGPINVOKE.IEncoder_SetPresetValue(swigCPtr, presetValue);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Invert(bool doInvert) {
    // Takes the desired flag as a bool, like Enable.
    UltrasoundConfigurationSWIGPINVOKE.IEncoder_Invert(swigCPtr, doInvert);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsInverted() {
    bool ret = UltrasoundConfigurationSWIGPINVOKE.IEncoder_IsInverted(swigCPtr);
    if (UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Pending) throw UltrasoundConfigurationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The explicit values are the ints exchanged with the native layer by GetEncoderType and
  /// SetEncoderType, so renumbering them changes what is sent and how results are read.
  /// </summary>
  public enum Type {
    ClockDir = 0,
    Quadrature = 1,
    PulseUp = 2,
    PulseDown = 3
  }

}

}

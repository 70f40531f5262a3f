/*
 * Wraps a native encoder object so C# code can switch it on or off and read or change its type,
 * resolution, preset value and name. Every accessor passes the stored handle to an
 * InstrumentationSWIGPINVOKE entry point, then rethrows any exception the native side left
 * pending. Dispose frees the native object only when this wrapper owns it, whether it is called
 * directly or from the finalizer.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IEncoder : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until
  /// each interop call returns; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IEncoder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEncoder obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IEncoder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a second Dispose, or the finalizer after
        // an explicit Dispose, never deletes twice. A wrapper that does not own the object only
        // drops its handle.
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IEncoder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void Enable(bool doEnable) {
    InstrumentationSWIGPINVOKE.IEncoder_Enable(swigCPtr, doEnable);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsEnabled() {
    bool ret = InstrumentationSWIGPINVOKE.IEncoder_IsEnabled(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members take the values 0 to 3 in declaration order, so ClockDir is 0 and PulseDown is 3;
  /// reordering or inserting members changes the integers exchanged with native code.
  /// </summary>
  public enum Type {
    ClockDir,
    Quadrature,
    PulseUp,
    PulseDown
  }

  public virtual IEncoder.Type GetEncoderType() {
    int ret = InstrumentationSWIGPINVOKE.IEncoder_GetEncoderType(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not validate: a native value such as 7 becomes an undefined Type value rather
    // than an error.
    return (IEncoder.Type)ret;
  }

  public virtual void SetEncoderType(IEncoder.Type type) {
    InstrumentationSWIGPINVOKE.IEncoder_SetEncoderType(swigCPtr, (int)type);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint GetResolution() {
    uint ret = InstrumentationSWIGPINVOKE.IEncoder_GetResolution(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetResolution(uint resolution) {
    InstrumentationSWIGPINVOKE.IEncoder_SetResolution(swigCPtr, resolution);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint GetPresetValue() {
    uint ret = InstrumentationSWIGPINVOKE.IEncoder_GetPresetValue(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPresetValue(uint presetValue) {
    InstrumentationSWIGPINVOKE.IEncoder_SetPresetValue(swigCPtr, presetValue);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string GetName() {
    // PtrToStringUni copies a null-terminated UTF-16 string from the returned pointer, and a zero
    // pointer yields null. The pointer itself is not freed here.
    string ret = Marshal.PtrToStringUni(InstrumentationSWIGPINVOKE.IEncoder_GetName(swigCPtr));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetName(string name) {
    InstrumentationSWIGPINVOKE.IEncoder_SetName(swigCPtr, name);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native acquisition configuration, forwarding reads of the rate, encoders, device
 * configurations and firing trigger to the native object and rethrowing any exception the native
 * side records. Object returns are wrapped as new owning wrappers, or null for a zero pointer. Two
 * native comparisons are exposed, each taking the other configuration's handle. Dispose deletes
 * the native object only when owned.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IAcquisitionConfiguration : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IAcquisitionConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAcquisitionConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAcquisitionConfiguration() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IAcquisitionConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double GetAcqRate() {
    // Each call reads the current value from the native object; nothing is cached here.
    double ret = InstrumentationSWIGPINVOKE.IAcquisitionConfiguration_GetAcqRate(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IEncoderCollection GetEncoders() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisitionConfiguration_GetEncoders(swigCPtr);
    IEncoderCollection ret = (cPtr == IntPtr.Zero) ? null : new IEncoderCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDeviceConfigurationCollection GetDeviceConfigurations() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisitionConfiguration_GetDeviceConfigurations(swigCPtr);
    IDeviceConfigurationCollection ret = (cPtr == IntPtr.Zero) ? null : new IDeviceConfigurationCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetFiringTrigger() {
    // Returned as a raw int rather than as the IAcquisition.FiringTrigger enum.
    int ret = InstrumentationSWIGPINVOKE.IAcquisitionConfiguration_GetFiringTrigger(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Equals(IAcquisitionConfiguration other) {
    // This overload takes a configuration rather than object, so object.Equals(object) and
    // GetHashCode keep their reference-based behaviour. A null argument is sent as a zero pointer.
    bool ret = InstrumentationSWIGPINVOKE.IAcquisitionConfiguration_Equals(swigCPtr, IAcquisitionConfiguration.getCPtr(other));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool AreEquals(IAcquisitionConfiguration other) {
    // This calls a native entry point separate from Equals; a null argument is also passed as a
    // zero pointer.
    bool ret = InstrumentationSWIGPINVOKE.IAcquisitionConfiguration_AreEquals(swigCPtr, IAcquisitionConfiguration.getCPtr(other));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

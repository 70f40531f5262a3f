/*
 * Wraps a native discovery result so its status and device can be read or set from .NET, with each
 * property access forwarded to a native accessor. After every native call the wrapper checks for
 * an exception recorded on the native side and rethrows it, so errors surface right after the call
 * that caused them. Dispose, called directly or by the finalizer, deletes the native object only
 * when this wrapper owns it.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class DiscoverResult : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot free the object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; the public constructor sets it, and the
  /// internal constructor takes the caller's choice.
  /// </summary>
  protected bool swigCMemOwn;

  internal DiscoverResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DiscoverResult obj) {
    // A null wrapper becomes a zero pointer, and that zero pointer is what the native side
    // receives.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DiscoverResult() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose, or the finalizer after an
          // explicit Dispose, cannot delete the same object twice.
          swigCMemOwn = false;
          InstrumentationSWIGPINVOKE.delete_DiscoverResult(swigCPtr);
        }
        // With the handle zeroed, every later Dispose skips the delete block and only suppresses
        // finalization.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Status status {
    set {
      InstrumentationSWIGPINVOKE.DiscoverResult_status_set(swigCPtr, (int)value);
      if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      Status ret = (Status)InstrumentationSWIGPINVOKE.DiscoverResult_status_get(swigCPtr);
      if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public IDevice device {
    set {
      InstrumentationSWIGPINVOKE.DiscoverResult_device_set(swigCPtr, IDevice.getCPtr(value));
      if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = InstrumentationSWIGPINVOKE.DiscoverResult_device_get(swigCPtr);
      // A zero pointer gives null; any other pointer gets a new wrapper on each read, and that
      // wrapper owns the pointer, so disposing it deletes that native object.
      IDevice ret = (cPtr == IntPtr.Zero) ? null : new IDevice(cPtr, true);
      if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public DiscoverResult() : this(InstrumentationSWIGPINVOKE.new_DiscoverResult(), true) {
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum Status {
    Spurious,
    Interrupted,
    Timeout,
    /// <summary>
    /// The values cross as ints (Spurious 0, Interrupted 1, Timeout 2, Failed 4, DeviceFound 8); a
    /// native int outside these still casts without error.
    /// </summary>
    Failed = 4,
    DeviceFound = 8
  }

}

}

/*
 * Wraps a native device-discovery object. Static factories build one for an IP address or for a
 * simulator, and GetLinkedDevices fetches a linked-device collection without any instance.
 * Discover and DiscoverFor run a search and return an owning DiscoverResult, and Interrupt is a
 * separate call on the same object. As in the other wrappers, each native call is followed by a
 * check that rethrows any pending native exception.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IDeviceDiscovery : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDeviceDiscovery(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDeviceDiscovery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDeviceDiscovery() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDeviceDiscovery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void Interrupt() {
    InstrumentationSWIGPINVOKE.IDeviceDiscovery_Interrupt(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual DiscoverResult DiscoverFor(int duration) {
    // Unlike the pointer getters, this method has no zero check. A DiscoverResult is always built
    // from whatever the native call returns, so the result is never null. The duration is passed
    // unchanged, and its unit is not set here.
    DiscoverResult ret = new DiscoverResult(InstrumentationSWIGPINVOKE.IDeviceDiscovery_DiscoverFor(swigCPtr, duration), true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DiscoverResult Discover() {
    DiscoverResult ret = new DiscoverResult(InstrumentationSWIGPINVOKE.IDeviceDiscovery_Discover(swigCPtr), true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDeviceDiscovery Create(string ipAddress) {
    // A zero pointer from native becomes null, so check the result before calling Discover on it.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDeviceDiscovery_Create(ipAddress);
    IDeviceDiscovery ret = (cPtr == IntPtr.Zero) ? null : new IDeviceDiscovery(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILinkedDeviceCollection GetLinkedDevices() {
    // This is static, so no discovery object has to exist before calling it.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDeviceDiscovery_GetLinkedDevices();
    ILinkedDeviceCollection ret = (cPtr == IntPtr.Zero) ? null : new ILinkedDeviceCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDeviceDiscovery CreateSimulatorDiscovery(string ipAddress, IDeviceInfo.Platform platform, IDeviceInfo.Model model) {
    // Each overload calls its own native entry point (__SWIG_0, __SWIG_1, __SWIG_2). The arguments
    // an overload leaves out are not given defaults in managed code.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDeviceDiscovery_CreateSimulatorDiscovery__SWIG_0(ipAddress, (int)platform, (int)model);
    IDeviceDiscovery ret = (cPtr == IntPtr.Zero) ? null : new IDeviceDiscovery(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDeviceDiscovery CreateSimulatorDiscovery(string ipAddress, IDeviceInfo.Platform platform) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDeviceDiscovery_CreateSimulatorDiscovery__SWIG_1(ipAddress, (int)platform);
    IDeviceDiscovery ret = (cPtr == IntPtr.Zero) ? null : new IDeviceDiscovery(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDeviceDiscovery CreateSimulatorDiscovery(string ipAddress) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IDeviceDiscovery_CreateSimulatorDiscovery__SWIG_2(ipAddress);
    IDeviceDiscovery ret = (cPtr == IntPtr.Zero) ? null : new IDeviceDiscovery(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

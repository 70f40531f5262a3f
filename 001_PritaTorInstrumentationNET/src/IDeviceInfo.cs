/*
 * Read-only view of a native device-info object: address, serial number, platform, model, version
 * and name. Each value is read by one native call followed by the pending-exception rethrow. The
 * Platform and Model enums declared here are also used by the configuration and discovery calls,
 * which send them to native code as ints.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IDeviceInfo : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IDeviceInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDeviceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDeviceInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IDeviceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetAddressIPv4() {
    string ret = InstrumentationSWIGPINVOKE.IDeviceInfo_GetAddressIPv4(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetSerialNumber() {
    string ret = InstrumentationSWIGPINVOKE.IDeviceInfo_GetSerialNumber(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Platform GetPlatform() {
    // The cast does not validate, so a native value outside 0–6 stays an unnamed Platform value.
    Platform ret = (Platform)InstrumentationSWIGPINVOKE.IDeviceInfo_GetPlatform(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Model GetModel() {
    Model ret = (Model)InstrumentationSWIGPINVOKE.IDeviceInfo_GetModel(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetVersion() {
    string ret = InstrumentationSWIGPINVOKE.IDeviceInfo_GetVersion(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string GetName() {
    string ret = InstrumentationSWIGPINVOKE.IDeviceInfo_GetName(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The numbering runs from Unknown=0 and UT4=1 through PA32x64=6. Only the int crosses to and
  /// from native code, so inserting or reordering members changes which native value maps to which
  /// name.
  /// </summary>
  public enum Model {
    Unknown = 0,
    UT4,
    PA16x64,
    PA16x128,
    PA32x128,
    PA64x128,
    PA32x64
  }

  /// <summary>
  /// Unlike Model, Unknown is last here (6). A zero Platform, including default(Platform),
  /// therefore reads as FocusPx, not Unknown.
  /// </summary>
  public enum Platform {
    FocusPx = 0,
    FocusPxETO0366,
    OmniScanX3,
    OmniScanMX2,
    OmniScanSX,
    OmniScanMX,
    Unknown
  }

}

}

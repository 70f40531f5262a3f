/*
 * Wraps native instrumentation objects in managed classes, each holding a HandleRef to a native
 * pointer and a flag that says whether the wrapper owns that memory. Every method forwards to
 * InstrumentationSWIGPINVOKE and then checks SWIGPendingException, so an error raised on the
 * native side comes back as a managed exception. Methods that return objects wrap a nonzero
 * pointer in a new owning wrapper and turn a zero pointer into null. Dispose frees native memory
 * only when the wrapper owns it and then zeroes the handle. The finalizer calls Dispose, so
 * collection also frees owned memory.
 */
namespace PritaTor.Instrumentation.NET {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Exposes a native list of voltages as doubles, read by index, with GetCount giving its size.
/// </summary>
public class IPulserVoltageCollection : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot run mid-call; a zero handle means disposed or never bound.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; wrappers built with false only drop their
  /// handle.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Only code in this assembly binds wrappers, passing the raw pointer and whether this wrapper
  /// takes ownership.
  /// </summary>
  internal IPulserVoltageCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so callers may pass null and the native side receives a
  /// null pointer.
  /// </summary>
  internal static HandleRef getCPtr(IPulserVoltageCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets an owning wrapper that was never disposed still free its native object when the garbage
  /// collector finalizes it.
  /// </summary>
  ~IPulserVoltageCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock orders an explicit Dispose against the finalizer, so the two cannot both reach the
    // delete at once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so a second Dispose, or the finalizer after
        // Dispose, never deletes the same object twice.
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IPulserVoltageCollection(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so later calls pass a zero pointer
        // rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, including repeated ones; after the first call the finalizer is
      // already suppressed.
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.IPulserVoltageCollection_GetCount(swigCPtr);
    // The native call stores a failure instead of throwing across the boundary; here it is
    // rethrown and the returned value is discarded.
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is passed unchanged with no managed bounds check; any range rule is applied on the
  /// native side.
  /// </summary>
  public virtual double GetPulserVoltage(uint index) {
    double ret = InstrumentationSWIGPINVOKE.IPulserVoltageCollection_GetPulserVoltage(swigCPtr, index);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Groups pulse width, A-scan averaging and an on/off switch for pulsing, each read and written
/// through its own native call.
/// </summary>
public class IPulsingSettings : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal IPulsingSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPulsingSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPulsingSettings() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IPulsingSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double GetPulseWidth() {
    double ret = InstrumentationSWIGPINVOKE.IPulsingSettings_GetPulseWidth(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native call's bool unchanged; the new width is not read back here.
  /// </summary>
  public virtual bool SetPulseWidth(double width) {
    bool ret = InstrumentationSWIGPINVOKE.IPulsingSettings_SetPulseWidth(swigCPtr, width);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each member's value equals the factor it names, powers of two from 1 to 64, and that int is
  /// sent to the native side as is. For example, Sixteen sends 16.
  /// </summary>
  public enum AveragingFactor {
    One = 1,
    Two = 2,
    Four = 4,
    Eight = 8,
    Sixteen = 16,
    ThirtyTwo = 32,
    SixtyFour = 64
  }

  public virtual AveragingFactor GetAscanAveragingFactor() {
    // The native int is cast without validation, so a value outside the listed members becomes an
    // unnamed AveragingFactor rather than an error.
    AveragingFactor ret = (AveragingFactor)InstrumentationSWIGPINVOKE.IPulsingSettings_GetAscanAveragingFactor(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetAscanAveragingFactor(AveragingFactor factor) {
    bool ret = InstrumentationSWIGPINVOKE.IPulsingSettings_SetAscanAveragingFactor(swigCPtr, (int)factor);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; read the state back with IsEnabled.
  /// </summary>
  public virtual void Enable(bool doEnable) {
    InstrumentationSWIGPINVOKE.IPulsingSettings_Enable(swigCPtr, doEnable);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsEnabled() {
    bool ret = InstrumentationSWIGPINVOKE.IPulsingSettings_IsEnabled(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Same read-only indexed pattern as the pulser voltage list, returning smoothing filter values as
/// doubles.
/// </summary>
public class ISmoothingFilterCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ISmoothingFilterCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISmoothingFilterCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISmoothingFilterCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ISmoothingFilterCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.ISmoothingFilterCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetSmoothingFilter(uint index) {
    double ret = InstrumentationSWIGPINVOKE.ISmoothingFilterCollection_GetSmoothingFilter(swigCPtr, index);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// A native set of devices created around a master device by Create and then grown with Add or
/// shrunk with Remove by index.
/// </summary>
public class ISyncedDeviceCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ISyncedDeviceCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISyncedDeviceCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISyncedDeviceCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ISyncedDeviceCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IDevice GetDevice(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ISyncedDeviceCollection_GetDevice(swigCPtr, index);
    // Each call builds a fresh owning wrapper, so disposing it deletes the native object this call
    // returned; a zero pointer yields null.
    IDevice ret = (cPtr == IntPtr.Zero) ? null : new IDevice(cPtr, true);
    // The wrapper is built before this check, so if an exception is thrown it is left for the
    // finalizer to free.
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.ISyncedDeviceCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Add(IDevice device) {
    // A null device is passed as a zero pointer through IDevice.getCPtr.
    InstrumentationSWIGPINVOKE.ISyncedDeviceCollection_Add(swigCPtr, IDevice.getCPtr(device));
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Remove(uint index) {
    InstrumentationSWIGPINVOKE.ISyncedDeviceCollection_Remove(swigCPtr, index);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory: the new collection owns its native object, and null comes back if the native
  /// side returns a zero pointer.
  /// </summary>
  public static ISyncedDeviceCollection Create(IDevice masterDevice) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ISyncedDeviceCollection_Create(IDevice.getCPtr(masterDevice));
    ISyncedDeviceCollection ret = (cPtr == IntPtr.Zero) ? null : new ISyncedDeviceCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Reads a sync source's mode and saturation state; both calls are read-only here.
/// </summary>
public class ISyncSource : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ISyncSource(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISyncSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISyncSource() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ISyncSource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual ITimeSettings.AscanSynchroMode GetMode() {
    // The native int is cast into ITimeSettings.AscanSynchroMode without checking that it names a
    // member.
    ITimeSettings.AscanSynchroMode ret = (ITimeSettings.AscanSynchroMode)InstrumentationSWIGPINVOKE.ISyncSource_GetMode(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsSaturated() {
    bool ret = InstrumentationSWIGPINVOKE.ISyncSource_IsSaturated(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Controls a TCG: its point list, its type and an on/off switch.
/// </summary>
public class ITcg : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ITcg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITcg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITcg() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ITcg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns a new owning wrapper on each call, or null for a zero pointer.
  /// </summary>
  public virtual ITcgPointCollection GetTcgPointCollection() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ITcg_GetTcgPointCollection(swigCPtr);
    ITcgPointCollection ret = (cPtr == IntPtr.Zero) ? null : new ITcgPointCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// None is -1 while the other types start at 0; the int value is what the native side receives.
  /// </summary>
  public enum Type {
    None = -1,
    Digital = 0,
    Hybrid = 1
  }

  /// <summary>
  /// The result is an owning IAdjustedParameterCollection wrapper, or null when the native side
  /// returns a zero pointer.
  /// </summary>
  public virtual IAdjustedParameterCollection SetTcgType(Type tcgType) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ITcg_SetTcgType(swigCPtr, (int)tcgType);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Type GetTcgType() {
    Type ret = (Type)InstrumentationSWIGPINVOKE.ITcg_GetTcgType(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Enable(bool doEnable) {
    InstrumentationSWIGPINVOKE.ITcg_Enable(swigCPtr, doEnable);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsEnabled() {
    bool ret = InstrumentationSWIGPINVOKE.ITcg_IsEnabled(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// One TCG point, a position and a gain, each with a getter and a setter that return nothing.
/// </summary>
public class ITcgPoint : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ITcgPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITcgPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITcgPoint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ITcgPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double GetGain() {
    double ret = InstrumentationSWIGPINVOKE.ITcgPoint_GetGain(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetGain(double gain) {
    InstrumentationSWIGPINVOKE.ITcgPoint_SetGain(swigCPtr, gain);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double GetPosition() {
    double ret = InstrumentationSWIGPINVOKE.ITcgPoint_GetPosition(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPosition(double position) {
    InstrumentationSWIGPINVOKE.ITcgPoint_SetPosition(swigCPtr, position);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// The native list of TCG points: count, indexed read, adding by position and gain, removing one by
/// index or all.
/// </summary>
public class ITcgPointCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ITcgPointCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITcgPointCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITcgPointCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ITcgPointCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.ITcgPointCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITcgPoint GetTcgPoint(uint index) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ITcgPointCollection_GetTcgPoint(swigCPtr, index);
    ITcgPoint ret = (cPtr == IntPtr.Zero) ? null : new ITcgPoint(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same inputs as AddTcgPointEx but returns only the native bool.
  /// </summary>
  public virtual bool AddTcgPoint(double position, double gain) {
    bool ret = InstrumentationSWIGPINVOKE.ITcgPointCollection_AddTcgPoint(swigCPtr, position, gain);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning IAdjustedParameterCollection wrapper, or null for a zero pointer, instead of
  /// a bool.
  /// </summary>
  public virtual IAdjustedParameterCollection AddTcgPointEx(double position, double gain) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ITcgPointCollection_AddTcgPointEx(swigCPtr, position, gain);
    IAdjustedParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new IAdjustedParameterCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index goes to the native side unchecked.
  /// </summary>
  public virtual void Remove(uint index) {
    InstrumentationSWIGPINVOKE.ITcgPointCollection_Remove(swigCPtr, index);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveAll() {
    InstrumentationSWIGPINVOKE.ITcgPointCollection_RemoveAll(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Describes the limits for one TCG type: gain range, minimum delays, maximum slope, minimum time
/// step, maximum point count, and whether the first point's gain is fixed.
/// </summary>
public class ITcgType : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ITcgType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITcgType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITcgType() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ITcgType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double GetMinGain() {
    double ret = InstrumentationSWIGPINVOKE.ITcgType_GetMinGain(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetMaxGain() {
    double ret = InstrumentationSWIGPINVOKE.ITcgType_GetMaxGain(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetMinDelayOnMainBang() {
    double ret = InstrumentationSWIGPINVOKE.ITcgType_GetMinDelayOnMainBang(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetMinDelayOnGateEvent() {
    double ret = InstrumentationSWIGPINVOKE.ITcgType_GetMinDelayOnGateEvent(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetMaxSlopePerNanoSecond() {
    double ret = InstrumentationSWIGPINVOKE.ITcgType_GetMaxSlopePerNanoSecond(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetTimeStepMin() {
    double ret = InstrumentationSWIGPINVOKE.ITcgType_GetTimeStepMin(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as uint, so the count is never negative.
  /// </summary>
  public virtual uint GetMaxPointsQty() {
    uint ret = InstrumentationSWIGPINVOKE.ITcgType_GetMaxPointsQty(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsFirstPointGainFixed() {
    bool ret = InstrumentationSWIGPINVOKE.ITcgType_IsFirstPointGainFixed(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This declaration hides Object.GetType. Through an ITcgType reference the call returns
  /// ITcg.Type, but through an object reference it still returns System.Type.
  /// </summary>
  public virtual ITcg.Type GetType() {
    // The native int is cast to ITcg.Type unchecked; -1 maps to None.
    ITcg.Type ret = (ITcg.Type)InstrumentationSWIGPINVOKE.ITcgType_GetType(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Indexed native list of the available TCG types, read with GetCount and GetTcgType.
/// </summary>
public class ITcgTypeCollection : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal ITcgTypeCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITcgTypeCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITcgTypeCollection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_ITcgTypeCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint GetCount() {
    uint ret = InstrumentationSWIGPINVOKE.ITcgTypeCollection_GetCount(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ITcgType GetTcgType(uint index) {
    // Every call wraps the returned pointer in a new owning ITcgType, so repeated calls with the
    // same index give separate wrappers that must each be disposed.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.ITcgTypeCollection_GetTcgType(swigCPtr, index);
    ITcgType ret = (cPtr == IntPtr.Zero) ? null : new ITcgType(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

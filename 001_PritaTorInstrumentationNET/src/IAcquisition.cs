/*
 * Wraps a native acquisition object. Static factories build it from a single device or from a
 * collection of synced devices, and instance methods forward start, stop, rate, trigger, encoder
 * and configuration calls to it. Results from WaitForData and WaitForDataEx come back as new owned
 * objects whose status reports the outcome and whose cycleData holds a cycle or null. Every native
 * call is followed by a check for a pending native exception, which is rethrown here. Disposal
 * deletes the native object only when this wrapper owns it.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

public class IAcquisition : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// The factories pass true for this flag, so disposing any acquisition they return deletes the
  /// native acquisition.
  /// </summary>
  private bool swigCMemOwnBase;

  internal IAcquisition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAcquisition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAcquisition() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance makes Dispose calls from user code and from the finalizer thread run
    // one after another, so the delete happens once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          InstrumentationSWIGPINVOKE.delete_IAcquisition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void Start() {
    // Returns nothing; a native failure shows up only as the rethrown pending exception below.
    InstrumentationSWIGPINVOKE.IAcquisition_Start(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Stop() {
    InstrumentationSWIGPINVOKE.IAcquisition_Stop(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual State GetState() {
    State ret = (State)InstrumentationSWIGPINVOKE.IAcquisition_GetState(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual WaitForDataResult WaitForData() {
    // The returned pointer is wrapped without a zero check, so this method never returns null.
    // Disposing the result, or letting its finalizer run, frees the native result.
    WaitForDataResult ret = new WaitForDataResult(InstrumentationSWIGPINVOKE.IAcquisition_WaitForData(swigCPtr), true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetRate() {
    double ret = InstrumentationSWIGPINVOKE.IAcquisition_GetRate(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetRate(double requestedRate) {
    // The native bool is returned as is, and false does not raise an exception here, so callers
    // have to check it.
    bool ret = InstrumentationSWIGPINVOKE.IAcquisition_SetRate(swigCPtr, requestedRate);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetThroughput() {
    double ret = InstrumentationSWIGPINVOKE.IAcquisition_GetThroughput(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual FiringTrigger GetFiringTrigger() {
    FiringTrigger ret = (FiringTrigger)InstrumentationSWIGPINVOKE.IAcquisition_GetFiringTrigger(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetFiringTrigger(FiringTrigger firingTrigger) {
    // The enum goes across as its int value: Internal 0, External 1, Encoder 2.
    InstrumentationSWIGPINVOKE.IAcquisition_SetFiringTrigger(swigCPtr, (int)firingTrigger);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ApplyConfiguration() {
    InstrumentationSWIGPINVOKE.IAcquisition_ApplyConfiguration(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IEncoderCollection GetEncoders() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisition_GetEncoders(swigCPtr);
    // A zero pointer gives null; otherwise each call builds a new wrapper that owns the returned
    // collection.
    IEncoderCollection ret = (cPtr == IntPtr.Zero) ? null : new IEncoderCollection(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsDigitalInputDataEnabled() {
    bool ret = InstrumentationSWIGPINVOKE.IAcquisition_IsDigitalInputDataEnabled(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void EnableDigitalInputData(bool doEnable) {
    InstrumentationSWIGPINVOKE.IAcquisition_EnableDigitalInputData(swigCPtr, doEnable);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IAcquisition Create(IDevice device) {
    // IDevice.getCPtr turns a null device into a zero pointer, so a null argument reaches the
    // native factory instead of failing here. A zero result gives null.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisition_Create__SWIG_0(IDevice.getCPtr(device));
    IAcquisition ret = (cPtr == IntPtr.Zero) ? null : new IAcquisition(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IAcquisition Create(ISyncedDeviceCollection syncedDevices) {
    // This overload handles null the same way, both for a null collection argument and for a zero
    // result.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisition_Create__SWIG_1(ISyncedDeviceCollection.getCPtr(syncedDevices));
    IAcquisition ret = (cPtr == IntPtr.Zero) ? null : new IAcquisition(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IAcquisitionConfiguration GetConfiguration() {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisition_GetConfiguration(swigCPtr);
    // Each call returns a new owning wrapper, or null when the native side returns zero.
    IAcquisitionConfiguration ret = (cPtr == IntPtr.Zero) ? null : new IAcquisitionConfiguration(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual WaitForDataResultEx WaitForDataEx() {
    // Like WaitForData, this wraps the pointer without a zero check and owns the result.
    WaitForDataResultEx ret = new WaitForDataResultEx(InstrumentationSWIGPINVOKE.IAcquisition_WaitForDataEx(swigCPtr), true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual StateEx GetStateEx() {
    // The native int is cast to StateEx, which has Started 0 and Stopped 1 and no waiting state.
    StateEx ret = (StateEx)InstrumentationSWIGPINVOKE.IAcquisition_GetStateEx(swigCPtr);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IAcquisition CreateEx(IDevice device) {
    // This uses the same null handling as Create but calls a separate native factory.
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisition_CreateEx__SWIG_0(IDevice.getCPtr(device));
    IAcquisition ret = (cPtr == IntPtr.Zero) ? null : new IAcquisition(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IAcquisition CreateEx(ISyncedDeviceCollection syncedDevices) {
    IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisition_CreateEx__SWIG_1(ISyncedDeviceCollection.getCPtr(syncedDevices));
    IAcquisition ret = (cPtr == IntPtr.Zero) ? null : new IAcquisition(cPtr, true);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holds the outcome of one WaitForData call: a status and an optional cycle, each read or
  /// written through native accessors on the same result object.
  /// </summary>
  public class WaitForDataResult : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal WaitForDataResult(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(WaitForDataResult obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WaitForDataResult() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // This is the same guarded release as the outer Dispose: the delete runs only when the
        // handle is nonzero and owned, and the flag is cleared first.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            InstrumentationSWIGPINVOKE.delete_IAcquisition_WaitForDataResult(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public Status status {
      set {
        InstrumentationSWIGPINVOKE.IAcquisition_WaitForDataResult_status_set(swigCPtr, (int)value);
        if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        Status ret = (Status)InstrumentationSWIGPINVOKE.IAcquisition_WaitForDataResult_status_get(swigCPtr);
        if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public ICycleData cycleData {
      set {
        // A null value is passed to the native setter as a zero pointer.
        InstrumentationSWIGPINVOKE.IAcquisition_WaitForDataResult_cycleData_set(swigCPtr, ICycleData.getCPtr(value));
        if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisition_WaitForDataResult_cycleData_get(swigCPtr);
        // Each read makes a new wrapper that owns the returned pointer; a zero pointer yields
        // null.
        ICycleData ret = (cPtr == IntPtr.Zero) ? null : new ICycleData(cPtr, true);
        if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public WaitForDataResult() : this(InstrumentationSWIGPINVOKE.new_IAcquisition_WaitForDataResult(), true) {
      if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The values cross as ints: CycleAcquired 0, NewConfigurationApplied 1, Stopped 2.
    /// </summary>
    public enum Status {
      CycleAcquired,
      NewConfigurationApplied,
      Stopped
    }

  }

  /// <summary>
  /// Same layout and ownership rules as WaitForDataResult, but it has its own native accessors and
  /// a two-value Status.
  /// </summary>
  public class WaitForDataResultEx : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal WaitForDataResultEx(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(WaitForDataResultEx obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WaitForDataResultEx() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            InstrumentationSWIGPINVOKE.delete_IAcquisition_WaitForDataResultEx(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public Status status {
      set {
        InstrumentationSWIGPINVOKE.IAcquisition_WaitForDataResultEx_status_set(swigCPtr, (int)value);
        if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        Status ret = (Status)InstrumentationSWIGPINVOKE.IAcquisition_WaitForDataResultEx_status_get(swigCPtr);
        if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public ICycleData cycleData {
      set {
        InstrumentationSWIGPINVOKE.IAcquisition_WaitForDataResultEx_cycleData_set(swigCPtr, ICycleData.getCPtr(value));
        if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = InstrumentationSWIGPINVOKE.IAcquisition_WaitForDataResultEx_cycleData_get(swigCPtr);
        ICycleData ret = (cPtr == IntPtr.Zero) ? null : new ICycleData(cPtr, true);
        if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public WaitForDataResultEx() : this(InstrumentationSWIGPINVOKE.new_IAcquisition_WaitForDataResultEx(), true) {
      if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public enum Status {
      /// <summary>
      /// The values cross as ints: DataAvailable 0, NoMoreData 1.
      /// </summary>
      DataAvailable,
      NoMoreData
    }

  }

  public enum FiringTrigger {
    Internal,
    External,
    Encoder
  }

  public enum State {
    /// <summary>
    /// Cast from the native int returned by GetState: Started 0, Stopped 1, WaitingForData 2.
    /// </summary>
    Started,
    Stopped,
    WaitingForData
  }

  public enum StateEx {
    Started,
    Stopped
  }

}

}

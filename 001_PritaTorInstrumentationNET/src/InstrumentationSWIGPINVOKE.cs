/*
 * Declares each native function the managed wrapper calls as a static extern method bound by
 * entry-point name to the PritaTor.Instrumentation library, and sets up the callbacks those calls
 * rely on. The first static access to this class runs its type initializer, which builds one
 * SWIGExceptionHelper and one SWIGStringHelper. Their static constructors register function
 * pointers with the native library before any entry point below runs. A native error reaches an
 * exception callback, which parks the exception in a per-thread slot of SWIGPendingException until
 * the caller takes it after the call. Native objects enter as HandleRef and come back as IntPtr.
 */
namespace PritaTor.Instrumentation.NET {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The module's native entry points, one per call the wrapper makes, together with the machinery
/// that turns an error raised on the native side into the pending exception the wrapper rethrows.
/// </summary>
class InstrumentationSWIGPINVOKE {

  /// <summary>
  /// Its static constructor hands the native library one callback per exception kind. A native
  /// error calls one of them, which records the exception as pending for the calling thread.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Shape of the native callback for exception kinds that carry only a message. The native
    /// string arrives through the default marshaller, so the handler receives a managed copy, and
    /// the native buffer need only live for the duration of the callback.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    /// <summary>
    /// Same callback shape for the argument exception kinds, which carry the parameter name as a
    /// second string. These are registered through a separate native call because their signature
    /// differs from ExceptionDelegate.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Each delegate is kept in a static field so it stays reachable for the life of the process.
    /// The native side keeps only the function pointer made from it when it is marshalled, and that
    /// pointer becomes invalid if the delegate is collected. Holding a delegate only in a local at
    /// registration time would let the collector free it while native code can still call it.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
    static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    /// <summary>
    /// Maps to System.IO.IOException, written with its full namespace because only System is
    /// imported in this file.
    /// </summary>
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
    /// <summary>
    /// Used for native errors that fit none of the more specific kinds above, and becomes a plain
    /// SystemException.
    /// </summary>
    static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The three argument kinds go into their own fields for the same reason as the others: the
    /// native library keeps only the function pointers made from them.
    /// </summary>
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// The native library takes the callbacks by position. The order of arguments in the call
    /// inside the static constructor must therefore match this parameter list exactly. Swapping two
    /// of them would make a native error of one kind surface as a managed exception of another.
    /// </summary>
    [DllImport("PritaTor.Instrumentation", EntryPoint="SWIGRegisterExceptionCallbacks_InstrumentationSWIG")]
    public static extern void SWIGRegisterExceptionCallbacks_InstrumentationSWIG(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate arithmeticDelegate,
                                ExceptionDelegate divideByZeroDelegate,
                                ExceptionDelegate indexOutOfRangeDelegate,
                                ExceptionDelegate invalidCastDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionDelegate outOfMemoryDelegate,
                                ExceptionDelegate overflowDelegate,
                                ExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// Lookup uses only EntryPoint, so the managed name, which places Argument after Callbacks, may
    /// differ from the exported name, which places it before. Renaming the method is harmless, but
    /// changing the EntryPoint text breaks binding when the method is first called.
    /// </summary>
    [DllImport("PritaTor.Instrumentation", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_InstrumentationSWIG")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_InstrumentationSWIG(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Every handler first takes any exception already pending on this thread and nests it as the
    /// inner exception. This empties the slot, so the following Set does not hit its
    /// earlier-pending guard, and it also chains errors. For example, if a native call raises an
    /// I/O error and then an application error, the caller gets an ApplicationException whose
    /// InnerException is the IOException.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Retrieve returns null when nothing is pending, in which case the new exception simply has no
    /// inner exception.
    /// </summary>
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// The ArgumentException constructor used here takes message, then paramName, then the inner
    /// exception, so the earlier pending exception is chained as it is for the other kinds.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor that takes both a parameter name and an inner
    /// exception. The earlier exception is therefore folded into the text, and its type and stack
    /// trace are dropped. For example, a message "value missing" with a pending inner message
    /// "timeout" becomes "value missing Inner Exception: timeout". The constructor takes paramName
    /// first and message second, the reverse of the callback's parameter order.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same folding as for the null-argument case, because ArgumentOutOfRangeException likewise
    /// offers no paramName-plus-inner constructor. Here too paramName comes first in the
    /// constructor call.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once, the first time SWIGExceptionHelper is used, which the outer class's static field
    /// initializer forces. After this point a native error on any thread can be turned into a
    /// managed exception. The two registration calls cover the message-only kinds and then the
    /// argument kinds.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_InstrumentationSWIG(
                                applicationDelegate,
                                arithmeticDelegate,
                                divideByZeroDelegate,
                                indexOutOfRangeDelegate,
                                invalidCastDelegate,
                                invalidOperationDelegate,
                                ioDelegate,
                                nullReferenceDelegate,
                                outOfMemoryDelegate,
                                overflowDelegate,
                                systemDelegate);

      // The argument callbacks are registered second. A native error of an argument kind raised
      // before this call completes would have no managed handler to reach.
      SWIGRegisterExceptionCallbacksArgument_InstrumentationSWIG(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating an instance is what forces the helper's static constructor to run during this class's
  /// own type initialization. The instance itself holds no state and is not otherwise used.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// The exception a native call raised on this thread, kept until the wrapper retrieves it right
  /// after the call returns.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread gets its own slot, so an exception raised by a native call on one thread is
    /// never retrieved by a caller on another thread. The null initializer runs only for the thread
    /// that initializes the type, but null is also the default value on every other thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Unlike the slot, this counter is shared by all threads. It counts slots that currently hold
    /// an exception, process-wide, and serves as a cheap first check before the thread-local slot
    /// is read.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards the shared counter only. The slot needs no lock because only its own thread touches
    /// it.
    /// </summary>
    private static object exceptionsLock = new object();

    /// <summary>
    /// True only when at least one exception is pending somewhere in the process and this thread's
    /// own slot holds one. An exception pending on another thread leaves this false here.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        // Reading the counter first avoids a thread-static access in the common case where no
        // native call has failed. When the counter is 0, the result is false without looking at
        // the slot.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Stores an exception as pending for the current thread and counts it. At most one exception
    /// may wait per thread.
    /// </summary>
    public static void Set(Exception e) {
      // Refuses to overwrite a pending exception, which would otherwise be lost silently, and
      // throws with the older one as inner exception instead. The exception callbacks avoid this
      // path by calling Retrieve before Set.
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code is missing and thus will be lost", pendingException);
      pendingException = e;
      // The slot is written before the count rises. A Pending check on this thread therefore never
      // sees a positive count while its own slot is still empty.
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Hands back and clears this thread's pending exception, or returns null if there is none. A
    /// second call right after a successful one returns null, so each native error is delivered
    /// once.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      // The shared counter is checked first, as in Pending. When it is 0, the method returns null
      // without reading the slot.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // The slot is cleared before the count drops, so Set may be called again on this thread
          // afterwards without tripping its guard.
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Native functions that return a string build it through this callback, so the managed string
  /// is made from the native characters before the native buffer goes away.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// The native side calls this with a native string and receives the managed string back. The
    /// marshaller performs the character conversion on the way in.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Held in a static field for the same reason as the exception delegates: the native library
    /// keeps only the function pointer made from it.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Registers the single string callback. Only EntryPoint matters for binding, so it must keep
    /// matching the native export.
    /// </summary>
    [DllImport("PritaTor.Instrumentation", EntryPoint="SWIGRegisterStringCallback_InstrumentationSWIG")]
    public static extern void SWIGRegisterStringCallback_InstrumentationSWIG(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. The conversion from native characters to a managed string
    /// has already happened when the marshaller built cString for the call.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, when the outer class initializes its swigStringHelper field, so the string
    /// callback is registered before any entry point below can run.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_InstrumentationSWIG(stringDelegate);
    }
  }

  /// <summary>
  /// Like swigExceptionHelper, this instance exists only to trigger the helper's static constructor
  /// during this class's initialization.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// An explicit static constructor, even an empty one, stops the runtime from running the field
  /// initializers early or lazily at a moment of its choosing. They run just before the first
  /// access to any static member, including a call to an extern method. Both helper fields are
  /// therefore initialized, and their callbacks registered, before the first native call returns an
  /// error.
  /// </summary>
  static InstrumentationSWIGPINVOKE() {
  }

  /// <summary>
  /// Destroys the native object behind the handle. HandleRef pairs the pointer with its managed
  /// wrapper, so the wrapper cannot be collected, nor its finalizer run, while the native call
  /// still uses the pointer. Every delete_ entry point in this class has this same shape: one
  /// HandleRef in, nothing out.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_DiscoverResult")]
  public static extern void delete_DiscoverResult(HandleRef jarg1);

  /// <summary>
  /// The status crosses as a plain int. A managed enumeration passed here is cast to its underlying
  /// value, so the member order on both sides must agree.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_DiscoverResult_status_set")]
  public static extern void DiscoverResult_status_set(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_DiscoverResult_status_get")]
  public static extern int DiscoverResult_status_get(HandleRef jarg1);

  /// <summary>
  /// Stores a pointer to a second native object, taken from the second handle. Only the address
  /// crosses, so this declaration says nothing about which side owns that object afterwards.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_DiscoverResult_device_set")]
  public static extern void DiscoverResult_device_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the stored object as a bare address with no ownership attached. A caller that wraps it
  /// must know separately whether it may delete it.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_DiscoverResult_device_get")]
  public static extern IntPtr DiscoverResult_device_get(HandleRef jarg1);

  /// <summary>
  /// Allocates a new native DiscoverResult and returns its address. Its counterpart for release is
  /// delete_DiscoverResult.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_new_DiscoverResult")]
  public static extern IntPtr new_DiscoverResult();

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IAcquisition")]
  public static extern void delete_IAcquisition(HandleRef jarg1);

  /// <summary>
  /// Start and Stop take only the handle and return void. A native failure here can reach managed
  /// code only through the pending-exception slot, never through a return value.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_Start")]
  public static extern void IAcquisition_Start(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_Stop")]
  public static extern void IAcquisition_Stop(HandleRef jarg1);

  /// <summary>
  /// The state comes back as an int, to be cast to whatever managed enumeration mirrors the native
  /// one.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_GetState")]
  public static extern int IAcquisition_GetState(HandleRef jarg1);

  /// <summary>
  /// Returns an address instead of a value, so the caller must wrap the pointer before it can read
  /// the outcome of the wait.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_WaitForData")]
  public static extern IntPtr IAcquisition_WaitForData(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_GetRate")]
  public static extern double IAcquisition_GetRate(HandleRef jarg1);

  /// <summary>
  /// The bool result uses default P/Invoke marshalling, a 4-byte value in which any nonzero reads
  /// as true. Acceptance is reported only through this flag, and the rate in effect can be read
  /// back through IAcquisition_GetRate.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_SetRate")]
  public static extern bool IAcquisition_SetRate(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_GetThroughput")]
  public static extern double IAcquisition_GetThroughput(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_GetFiringTrigger")]
  public static extern int IAcquisition_GetFiringTrigger(HandleRef jarg1);

  /// <summary>
  /// The trigger value crosses as an int, matching the getter just above, so a round trip through
  /// GetFiringTrigger and SetFiringTrigger keeps the same integer.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_SetFiringTrigger")]
  public static extern void IAcquisition_SetFiringTrigger(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes no data besides the handle. Whatever it applies must already be set on the native
  /// acquisition object through the other setters.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_ApplyConfiguration")]
  public static extern void IAcquisition_ApplyConfiguration(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_GetEncoders")]
  public static extern IntPtr IAcquisition_GetEncoders(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_IsDigitalInputDataEnabled")]
  public static extern bool IAcquisition_IsDigitalInputDataEnabled(HandleRef jarg1);

  /// <summary>
  /// The bool argument is marshalled as a 4-byte value: true crosses as 1 and false as 0.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_EnableDigitalInputData")]
  public static extern void IAcquisition_EnableDigitalInputData(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The two Create entry points share one managed signature, a single HandleRef in and an address
  /// out. C# cannot overload on identical parameter lists, so the __SWIG_0 and __SWIG_1 suffixes
  /// keep the managed names apart, and only EntryPoint decides which native function is bound.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_Create__SWIG_0")]
  public static extern IntPtr IAcquisition_Create__SWIG_0(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_Create__SWIG_1")]
  public static extern IntPtr IAcquisition_Create__SWIG_1(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_GetConfiguration")]
  public static extern IntPtr IAcquisition_GetConfiguration(HandleRef jarg1);

  /// <summary>
  /// The Ex variants repeat the signatures of WaitForData, GetState and Create. Only the
  /// entry-point name distinguishes them from the plain forms.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_WaitForDataEx")]
  public static extern IntPtr IAcquisition_WaitForDataEx(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_GetStateEx")]
  public static extern int IAcquisition_GetStateEx(HandleRef jarg1);

  /// <summary>
  /// CreateEx also comes as two entry points with the same single-handle signature, told apart only
  /// by suffix and EntryPoint, like Create above.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_CreateEx__SWIG_0")]
  public static extern IntPtr IAcquisition_CreateEx__SWIG_0(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_CreateEx__SWIG_1")]
  public static extern IntPtr IAcquisition_CreateEx__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The WaitForDataResult entry points follow the usual accessor pattern for a native record:
  /// delete, then a set/get pair for each field, then new.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IAcquisition_WaitForDataResult")]
  public static extern void delete_IAcquisition_WaitForDataResult(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_WaitForDataResult_status_set")]
  public static extern void IAcquisition_WaitForDataResult_status_set(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_WaitForDataResult_status_get")]
  public static extern int IAcquisition_WaitForDataResult_status_get(HandleRef jarg1);

  /// <summary>
  /// Takes two handles: the result to modify and the cycle-data object whose address is stored in
  /// it.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_WaitForDataResult_cycleData_set")]
  public static extern void IAcquisition_WaitForDataResult_cycleData_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Hands back the stored cycle-data address, not a copy of the data. The object behind it is the
  /// one held by the result.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_WaitForDataResult_cycleData_get")]
  public static extern IntPtr IAcquisition_WaitForDataResult_cycleData_get(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_new_IAcquisition_WaitForDataResult")]
  public static extern IntPtr new_IAcquisition_WaitForDataResult();

  /// <summary>
  /// The WaitForDataResultEx group mirrors the plain result group field for field, with status as
  /// int and cycleData as an address.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IAcquisition_WaitForDataResultEx")]
  public static extern void delete_IAcquisition_WaitForDataResultEx(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_WaitForDataResultEx_status_set")]
  public static extern void IAcquisition_WaitForDataResultEx_status_set(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_WaitForDataResultEx_status_get")]
  public static extern int IAcquisition_WaitForDataResultEx_status_get(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_WaitForDataResultEx_cycleData_set")]
  public static extern void IAcquisition_WaitForDataResultEx_cycleData_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisition_WaitForDataResultEx_cycleData_get")]
  public static extern IntPtr IAcquisition_WaitForDataResultEx_cycleData_get(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_new_IAcquisition_WaitForDataResultEx")]
  public static extern IntPtr new_IAcquisition_WaitForDataResultEx();

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IAcquisitionConfiguration")]
  public static extern void delete_IAcquisitionConfiguration(HandleRef jarg1);

  /// <summary>
  /// The acquisition rate comes back as a double, the same type IAcquisition_SetRate accepts.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisitionConfiguration_GetAcqRate")]
  public static extern double IAcquisitionConfiguration_GetAcqRate(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisitionConfiguration_GetEncoders")]
  public static extern IntPtr IAcquisitionConfiguration_GetEncoders(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisitionConfiguration_GetDeviceConfigurations")]
  public static extern IntPtr IAcquisitionConfiguration_GetDeviceConfigurations(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisitionConfiguration_GetFiringTrigger")]
  public static extern int IAcquisitionConfiguration_GetFiringTrigger(HandleRef jarg1);

  /// <summary>
  /// Both comparisons take two handles and return a 4-byte bool. Equals and AreEquals are separate
  /// native exports, and nothing here says how their results differ.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisitionConfiguration_Equals")]
  public static extern bool IAcquisitionConfiguration_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisitionConfiguration_AreEquals")]
  public static extern bool IAcquisitionConfiguration_AreEquals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IAcquisitionConfigurationCollection")]
  public static extern void delete_IAcquisitionConfigurationCollection(HandleRef jarg1);

  /// <summary>
  /// Counts and indices for this collection cross as uint, so a negative index cannot be passed. A
  /// managed int must be converted before the call.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisitionConfigurationCollection_GetCount")]
  public static extern uint IAcquisitionConfigurationCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisitionConfigurationCollection_GetAcquisitionConfiguration")]
  public static extern IntPtr IAcquisitionConfigurationCollection_GetAcquisitionConfiguration(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Builds a new entry from an int-encoded enumeration value and a double, and returns the address
  /// of the created configuration.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisitionConfigurationCollection_Add__SWIG_0")]
  public static extern IntPtr IAcquisitionConfigurationCollection_Add__SWIG_0(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisitionConfigurationCollection_Remove")]
  public static extern void IAcquisitionConfigurationCollection_Remove(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The second Add overload adds an existing native configuration given by handle instead of
  /// building one from values.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAcquisitionConfigurationCollection_Add__SWIG_1")]
  public static extern IntPtr IAcquisitionConfigurationCollection_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IAdjustedParameter")]
  public static extern void delete_IAdjustedParameter(HandleRef jarg1);

  /// <summary>
  /// A string return is copied into a managed string by the default marshaller, which then frees
  /// the native buffer with the COM task allocator's free function. The native side must therefore
  /// hand over memory allocated in a way that release accepts.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAdjustedParameter_GetParameterName")]
  public static extern string IAdjustedParameter_GetParameterName(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAdjustedParameter_GetPreviousValue")]
  public static extern double IAdjustedParameter_GetPreviousValue(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAdjustedParameter_GetRequestedValue")]
  public static extern double IAdjustedParameter_GetRequestedValue(HandleRef jarg1);

  /// <summary>
  /// Together with GetPreviousValue and GetRequestedValue, this gives three doubles for one
  /// parameter, read one native call apiece.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAdjustedParameter_GetAdjustedValue")]
  public static extern double IAdjustedParameter_GetAdjustedValue(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IAdjustedParameterCollection")]
  public static extern void delete_IAdjustedParameterCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAdjustedParameterCollection_GetCount")]
  public static extern uint IAdjustedParameterCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAdjustedParameterCollection_GetAdjustedParameter")]
  public static extern IntPtr IAdjustedParameterCollection_GetAdjustedParameter(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Besides its own parameters, this collection holds nested collections, counted and fetched here
  /// by a uint index the same way as the parameters.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAdjustedParameterCollection_GetAdjustedParameterCollectionCount")]
  public static extern uint IAdjustedParameterCollection_GetAdjustedParameterCollectionCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAdjustedParameterCollection_GetAdjustedParameterCollection")]
  public static extern IntPtr IAdjustedParameterCollection_GetAdjustedParameterCollection(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAdjustedParameterCollection_GetObjectType")]
  public static extern int IAdjustedParameterCollection_GetObjectType(HandleRef jarg1);

  /// <summary>
  /// The object key is a 64-bit unsigned value, so it fits a ulong but not a long above
  /// 9,223,372,036,854,775,807.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAdjustedParameterCollection_GetObjectKey")]
  public static extern ulong IAdjustedParameterCollection_GetObjectKey(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IAmplitudeSettings")]
  public static extern void delete_IAmplitudeSettings(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAmplitudeSettings_GetAscanDataSize")]
  public static extern int IAmplitudeSettings_GetAscanDataSize(HandleRef jarg1);

  /// <summary>
  /// This setter returns an address instead of void, so each call yields a native object the caller
  /// must wrap or release. The same holds for the other IAmplitudeSettings setters except
  /// SetScalingType, which returns nothing.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAmplitudeSettings_SetAscanDataSize")]
  public static extern IntPtr IAmplitudeSettings_SetAscanDataSize(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAmplitudeSettings_GetAscanRectification")]
  public static extern int IAmplitudeSettings_GetAscanRectification(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAmplitudeSettings_SetAscanRectification")]
  public static extern IntPtr IAmplitudeSettings_SetAscanRectification(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAmplitudeSettings_GetScalingType")]
  public static extern int IAmplitudeSettings_GetScalingType(HandleRef jarg1);

  /// <summary>
  /// SetScalingType is the one setter in this group declared void.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAmplitudeSettings_SetScalingType")]
  public static extern void IAmplitudeSettings_SetScalingType(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IAscan")]
  public static extern void delete_IAscan(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAscan_GetDeviceSerialNumber")]
  public static extern string IAscan_GetDeviceSerialNumber(HandleRef jarg1);

  /// <summary>
  /// The firing order comes back as uint, the same type IFiringBeam_GetFiringOrder returns.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAscan_GetBeamFiringOrder")]
  public static extern uint IAscan_GetBeamFiringOrder(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAscan_GetSampleQuantity")]
  public static extern uint IAscan_GetSampleQuantity(HandleRef jarg1);

  /// <summary>
  /// Returns only the address of the sample data. No length crosses with it, so how many values lie
  /// behind it must come from another call.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAscan_GetData")]
  public static extern IntPtr IAscan_GetData(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAscan_GetSyncSource")]
  public static extern IntPtr IAscan_GetSyncSource(HandleRef jarg1);

  /// <summary>
  /// IsSyncedOnSource and IsSaturated return 4-byte bools, read as true for any nonzero native
  /// value.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAscan_IsSyncedOnSource")]
  public static extern bool IAscan_IsSyncedOnSource(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAscan_IsSaturated")]
  public static extern bool IAscan_IsSaturated(HandleRef jarg1);

  /// <summary>
  /// The three range getters return addresses of native range objects, which are read through the
  /// IDataRange entry points.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAscan_GetTimeDataRange")]
  public static extern IntPtr IAscan_GetTimeDataRange(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAscan_GetAmplitudeDataRange")]
  public static extern IntPtr IAscan_GetAmplitudeDataRange(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAscan_GetAmplitudeSamplingDataRange")]
  public static extern IntPtr IAscan_GetAmplitudeSamplingDataRange(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IAscanCollection")]
  public static extern void delete_IAscanCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAscanCollection_GetCount")]
  public static extern uint IAscanCollection_GetCount(HandleRef jarg1);

  /// <summary>
  /// Fetches one A-scan by uint index. The result is an address into the collection, not a copy.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IAscanCollection_GetAscan")]
  public static extern IntPtr IAscanCollection_GetAscan(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IBeam")]
  public static extern void delete_IBeam(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_GetGain")]
  public static extern double IBeam_GetGain(HandleRef jarg1);

  /// <summary>
  /// SetGain reports acceptance as a bool, while SetGainEx takes the same double and returns an
  /// address instead. The two are separate native functions.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_SetGain")]
  public static extern bool IBeam_SetGain(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_SetGainEx")]
  public static extern IntPtr IBeam_SetGainEx(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_GetAscanStart")]
  public static extern double IBeam_GetAscanStart(HandleRef jarg1);

  /// <summary>
  /// Like most IBeam setters, this returns an address rather than void, so each call gives back a
  /// native object the caller must handle.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_SetAscanStart")]
  public static extern IntPtr IBeam_SetAscanStart(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_GetAscanLength")]
  public static extern double IBeam_GetAscanLength(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_SetAscanLength")]
  public static extern IntPtr IBeam_SetAscanLength(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_GetSumGain")]
  public static extern double IBeam_GetSumGain(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_SetSumGain")]
  public static extern IntPtr IBeam_SetSumGain(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_GetSumGainMode")]
  public static extern int IBeam_GetSumGainMode(HandleRef jarg1);

  /// <summary>
  /// The sum-gain mode crosses as an int in both directions, matching GetSumGainMode.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_SetSumGainMode")]
  public static extern IntPtr IBeam_SetSumGainMode(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_GetRecurrence")]
  public static extern double IBeam_GetRecurrence(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_SetRecurrence")]
  public static extern IntPtr IBeam_SetRecurrence(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The beam formation, gate collection and TCG getters return addresses of objects owned by the
  /// beam's native side. No ownership flag crosses with them.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_GetBeamFormation")]
  public static extern IntPtr IBeam_GetBeamFormation(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_GetGateCollection")]
  public static extern IntPtr IBeam_GetGateCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_GetTcg")]
  public static extern IntPtr IBeam_GetTcg(HandleRef jarg1);

  /// <summary>
  /// The sample quantity is a uint, the same type IAscan_GetSampleQuantity uses.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_GetAscanSampleQuantity")]
  public static extern uint IBeam_GetAscanSampleQuantity(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeam_Equals")]
  public static extern bool IBeam_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IBeamFormation")]
  public static extern void delete_IBeamFormation(HandleRef jarg1);

  /// <summary>
  /// Pulser and receiver delays come back as separate collections, each read through the
  /// IElementDelayCollection entry points.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamFormation_GetPulserDelayCollection")]
  public static extern IntPtr IBeamFormation_GetPulserDelayCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamFormation_GetReceiverDelayCollection")]
  public static extern IntPtr IBeamFormation_GetReceiverDelayCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IBeamFormationCollection")]
  public static extern void delete_IBeamFormationCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamFormationCollection_GetCount")]
  public static extern uint IBeamFormationCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamFormationCollection_GetBeamFormation")]
  public static extern IntPtr IBeamFormationCollection_GetBeamFormation(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Add takes the formation to insert as a handle and returns nothing, while Remove takes a uint
  /// index.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamFormationCollection_Add")]
  public static extern void IBeamFormationCollection_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamFormationCollection_Remove")]
  public static extern void IBeamFormationCollection_Remove(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IBeamSet")]
  public static extern void delete_IBeamSet(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSet_GetBeamCount")]
  public static extern uint IBeamSet_GetBeamCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSet_GetBeam")]
  public static extern IntPtr IBeamSet_GetBeam(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Unlike the many getters declared to return string, this name comes back as a raw address. The
  /// marshaller makes no copy and frees nothing, so the caller decides how to read it.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSet_GetName")]
  public static extern IntPtr IBeamSet_GetName(HandleRef jarg1);

  /// <summary>
  /// The string argument is marshalled with the default ANSI character set into a temporary native
  /// copy that is released when the call returns. The native side must copy the text if it keeps
  /// it.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSet_SetName")]
  public static extern void IBeamSet_SetName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Technology and set type cross as ints and need casting to the matching managed enumerations.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSet_GetUltrasoundTechnology")]
  public static extern int IBeamSet_GetUltrasoundTechnology(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSet_GetBeamSetType")]
  public static extern int IBeamSet_GetBeamSetType(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSet_GetPulsingSettings")]
  public static extern IntPtr IBeamSet_GetPulsingSettings(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSet_GetDigitizingSettings")]
  public static extern IntPtr IBeamSet_GetDigitizingSettings(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSet_Equals")]
  public static extern bool IBeamSet_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IBeamSetFactory")]
  public static extern void delete_IBeamSetFactory(HandleRef jarg1);

  /// <summary>
  /// The conventional factory takes only a name string. The phased-array factory also takes a
  /// handle to a second native object.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSetFactory_CreateBeamSetConventional")]
  public static extern IntPtr IBeamSetFactory_CreateBeamSetConventional(HandleRef jarg1, string jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSetFactory_CreateBeamSetPhasedArray")]
  public static extern IntPtr IBeamSetFactory_CreateBeamSetPhasedArray(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Builds a formation collection from a file path passed as an ANSI string. Any failure to read
  /// the file can surface only through the pending-exception slot, since the return is just an
  /// address.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSetFactory_CreateBeamFormationCollectionFromLawFile")]
  public static extern IntPtr IBeamSetFactory_CreateBeamFormationCollectionFromLawFile(HandleRef jarg1, string jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSetFactory_CreateBeamFormationCollection")]
  public static extern IntPtr IBeamSetFactory_CreateBeamFormationCollection(HandleRef jarg1);

  /// <summary>
  /// CreateBeamFormation comes in three exports taking four, three and two uint values after the
  /// handle. Each drops the last argument of the previous one.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSetFactory_CreateBeamFormation__SWIG_0")]
  public static extern IntPtr IBeamSetFactory_CreateBeamFormation__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4, uint jarg5);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSetFactory_CreateBeamFormation__SWIG_1")]
  public static extern IntPtr IBeamSetFactory_CreateBeamFormation__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IBeamSetFactory_CreateBeamFormation__SWIG_2")]
  public static extern IntPtr IBeamSetFactory_CreateBeamFormation__SWIG_2(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IConnector")]
  public static extern void delete_IConnector(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnector_GetName")]
  public static extern IntPtr IConnector_GetName(HandleRef jarg1);

  /// <summary>
  /// Pin quantity and aperture maximum are uint counts.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnector_GetPinQuantity")]
  public static extern uint IConnector_GetPinQuantity(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnector_GetApertureMaximum")]
  public static extern uint IConnector_GetApertureMaximum(HandleRef jarg1);

  /// <summary>
  /// CanPulse, CanReceive and CanPulseAndReceive are separate native queries, each returning a
  /// 4-byte bool.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnector_CanPulse")]
  public static extern bool IConnector_CanPulse(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnector_CanReceive")]
  public static extern bool IConnector_CanReceive(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnector_CanPulseAndReceive")]
  public static extern bool IConnector_CanPulseAndReceive(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IConnectorCollection")]
  public static extern void delete_IConnectorCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnectorCollection_GetCount")]
  public static extern uint IConnectorCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnectorCollection_GetConnector")]
  public static extern IntPtr IConnectorCollection_GetConnector(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Each connector lookup has two exports: one with a uint argument and one with only the handle.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnectorCollection_GetReceiveConnector__SWIG_0")]
  public static extern IntPtr IConnectorCollection_GetReceiveConnector__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnectorCollection_GetReceiveConnector__SWIG_1")]
  public static extern IntPtr IConnectorCollection_GetReceiveConnector__SWIG_1(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnectorCollection_GetPulseConnector__SWIG_0")]
  public static extern IntPtr IConnectorCollection_GetPulseConnector__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnectorCollection_GetPulseConnector__SWIG_1")]
  public static extern IntPtr IConnectorCollection_GetPulseConnector__SWIG_1(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnectorCollection_GetPulseAndReceiveConnector__SWIG_0")]
  public static extern IntPtr IConnectorCollection_GetPulseAndReceiveConnector__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IConnectorCollection_GetPulseAndReceiveConnector__SWIG_1")]
  public static extern IntPtr IConnectorCollection_GetPulseAndReceiveConnector__SWIG_1(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ICscan")]
  public static extern void delete_ICscan(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICscan_GetDeviceSerialNumber")]
  public static extern string ICscan_GetDeviceSerialNumber(HandleRef jarg1);

  /// <summary>
  /// Time data and crossing time come back as doubles, unlike the int bounds of IDataRange.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICscan_GetTimeData")]
  public static extern double ICscan_GetTimeData(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICscan_IsSaturated")]
  public static extern bool ICscan_IsSaturated(HandleRef jarg1);

  /// <summary>
  /// IsNotDetect is a separate flag from IsSaturated, so both may need checking for one C-scan.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICscan_IsNotDetect")]
  public static extern bool ICscan_IsNotDetect(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICscan_GetTimeDataRange")]
  public static extern IntPtr ICscan_GetTimeDataRange(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICscan_GetCrossingTime")]
  public static extern double ICscan_GetCrossingTime(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICscan_GetBeamFiringOrder")]
  public static extern uint ICscan_GetBeamFiringOrder(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ICscanCollection")]
  public static extern void delete_ICscanCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICscanCollection_GetCount")]
  public static extern uint ICscanCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICscanCollection_GetCscan")]
  public static extern IntPtr ICscanCollection_GetCscan(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ICycleData")]
  public static extern void delete_ICycleData(HandleRef jarg1);

  /// <summary>
  /// The cycle id is a 64-bit unsigned value.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICycleData_GetCycleId")]
  public static extern ulong ICycleData_GetCycleId(HandleRef jarg1);

  /// <summary>
  /// One cycle exposes four collections, A-scans, encoder data, digital input data and C-scans,
  /// each fetched as its own address.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICycleData_GetAscanCollection")]
  public static extern IntPtr ICycleData_GetAscanCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICycleData_GetEncoderDataCollection")]
  public static extern IntPtr ICycleData_GetEncoderDataCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICycleData_GetDigitalInputDataCollection")]
  public static extern IntPtr ICycleData_GetDigitalInputDataCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ICycleData_GetCscanCollection")]
  public static extern IntPtr ICycleData_GetCscanCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDataRange")]
  public static extern void delete_IDataRange(HandleRef jarg1);

  /// <summary>
  /// The range is available both as int bounds, through GetMin and GetMax, and as double bounds,
  /// through the floating getters. These are separate native calls that may round differently.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDataRange_GetMin")]
  public static extern int IDataRange_GetMin(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDataRange_GetMax")]
  public static extern int IDataRange_GetMax(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDataRange_GetFloatingMin")]
  public static extern double IDataRange_GetFloatingMin(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDataRange_GetFloatingMax")]
  public static extern double IDataRange_GetFloatingMax(HandleRef jarg1);

  /// <summary>
  /// The unit comes back as an int. Cast to DataUnit, 0 is Nanosecond, 1 is Percent and 2 is
  /// Sample, following that enum's declaration order. A native value outside 0 to 2 would cast to
  /// an unnamed DataUnit value.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDataRange_GetUnit")]
  public static extern int IDataRange_GetUnit(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDevice")]
  public static extern void delete_IDevice(HandleRef jarg1);

  /// <summary>
  /// Start takes a second handle, the object the device is started with, while Stop takes only the
  /// device.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDevice_Start")]
  public static extern void IDevice_Start(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDevice_Stop")]
  public static extern void IDevice_Stop(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDevice_Download")]
  public static extern void IDevice_Download(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// HasPackage checks a package given by handle, and GetStartedPackage returns an address.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDevice_HasPackage")]
  public static extern bool IDevice_HasPackage(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDevice_GetStartedPackage")]
  public static extern IntPtr IDevice_GetStartedPackage(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDevice_GetState")]
  public static extern int IDevice_GetState(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDevice_GetInfo")]
  public static extern IntPtr IDevice_GetInfo(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDevice_GetConfiguration")]
  public static extern IntPtr IDevice_GetConfiguration(HandleRef jarg1);

  /// <summary>
  /// The driver configuration is returned as a string, so it is copied and its native buffer freed
  /// by the default marshaller.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDevice_GetDriverConfiguration")]
  public static extern string IDevice_GetDriverConfiguration(HandleRef jarg1);

  /// <summary>
  /// Reset reports its outcome only through this 4-byte bool.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDevice_ResetConfiguration")]
  public static extern bool IDevice_ResetConfiguration(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDeviceConfiguration")]
  public static extern void delete_IDeviceConfiguration(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceConfiguration_GetUltrasoundConfiguration")]
  public static extern IntPtr IDeviceConfiguration_GetUltrasoundConfiguration(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceConfiguration_GetGpioConnectorCollection")]
  public static extern IntPtr IDeviceConfiguration_GetGpioConnectorCollection(HandleRef jarg1);

  /// <summary>
  /// One of the few entry points taking no handle: the new device configuration is built from two
  /// int-encoded values alone, and its address is returned.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceConfiguration_Create")]
  public static extern IntPtr IDeviceConfiguration_Create(int jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceConfiguration_GetDeviceName")]
  public static extern IntPtr IDeviceConfiguration_GetDeviceName(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceConfiguration_SetDeviceName")]
  public static extern void IDeviceConfiguration_SetDeviceName(HandleRef jarg1, string jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceConfiguration_GetPlatform")]
  public static extern int IDeviceConfiguration_GetPlatform(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceConfiguration_GetModel")]
  public static extern int IDeviceConfiguration_GetModel(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceConfiguration_GetSerialNumber")]
  public static extern string IDeviceConfiguration_GetSerialNumber(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDeviceConfigurationCollection")]
  public static extern void delete_IDeviceConfigurationCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceConfigurationCollection_GetCount")]
  public static extern uint IDeviceConfigurationCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceConfigurationCollection_GetDeviceConfiguration")]
  public static extern IntPtr IDeviceConfigurationCollection_GetDeviceConfiguration(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Adds an entry from a name string and two int values, and returns the address of the created
  /// configuration.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceConfigurationCollection_Add")]
  public static extern IntPtr IDeviceConfigurationCollection_Add(HandleRef jarg1, string jarg2, int jarg3, int jarg4);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceConfigurationCollection_Remove")]
  public static extern void IDeviceConfigurationCollection_Remove(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDeviceDiscovery")]
  public static extern void delete_IDeviceDiscovery(HandleRef jarg1);

  /// <summary>
  /// Interrupt takes only the discovery handle. Discover and DiscoverFor each return an address.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceDiscovery_Interrupt")]
  public static extern void IDeviceDiscovery_Interrupt(HandleRef jarg1);

  /// <summary>
  /// DiscoverFor takes an extra int that Discover does not. What unit it uses cannot be told from
  /// this declaration.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceDiscovery_DiscoverFor")]
  public static extern IntPtr IDeviceDiscovery_DiscoverFor(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceDiscovery_Discover")]
  public static extern IntPtr IDeviceDiscovery_Discover(HandleRef jarg1);

  /// <summary>
  /// Creates a discovery object from a single ANSI string argument, with no existing handle needed.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceDiscovery_Create")]
  public static extern IntPtr IDeviceDiscovery_Create(string jarg1);

  /// <summary>
  /// Takes no arguments at all and returns the address of a linked-device collection.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceDiscovery_GetLinkedDevices")]
  public static extern IntPtr IDeviceDiscovery_GetLinkedDevices();

  /// <summary>
  /// The simulator discovery comes in three exports taking a string plus two ints, a string plus
  /// one int, and a string alone.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceDiscovery_CreateSimulatorDiscovery__SWIG_0")]
  public static extern IntPtr IDeviceDiscovery_CreateSimulatorDiscovery__SWIG_0(string jarg1, int jarg2, int jarg3);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceDiscovery_CreateSimulatorDiscovery__SWIG_1")]
  public static extern IntPtr IDeviceDiscovery_CreateSimulatorDiscovery__SWIG_1(string jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceDiscovery_CreateSimulatorDiscovery__SWIG_2")]
  public static extern IntPtr IDeviceDiscovery_CreateSimulatorDiscovery__SWIG_2(string jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDeviceInfo")]
  public static extern void delete_IDeviceInfo(HandleRef jarg1);

  /// <summary>
  /// Every IDeviceInfo field except platform and model comes back as a marshalled string. Platform
  /// and model cross as ints.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceInfo_GetAddressIPv4")]
  public static extern string IDeviceInfo_GetAddressIPv4(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceInfo_GetSerialNumber")]
  public static extern string IDeviceInfo_GetSerialNumber(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceInfo_GetPlatform")]
  public static extern int IDeviceInfo_GetPlatform(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceInfo_GetModel")]
  public static extern int IDeviceInfo_GetModel(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceInfo_GetVersion")]
  public static extern string IDeviceInfo_GetVersion(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceInfo_GetName")]
  public static extern string IDeviceInfo_GetName(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDeviceNetworkInfo")]
  public static extern void delete_IDeviceNetworkInfo(HandleRef jarg1);

  /// <summary>
  /// The adapter address is returned as a string, copied and freed like the other string returns.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDeviceNetworkInfo_GetAdapterIpAddress")]
  public static extern string IDeviceNetworkInfo_GetAdapterIpAddress(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDigitalBandPassFilter")]
  public static extern void delete_IDigitalBandPassFilter(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalBandPassFilter_GetFilterType")]
  public static extern int IDigitalBandPassFilter_GetFilterType(HandleRef jarg1);

  /// <summary>
  /// Low and high cut-off frequencies are separate double reads. Filter type and characteristic
  /// cross as ints.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalBandPassFilter_GetLowCutOffFrequency")]
  public static extern double IDigitalBandPassFilter_GetLowCutOffFrequency(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalBandPassFilter_GetHighCutOffFrequency")]
  public static extern double IDigitalBandPassFilter_GetHighCutOffFrequency(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalBandPassFilter_GetCharacteristic")]
  public static extern int IDigitalBandPassFilter_GetCharacteristic(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDigitalBandPassFilterCollection")]
  public static extern void delete_IDigitalBandPassFilterCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalBandPassFilterCollection_GetCount")]
  public static extern uint IDigitalBandPassFilterCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalBandPassFilterCollection_GetDigitalBandPassFilter")]
  public static extern IntPtr IDigitalBandPassFilterCollection_GetDigitalBandPassFilter(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDigitalInputData")]
  public static extern void delete_IDigitalInputData(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputData_GetDeviceSerialNumber")]
  public static extern string IDigitalInputData_GetDeviceSerialNumber(HandleRef jarg1);

  /// <summary>
  /// Pin id and state are ints. Cast to DigitalPinState, 0 is Low and 1 is High.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputData_GetPinId")]
  public static extern int IDigitalInputData_GetPinId(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputData_GetState")]
  public static extern int IDigitalInputData_GetState(HandleRef jarg1);

  /// <summary>
  /// The connector name comes back as an address, not a marshalled string.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputData_GetConnectorName")]
  public static extern IntPtr IDigitalInputData_GetConnectorName(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDigitalInputDataCollection")]
  public static extern void delete_IDigitalInputDataCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputDataCollection_GetCount")]
  public static extern uint IDigitalInputDataCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputDataCollection_Get")]
  public static extern IntPtr IDigitalInputDataCollection_Get(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDigitalInputPin")]
  public static extern void delete_IDigitalInputPin(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputPin_GetPinId")]
  public static extern int IDigitalInputPin_GetPinId(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputPin_GetState")]
  public static extern int IDigitalInputPin_GetState(HandleRef jarg1);

  /// <summary>
  /// The pin action is a uint, not an int enumeration, and the setter takes the same type.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputPin_GetPinAction")]
  public static extern uint IDigitalInputPin_GetPinAction(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputPin_SetPinAction")]
  public static extern void IDigitalInputPin_SetPinAction(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The action values are read from the native side at each call instead of being declared as
  /// managed constants, so they always match the loaded library.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputPin_None_get")]
  public static extern uint IDigitalInputPin_None_get();

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputPin_ExternalPace_get")]
  public static extern uint IDigitalInputPin_ExternalPace_get();

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputPin_PresetEncoder1_get")]
  public static extern uint IDigitalInputPin_PresetEncoder1_get();

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputPin_PresetEncoder2_get")]
  public static extern uint IDigitalInputPin_PresetEncoder2_get();

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputPin_EnableFiring_get")]
  public static extern uint IDigitalInputPin_EnableFiring_get();

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDigitalInputPinCollection")]
  public static extern void delete_IDigitalInputPinCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputPinCollection_GetCount")]
  public static extern uint IDigitalInputPinCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalInputPinCollection_GetPin")]
  public static extern IntPtr IDigitalInputPinCollection_GetPin(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDigitalOutputPin")]
  public static extern void delete_IDigitalOutputPin(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalOutputPin_GetPinId")]
  public static extern int IDigitalOutputPin_GetPinId(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalOutputPin_GetState")]
  public static extern int IDigitalOutputPin_GetState(HandleRef jarg1);

  /// <summary>
  /// The state crosses as an int. Passing DigitalPinState.High sends 1 and DigitalPinState.Low
  /// sends 0.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalOutputPin_SetState")]
  public static extern void IDigitalOutputPin_SetState(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDigitalOutputPinCollection")]
  public static extern void delete_IDigitalOutputPinCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalOutputPinCollection_GetCount")]
  public static extern uint IDigitalOutputPinCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitalOutputPinCollection_GetPin")]
  public static extern IntPtr IDigitalOutputPinCollection_GetPin(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDigitizerTechnology")]
  public static extern void delete_IDigitizerTechnology(HandleRef jarg1);

  /// <summary>
  /// The beam-set factory and connector collection obtained here are the inputs to IBeamSetFactory
  /// and IFiringBeamSetCollection_Add.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitizerTechnology_GetBeamSetFactory")]
  public static extern IntPtr IDigitizerTechnology_GetBeamSetFactory(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitizerTechnology_GetConnectorCollection")]
  public static extern IntPtr IDigitizerTechnology_GetConnectorCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitizerTechnology_GetPulserVoltage")]
  public static extern double IDigitizerTechnology_GetPulserVoltage(HandleRef jarg1);

  /// <summary>
  /// Sets the voltage as a double. The values on offer can be read through
  /// IPulserVoltageCollection.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitizerTechnology_SetPulserVoltage")]
  public static extern void IDigitizerTechnology_SetPulserVoltage(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitizerTechnology_GetPulserVoltageCollection")]
  public static extern IntPtr IDigitizerTechnology_GetPulserVoltageCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitizerTechnology_GetDigitalBandPassFilterCollection")]
  public static extern IntPtr IDigitizerTechnology_GetDigitalBandPassFilterCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitizerTechnology_GetSmoothingFilterCollection")]
  public static extern IntPtr IDigitizerTechnology_GetSmoothingFilterCollection(HandleRef jarg1);

  /// <summary>
  /// The TCG types come back as the address of a collection, read through the ITcgTypeCollection
  /// entry points.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitizerTechnology_GetTcgTypes")]
  public static extern IntPtr IDigitizerTechnology_GetTcgTypes(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IDigitizingSettings")]
  public static extern void delete_IDigitizingSettings(HandleRef jarg1);

  /// <summary>
  /// Filter, amplitude and time settings are three separate objects, each fetched as its own
  /// address.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitizingSettings_GetFilterSettings")]
  public static extern IntPtr IDigitizingSettings_GetFilterSettings(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitizingSettings_GetAmplitudeSettings")]
  public static extern IntPtr IDigitizingSettings_GetAmplitudeSettings(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IDigitizingSettings_GetTimeSettings")]
  public static extern IntPtr IDigitizingSettings_GetTimeSettings(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IElementDelay")]
  public static extern void delete_IElementDelay(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IElementDelay_GetElementId")]
  public static extern uint IElementDelay_GetElementId(HandleRef jarg1);

  /// <summary>
  /// The element id is a uint, and the delay is a double whose setter reports acceptance as a bool.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IElementDelay_SetElementId")]
  public static extern void IElementDelay_SetElementId(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IElementDelay_GetDelay")]
  public static extern double IElementDelay_GetDelay(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IElementDelay_SetDelay")]
  public static extern bool IElementDelay_SetDelay(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IElementDelayCollection")]
  public static extern void delete_IElementDelayCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IElementDelayCollection_GetCount")]
  public static extern uint IElementDelayCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IElementDelayCollection_GetElementDelay")]
  public static extern IntPtr IElementDelayCollection_GetElementDelay(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IEncoder")]
  public static extern void delete_IEncoder(HandleRef jarg1);

  /// <summary>
  /// Enable takes a 4-byte bool, and IsEnabled reads the flag back.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoder_Enable")]
  public static extern void IEncoder_Enable(HandleRef jarg1, bool jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoder_IsEnabled")]
  public static extern bool IEncoder_IsEnabled(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoder_GetEncoderType")]
  public static extern int IEncoder_GetEncoderType(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoder_SetEncoderType")]
  public static extern void IEncoder_SetEncoderType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Resolution and preset value are uints, so neither can carry a negative number.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoder_GetResolution")]
  public static extern uint IEncoder_GetResolution(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoder_SetResolution")]
  public static extern void IEncoder_SetResolution(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoder_GetPresetValue")]
  public static extern uint IEncoder_GetPresetValue(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoder_SetPresetValue")]
  public static extern void IEncoder_SetPresetValue(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The encoder name comes back as an address, while SetName takes an ANSI string copied only for
  /// the call.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoder_GetName")]
  public static extern IntPtr IEncoder_GetName(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoder_SetName")]
  public static extern void IEncoder_SetName(HandleRef jarg1, string jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IEncoderCollection")]
  public static extern void delete_IEncoderCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoderCollection_GetCount")]
  public static extern uint IEncoderCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoderCollection_GetEncoder")]
  public static extern IntPtr IEncoderCollection_GetEncoder(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IEncoderData")]
  public static extern void delete_IEncoderData(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoderData_GetDeviceSerialNumber")]
  public static extern string IEncoderData_GetDeviceSerialNumber(HandleRef jarg1);

  /// <summary>
  /// Counter is unsigned, but GetValue returns a signed int, so the value can be negative where the
  /// counter cannot.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoderData_GetCounter")]
  public static extern uint IEncoderData_GetCounter(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoderData_GetValue")]
  public static extern int IEncoderData_GetValue(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IEncoderDataCollection")]
  public static extern void delete_IEncoderDataCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoderDataCollection_GetCount")]
  public static extern uint IEncoderDataCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IEncoderDataCollection_GetEncoderData")]
  public static extern IntPtr IEncoderDataCollection_GetEncoderData(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IFilterSettings")]
  public static extern void delete_IFilterSettings(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFilterSettings_GetDigitalBandPassFilter")]
  public static extern IntPtr IFilterSettings_GetDigitalBandPassFilter(HandleRef jarg1);

  /// <summary>
  /// The band-pass filter is set by handle, pointing the settings at a native filter object, while
  /// the smoothing filter is set by a double.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFilterSettings_SetDigitalBandPassFilter")]
  public static extern void IFilterSettings_SetDigitalBandPassFilter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFilterSettings_GetSmoothingFilter")]
  public static extern double IFilterSettings_GetSmoothingFilter(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFilterSettings_SetSmoothingFilter")]
  public static extern void IFilterSettings_SetSmoothingFilter(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFilterSettings_EnableSmoothingFilter")]
  public static extern void IFilterSettings_EnableSmoothingFilter(HandleRef jarg1, bool jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFilterSettings_IsSmoothingFilterEnabled")]
  public static extern bool IFilterSettings_IsSmoothingFilterEnabled(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IFiringBeam")]
  public static extern void delete_IFiringBeam(HandleRef jarg1);

  /// <summary>
  /// A firing beam pairs a beam address with a uint firing order that can be changed through
  /// SetFiringOrder.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeam_GetBeam")]
  public static extern IntPtr IFiringBeam_GetBeam(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeam_GetFiringOrder")]
  public static extern uint IFiringBeam_GetFiringOrder(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeam_SetFiringOrder")]
  public static extern void IFiringBeam_SetFiringOrder(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IFiringBeamSet")]
  public static extern void delete_IFiringBeamSet(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSet_GetBeamSet")]
  public static extern IntPtr IFiringBeamSet_GetBeamSet(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSet_GetPulserConnector")]
  public static extern IntPtr IFiringBeamSet_GetPulserConnector(HandleRef jarg1);

  /// <summary>
  /// Pin and PinId are separate uint reads for each side, pulser and receiver.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSet_GetPulserPin")]
  public static extern uint IFiringBeamSet_GetPulserPin(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSet_GetReceiverConnector")]
  public static extern IntPtr IFiringBeamSet_GetReceiverConnector(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSet_GetReceiverPin")]
  public static extern uint IFiringBeamSet_GetReceiverPin(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSet_GetFiringBeamCount")]
  public static extern uint IFiringBeamSet_GetFiringBeamCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSet_GetFiringBeam")]
  public static extern IntPtr IFiringBeamSet_GetFiringBeam(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSet_GetPulserPinId")]
  public static extern uint IFiringBeamSet_GetPulserPinId(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSet_GetReceiverPinId")]
  public static extern uint IFiringBeamSet_GetReceiverPinId(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IFiringBeamSetCollection")]
  public static extern void delete_IFiringBeamSetCollection(HandleRef jarg1);

  /// <summary>
  /// Add comes in six exports. The first three take two handles and then two, one or no uints. The
  /// last three take three handles and then two, one or no uints. None returns a value.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSetCollection_Add__SWIG_0")]
  public static extern void IFiringBeamSetCollection_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, uint jarg5);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSetCollection_Add__SWIG_1")]
  public static extern void IFiringBeamSetCollection_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSetCollection_Add__SWIG_2")]
  public static extern void IFiringBeamSetCollection_Add__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSetCollection_Add__SWIG_3")]
  public static extern void IFiringBeamSetCollection_Add__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, uint jarg5, uint jarg6);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSetCollection_Add__SWIG_4")]
  public static extern void IFiringBeamSetCollection_Add__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, uint jarg5);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSetCollection_Add__SWIG_5")]
  public static extern void IFiringBeamSetCollection_Add__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Remove takes the firing beam set by handle, unlike most collections here, which remove by uint
  /// index.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSetCollection_Remove")]
  public static extern void IFiringBeamSetCollection_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSetCollection_GetCount")]
  public static extern uint IFiringBeamSetCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSetCollection_GetFiringBeamSet")]
  public static extern IntPtr IFiringBeamSetCollection_GetFiringBeamSet(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Finds a set by an ANSI name string and returns its address.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFiringBeamSetCollection_FindFiringBeamSet")]
  public static extern IntPtr IFiringBeamSetCollection_FindFiringBeamSet(HandleRef jarg1, string jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IFirmwarePackage")]
  public static extern void delete_IFirmwarePackage(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFirmwarePackage_GetName")]
  public static extern IntPtr IFirmwarePackage_GetName(HandleRef jarg1);

  /// <summary>
  /// Support takes an int-encoded value and answers with a 4-byte bool.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFirmwarePackage_Support")]
  public static extern bool IFirmwarePackage_Support(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IFirmwarePackageCollection")]
  public static extern void delete_IFirmwarePackageCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFirmwarePackageCollection_GetCount")]
  public static extern uint IFirmwarePackageCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFirmwarePackageCollection_GetFirmwarePackage")]
  public static extern IntPtr IFirmwarePackageCollection_GetFirmwarePackage(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IFirmwarePackageScanner")]
  public static extern void delete_IFirmwarePackageScanner(HandleRef jarg1);

  /// <summary>
  /// Reads the firing-package collection without any scanner handle, even though a constructor for
  /// the scanner exists just below.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IFirmwarePackageScanner_GetFirmwarePackageCollection")]
  public static extern IntPtr IFirmwarePackageScanner_GetFirmwarePackageCollection();

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_new_IFirmwarePackageScanner")]
  public static extern IntPtr new_IFirmwarePackageScanner();

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IGate")]
  public static extern void delete_IGate(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_Enable")]
  public static extern void IGate_Enable(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Each IGate setter except Enable and InCycleData returns an address rather than void.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_GetAbsoluteMode")]
  public static extern bool IGate_GetAbsoluteMode(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_SetAbsoluteMode")]
  public static extern IntPtr IGate_SetAbsoluteMode(HandleRef jarg1, bool jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_GetLength")]
  public static extern double IGate_GetLength(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_SetLength")]
  public static extern IntPtr IGate_SetLength(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_GetStart")]
  public static extern double IGate_GetStart(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_SetStart")]
  public static extern IntPtr IGate_SetStart(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The threshold is an int, while start and length are doubles.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_GetThreshold")]
  public static extern int IGate_GetThreshold(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_SetThreshold")]
  public static extern IntPtr IGate_SetThreshold(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_IsEnabled")]
  public static extern bool IGate_IsEnabled(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_InCycleData")]
  public static extern void IGate_InCycleData(HandleRef jarg1, bool jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_IsInCycleData")]
  public static extern bool IGate_IsInCycleData(HandleRef jarg1);

  /// <summary>
  /// The gate name is a marshalled string, copied and freed on return, unlike the address-returning
  /// names of connectors and encoders.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGate_GetName")]
  public static extern string IGate_GetName(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IGateCollection")]
  public static extern void delete_IGateCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGateCollection_GetCount")]
  public static extern uint IGateCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGateCollection_GetGate")]
  public static extern IntPtr IGateCollection_GetGate(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// FindByName takes an ANSI string, copied into native memory only for the duration of the call.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGateCollection_FindByName")]
  public static extern IntPtr IGateCollection_FindByName(HandleRef jarg1, string jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IGateFunction")]
  public static extern void delete_IGateFunction(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGateFunction_GetEventType")]
  public static extern int IGateFunction_GetEventType(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGateFunction_GetAmplitudeType")]
  public static extern int IGateFunction_GetAmplitudeType(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IGpioConnector")]
  public static extern void delete_IGpioConnector(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGpioConnector_GetName")]
  public static extern IntPtr IGpioConnector_GetName(HandleRef jarg1);

  /// <summary>
  /// A GPIO connector exposes separate collections for output and input pins, each fetched as an
  /// address.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGpioConnector_GetDigitalOutputPinCollection")]
  public static extern IntPtr IGpioConnector_GetDigitalOutputPinCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGpioConnector_GetDigitalInputPinCollection")]
  public static extern IntPtr IGpioConnector_GetDigitalInputPinCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IGpioConnectorCollection")]
  public static extern void delete_IGpioConnectorCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGpioConnectorCollection_GetConnector")]
  public static extern IntPtr IGpioConnectorCollection_GetConnector(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGpioConnectorCollection_GetCount")]
  public static extern uint IGpioConnectorCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IGpioConnectorCollection_FindByName")]
  public static extern IntPtr IGpioConnectorCollection_FindByName(HandleRef jarg1, string jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ILinkedDeviceCollection")]
  public static extern void delete_ILinkedDeviceCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ILinkedDeviceCollection_GetGroupCount")]
  public static extern uint ILinkedDeviceCollection_GetGroupCount(HandleRef jarg1);

  /// <summary>
  /// GetDevicesCount has two exports: one with only the handle and one with an extra uint.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ILinkedDeviceCollection_GetDevicesCount__SWIG_0")]
  public static extern uint ILinkedDeviceCollection_GetDevicesCount__SWIG_0(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ILinkedDeviceCollection_GetDevicesCount__SWIG_1")]
  public static extern uint ILinkedDeviceCollection_GetDevicesCount__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ILinkedDeviceCollection_FindDevice")]
  public static extern IntPtr ILinkedDeviceCollection_FindDevice(HandleRef jarg1, string jarg2);

  /// <summary>
  /// GetDevice takes two uints after the handle, while FindDevice looks a device up by string.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ILinkedDeviceCollection_GetDevice")]
  public static extern IntPtr ILinkedDeviceCollection_GetDevice(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ILinkedDeviceCollection_GetParentDevice")]
  public static extern IntPtr ILinkedDeviceCollection_GetParentDevice(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetFirstParentDevice has two exports: one taking a device handle and one taking a uint.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ILinkedDeviceCollection_GetFirstParentDevice__SWIG_0")]
  public static extern IntPtr ILinkedDeviceCollection_GetFirstParentDevice__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ILinkedDeviceCollection_GetFirstParentDevice__SWIG_1")]
  public static extern IntPtr ILinkedDeviceCollection_GetFirstParentDevice__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ILinkedDeviceCollection_CreateSyncedDeviceCollection")]
  public static extern IntPtr ILinkedDeviceCollection_CreateSyncedDeviceCollection(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// GetVersion and the library-version entry points take no arguments and return strings that the
  /// marshaller copies and frees.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_GetVersion")]
  public static extern string GetVersion();

  /// <summary>
  /// Returns a 4-byte bool that reports whether the logger was enabled.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_EnableLogger")]
  public static extern bool EnableLogger();

  /// <summary>
  /// Takes an ANSI string and returns a ushort, so the result lies between 0 and 65,535.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_GetMaximumTransmissionUnit")]
  public static extern ushort GetMaximumTransmissionUnit(string jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_GetLibraryVersion")]
  public static extern string GetLibraryVersion();

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_GetLibraryVersionEx")]
  public static extern string GetLibraryVersionEx();

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IPulserVoltageCollection")]
  public static extern void delete_IPulserVoltageCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IPulserVoltageCollection_GetCount")]
  public static extern uint IPulserVoltageCollection_GetCount(HandleRef jarg1);

  /// <summary>
  /// Fetches one voltage by uint index as a double rather than as an object address, as does
  /// ISmoothingFilterCollection_GetSmoothingFilter.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IPulserVoltageCollection_GetPulserVoltage")]
  public static extern double IPulserVoltageCollection_GetPulserVoltage(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IPulsingSettings")]
  public static extern void delete_IPulsingSettings(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IPulsingSettings_GetPulseWidth")]
  public static extern double IPulsingSettings_GetPulseWidth(HandleRef jarg1);

  /// <summary>
  /// Pulse width and averaging factor setters report acceptance as bools, while Enable returns
  /// nothing.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IPulsingSettings_SetPulseWidth")]
  public static extern bool IPulsingSettings_SetPulseWidth(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IPulsingSettings_GetAscanAveragingFactor")]
  public static extern int IPulsingSettings_GetAscanAveragingFactor(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IPulsingSettings_SetAscanAveragingFactor")]
  public static extern bool IPulsingSettings_SetAscanAveragingFactor(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IPulsingSettings_Enable")]
  public static extern void IPulsingSettings_Enable(HandleRef jarg1, bool jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IPulsingSettings_IsEnabled")]
  public static extern bool IPulsingSettings_IsEnabled(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ISmoothingFilterCollection")]
  public static extern void delete_ISmoothingFilterCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ISmoothingFilterCollection_GetCount")]
  public static extern uint ISmoothingFilterCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ISmoothingFilterCollection_GetSmoothingFilter")]
  public static extern double ISmoothingFilterCollection_GetSmoothingFilter(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ISyncedDeviceCollection")]
  public static extern void delete_ISyncedDeviceCollection(HandleRef jarg1);

  /// <summary>
  /// A synced-device collection fetches devices by uint index, adds them by handle and removes them
  /// by index.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ISyncedDeviceCollection_GetDevice")]
  public static extern IntPtr ISyncedDeviceCollection_GetDevice(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ISyncedDeviceCollection_GetCount")]
  public static extern uint ISyncedDeviceCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ISyncedDeviceCollection_Add")]
  public static extern void ISyncedDeviceCollection_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ISyncedDeviceCollection_Remove")]
  public static extern void ISyncedDeviceCollection_Remove(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Creates a synced-device collection from one handle and returns its address.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ISyncedDeviceCollection_Create")]
  public static extern IntPtr ISyncedDeviceCollection_Create(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ISyncSource")]
  public static extern void delete_ISyncSource(HandleRef jarg1);

  /// <summary>
  /// The sync mode is an int, and IsSaturated is a 4-byte bool.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ISyncSource_GetMode")]
  public static extern int ISyncSource_GetMode(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ISyncSource_IsSaturated")]
  public static extern bool ISyncSource_IsSaturated(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ITcg")]
  public static extern void delete_ITcg(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcg_GetTcgPointCollection")]
  public static extern IntPtr ITcg_GetTcgPointCollection(HandleRef jarg1);

  /// <summary>
  /// SetTcgType takes an int-encoded type and returns an address rather than void.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcg_SetTcgType")]
  public static extern IntPtr ITcg_SetTcgType(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcg_GetTcgType")]
  public static extern int ITcg_GetTcgType(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcg_Enable")]
  public static extern void ITcg_Enable(HandleRef jarg1, bool jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcg_IsEnabled")]
  public static extern bool ITcg_IsEnabled(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ITcgPoint")]
  public static extern void delete_ITcgPoint(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgPoint_GetGain")]
  public static extern double ITcgPoint_GetGain(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgPoint_SetGain")]
  public static extern void ITcgPoint_SetGain(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgPoint_GetPosition")]
  public static extern double ITcgPoint_GetPosition(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgPoint_SetPosition")]
  public static extern void ITcgPoint_SetPosition(HandleRef jarg1, double jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ITcgPointCollection")]
  public static extern void delete_ITcgPointCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgPointCollection_GetCount")]
  public static extern uint ITcgPointCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgPointCollection_GetTcgPoint")]
  public static extern IntPtr ITcgPointCollection_GetTcgPoint(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// AddTcgPoint reports success as a bool, while AddTcgPointEx takes the same two doubles and
  /// returns an address.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgPointCollection_AddTcgPoint")]
  public static extern bool ITcgPointCollection_AddTcgPoint(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgPointCollection_AddTcgPointEx")]
  public static extern IntPtr ITcgPointCollection_AddTcgPointEx(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// Remove deletes one point by uint index, and RemoveAll clears the collection without arguments.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgPointCollection_Remove")]
  public static extern void ITcgPointCollection_Remove(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgPointCollection_RemoveAll")]
  public static extern void ITcgPointCollection_RemoveAll(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ITcgType")]
  public static extern void delete_ITcgType(HandleRef jarg1);

  /// <summary>
  /// These getters give the limits of one TCG type as doubles, apart from the uint point quantity
  /// and the bool for a fixed first-point gain.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgType_GetMinGain")]
  public static extern double ITcgType_GetMinGain(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgType_GetMaxGain")]
  public static extern double ITcgType_GetMaxGain(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgType_GetMinDelayOnMainBang")]
  public static extern double ITcgType_GetMinDelayOnMainBang(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgType_GetMinDelayOnGateEvent")]
  public static extern double ITcgType_GetMinDelayOnGateEvent(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgType_GetMaxSlopePerNanoSecond")]
  public static extern double ITcgType_GetMaxSlopePerNanoSecond(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgType_GetTimeStepMin")]
  public static extern double ITcgType_GetTimeStepMin(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgType_GetMaxPointsQty")]
  public static extern uint ITcgType_GetMaxPointsQty(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgType_IsFirstPointGainFixed")]
  public static extern bool ITcgType_IsFirstPointGainFixed(HandleRef jarg1);

  /// <summary>
  /// The type is an int. The managed name GetType only labels a native entry point here and does
  /// not replace object.GetType.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgType_GetType")]
  public static extern int ITcgType_GetType(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ITcgTypeCollection")]
  public static extern void delete_ITcgTypeCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgTypeCollection_GetCount")]
  public static extern uint ITcgTypeCollection_GetCount(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITcgTypeCollection_GetTcgType")]
  public static extern IntPtr ITcgTypeCollection_GetTcgType(HandleRef jarg1, uint jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_ITimeSettings")]
  public static extern void delete_ITimeSettings(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITimeSettings_GetAscanCompressionFactor")]
  public static extern int ITimeSettings_GetAscanCompressionFactor(HandleRef jarg1);

  /// <summary>
  /// Most ITimeSettings setters return an address rather than void.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITimeSettings_SetAscanCompressionFactor")]
  public static extern IntPtr ITimeSettings_SetAscanCompressionFactor(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITimeSettings_GetAscanSynchroMode")]
  public static extern int ITimeSettings_GetAscanSynchroMode(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITimeSettings_SetAscanSynchroMode")]
  public static extern IntPtr ITimeSettings_SetAscanSynchroMode(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITimeSettings_GetSamplingDecimationFactor")]
  public static extern int ITimeSettings_GetSamplingDecimationFactor(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITimeSettings_SetSamplingDecimationFactor")]
  public static extern IntPtr ITimeSettings_SetSamplingDecimationFactor(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The sampling resolution can only be read, and it comes back as a double.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITimeSettings_GetAscanSamplingResolution")]
  public static extern double ITimeSettings_GetAscanSamplingResolution(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITimeSettings_GetTCGSynchroMode")]
  public static extern int ITimeSettings_GetTCGSynchroMode(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_ITimeSettings_SetTCGSynchroMode")]
  public static extern IntPtr ITimeSettings_SetTCGSynchroMode(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_delete_IUltrasoundConfiguration")]
  public static extern void delete_IUltrasoundConfiguration(HandleRef jarg1);

  /// <summary>
  /// Selects the digitizer technology by an int-encoded value passed alongside the handle.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IUltrasoundConfiguration_GetDigitizerTechnology")]
  public static extern IntPtr IUltrasoundConfiguration_GetDigitizerTechnology(HandleRef jarg1, int jarg2);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IUltrasoundConfiguration_GetFiringBeamSetCollection")]
  public static extern IntPtr IUltrasoundConfiguration_GetFiringBeamSetCollection(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IUltrasoundConfiguration_GetRecurrenceMode")]
  public static extern int IUltrasoundConfiguration_GetRecurrenceMode(HandleRef jarg1);

  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IUltrasoundConfiguration_SetRecurrenceMode")]
  public static extern void IUltrasoundConfiguration_SetRecurrenceMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Asks about one int-encoded technology and answers with a 4-byte bool.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IUltrasoundConfiguration_IsTechnologySupported")]
  public static extern bool IUltrasoundConfiguration_IsTechnologySupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Copies into the first configuration from the second, both given by handle, and returns
  /// nothing.
  /// </summary>
  [DllImport("PritaTor.Instrumentation", EntryPoint="CSharp_IUltrasoundConfiguration_CopyFrom")]
  public static extern void IUltrasoundConfiguration_CopyFrom(HandleRef jarg1, HandleRef jarg2);
}

}

/*
 * Static functions that need no wrapped object: version strings, enabling the logger, and a
 * maximum transmission unit lookup for an IPv4 address string, each forwarding to
 * InstrumentationSWIGPINVOKE and rethrowing any pending native exception.
 */
namespace PritaTor.Instrumentation.NET {
public class InstrumentationSWIG {
  public static string GetVersion() {
    string ret = InstrumentationSWIGPINVOKE.GetVersion();
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool EnableLogger() {
    bool ret = InstrumentationSWIGPINVOKE.EnableLogger();
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ushort GetMaximumTransmissionUnit(string addressIPv4) {
    // The address string reaches native code as given, with no parsing or validation here, and the
    // ushort result comes back unchanged.
    ushort ret = InstrumentationSWIGPINVOKE.GetMaximumTransmissionUnit(addressIPv4);
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetLibraryVersion() {
    string ret = InstrumentationSWIGPINVOKE.GetLibraryVersion();
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetLibraryVersionEx() {
    // GetLibraryVersion and GetLibraryVersionEx reach distinct native functions; this wrapper adds
    // only the exception check.
    string ret = InstrumentationSWIGPINVOKE.GetLibraryVersionEx();
    if (InstrumentationSWIGPINVOKE.SWIGPendingException.Pending) throw InstrumentationSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

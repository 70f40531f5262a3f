namespace PritaTor.Instrumentation.NET {

/// <summary>
/// Unit of the bounds an IDataRange gives: time ranges in nanoseconds, amplitude ranges in percent
/// of full screen height, and amplitude sampling ranges in raw sample values.
/// </summary>
public enum DataUnit {
  Nanosecond,
  Percent,
  Sample
}

}

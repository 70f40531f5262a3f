namespace PritaTor.Instrumentation.NET {

/// <summary>
/// Logic level of a digital input or output pin, crossing to the native side as its int value.
/// </summary>
public enum DigitalPinState {
  Low,
  High
}

}

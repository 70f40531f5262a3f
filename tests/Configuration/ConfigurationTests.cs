/*
 * Checks the configuration side of the instrumentation wrapper. Helpers build standalone device
 * configurations and a one-beam phased-array set. Each test sets values through one object and
 * reads them back by another route: a fresh GetConfiguration, the firing beam sets or a copied
 * configuration. Other tests pass bad indexes, names and law files and expect the matching .NET
 * exceptions. The last test resolves every P/Invoke entry of the wrapper against the native
 * library.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using PritaTor.Instrumentation.NET;
using Xunit;

namespace PritaTor.Tests.Configuration {

/// <summary>
/// The configuration half of the wrapper on the native stand-in: values set through one object are
/// read back through the path a caller takes, and native errors surface as exceptions.
/// </summary>
public class ConfigurationTests {
  static IUltrasoundConfiguration Ultrasound(IDeviceInfo.Model model) {
    // default(IDeviceInfo.Platform) is the enum's zero value; the configuration belongs to no
    // discovered device.
    return IDeviceConfiguration.Create(default(IDeviceInfo.Platform), model).GetUltrasoundConfiguration();
  }

  static IBeamSetFactory PhasedArrayFactory() {
    return Ultrasound(IDeviceInfo.Model.PA16x64).GetDigitizerTechnology(UltrasoundTechnology.PhasedArray).GetBeamSetFactory();
  }

  static IBeamSet OneBeamPhasedArray(IBeamSetFactory factory, string name) {
    IBeamFormationCollection formations = factory.CreateBeamFormationCollection();
    // One formation makes the set hold exactly one beam, which the range test relies on when it
    // asks for index 1.
    formations.Add(factory.CreateBeamFormation(16, 16));
    return factory.CreateBeamSetPhasedArray(name, formations);
  }

  [Fact]
  public void DeviceConfigurationAndDigitizerSettingsAreKept() {
    IDevice device = IDeviceDiscovery.CreateSimulatorDiscovery("127.0.2.1", IDeviceInfo.Platform.FocusPx, IDeviceInfo.Model.PA32x128).DiscoverFor(100).device;
    Assert.True(device.ResetConfiguration());
    IDeviceConfiguration config = device.GetConfiguration();
    Assert.Equal(device.GetInfo().GetSerialNumber(), config.GetSerialNumber());
    Assert.Equal(device.GetInfo().GetModel(), config.GetModel());
    config.SetDeviceName("Bench");
    IUltrasoundConfiguration ultrasound = config.GetUltrasoundConfiguration();
    ultrasound.SetRecurrenceMode(IUltrasoundConfiguration.RecurrenceMode.Manual);
    Assert.True(ultrasound.IsTechnologySupported(UltrasoundTechnology.PhasedArray));
    IDigitizerTechnology ut = ultrasound.GetDigitizerTechnology(UltrasoundTechnology.Conventional);
    IPulserVoltageCollection voltages = ut.GetPulserVoltageCollection();
    // Picks the last pulser voltage of the collection; the same entry is compared again after the
    // configuration is read anew.
    ut.SetPulserVoltage(voltages.GetPulserVoltage(voltages.GetCount() - 1));

    IBeamSet set = ut.GetBeamSetFactory().CreateBeamSetConventional("C");
    IDigitizingSettings digitizing = set.GetDigitizingSettings();
    digitizing.GetFilterSettings().SetDigitalBandPassFilter(ut.GetDigitalBandPassFilterCollection().GetDigitalBandPassFilter(2));
    digitizing.GetFilterSettings().SetSmoothingFilter(ut.GetSmoothingFilterCollection().GetSmoothingFilter(1));
    digitizing.GetTimeSettings().SetSamplingDecimationFactor(ITimeSettings.SamplingDecimationFactor.Four);
    // Changing the A-scan data size is reported as an adjusted parameter, from 8 bits before to 16
    // after.
    IAdjustedParameter size = digitizing.GetAmplitudeSettings().SetAscanDataSize(IAmplitudeSettings.AscanDataSize.SixteenBits).GetAdjustedParameter(0);
    Assert.Equal(new[] { 8.0, 16.0 }, new[] { size.GetPreviousValue(), size.GetAdjustedValue() });
    Assert.True(set.GetPulsingSettings().SetPulseWidth(50));

    // A second GetConfiguration sees the name, recurrence mode and voltage set through the first,
    // so both read the same device state.
    IDeviceConfiguration again = device.GetConfiguration();
    Assert.Equal("Bench", again.GetDeviceName());
    Assert.Equal(IUltrasoundConfiguration.RecurrenceMode.Manual, again.GetUltrasoundConfiguration().GetRecurrenceMode());
    Assert.Equal(voltages.GetPulserVoltage(voltages.GetCount() - 1),
                 again.GetUltrasoundConfiguration().GetDigitizerTechnology(UltrasoundTechnology.Conventional).GetPulserVoltage());
    IDigitizingSettings read = set.GetDigitizingSettings();
    Assert.Equal(IDigitalBandPassFilter.Type.BandPass, read.GetFilterSettings().GetDigitalBandPassFilter().GetFilterType());
    Assert.Equal(1.0, read.GetFilterSettings().GetSmoothingFilter());
    // Decimation Four gives 40 ns, four times 10 ns, and 250 samples at 40 ns cover 10000 ns.
    Assert.Equal(40.0, read.GetTimeSettings().GetAscanSamplingResolution());
    Assert.Equal(250u, set.GetBeam(0).GetAscanSampleQuantity());
    Assert.Equal(IAmplitudeSettings.AscanDataSize.SixteenBits, read.GetAmplitudeSettings().GetAscanDataSize());
    Assert.Equal(50.0, set.GetPulsingSettings().GetPulseWidth());

    Assert.True(device.ResetConfiguration());
    // After a reset the device name falls back to the info name, so "Bench" is gone.
    Assert.Equal(device.GetInfo().GetName(), device.GetConfiguration().GetDeviceName());
  }

  [Fact]
  public void PhasedArrayBeamSetsComeFromBeamFormationsAndLawFiles() {
    IBeamSetFactory factory = PhasedArrayFactory();
    IBeamFormationCollection formations = factory.CreateBeamFormationCollection();
    formations.Add(factory.CreateBeamFormation(16, 16));
    // The second formation's receivers number 8 and start at element 25, as the reads below show.
    formations.Add(factory.CreateBeamFormation(16, 8, 17, 25));
    IBeamSet set = factory.CreateBeamSetPhasedArray("S", formations);
    Assert.Equal(IBeamSet.Type.PhasedArray, set.GetBeamSetType());
    Assert.Equal(2u, set.GetBeamCount());
    // The delay is set on the collection's formation after the set was made, yet the set's beam
    // reads 12.5, so the set refers to these formations.
    Assert.True(formations.GetBeamFormation(1).GetReceiverDelayCollection().GetElementDelay(0).SetDelay(12.5));
    IElementDelayCollection receivers = set.GetBeam(1).GetBeamFormation().GetReceiverDelayCollection();
    Assert.Equal(8u, receivers.GetCount());
    Assert.Equal(25u, receivers.GetElementDelay(0).GetElementId());
    Assert.Equal(12.5, receivers.GetElementDelay(0).GetDelay());

    string path = Path.GetTempFileName();
    // As this test uses the format: '#' starts a comment and blank lines are skipped. Each law
    // holds element:delay pairs for the pulsers, then ';', then the receivers' pairs.
    File.WriteAllText(path, "# two laws\n1:0 2:10 ; 1:0 2:10\n\n2:5 3:0 ; 3:0\n");
    IBeamFormationCollection laws = factory.CreateBeamFormationCollectionFromLawFile(path);
    File.Delete(path);
    IElementDelay pulser = laws.GetBeamFormation(1).GetPulserDelayCollection().GetElementDelay(0);
    // The second law's first pulser is element 2 with delay 5, compared as doubles.
    Assert.Equal(new[] { 2.0, 5.0 }, new[] { pulser.GetElementId(), pulser.GetDelay() });
    Assert.Equal(1u, laws.GetBeamFormation(1).GetReceiverDelayCollection().GetCount());
    Assert.Equal(2u, factory.CreateBeamSetPhasedArray("L", laws).GetBeamCount());
  }

  [Fact]
  public void BeamSettingsAreFoundAgainThroughTheFiringBeamSets() {
    IUltrasoundConfiguration ultrasound = Ultrasound(IDeviceInfo.Model.PA16x64);
    IDigitizerTechnology pa = ultrasound.GetDigitizerTechnology(UltrasoundTechnology.PhasedArray);
    IBeamSet set = OneBeamPhasedArray(pa.GetBeamSetFactory(), "Linear");
    IFiringBeamSetCollection firing = ultrasound.GetFiringBeamSetCollection();
    firing.Add(set, pa.GetConnectorCollection().GetPulseAndReceiveConnector(), 1);
    firing.Add(pa.GetBeamSetFactory().CreateBeamSetConventional("Other"), pa.GetConnectorCollection().GetConnector(0));

    IBeam beam = set.GetBeam(0);
    Assert.True(beam.SetGain(24));
    // The previous length is 10000 ns; 20000 ns gives 2000 samples at 10 ns, checked below.
    IAdjustedParameter length = beam.SetAscanLength(20000).GetAdjustedParameter(0);
    Assert.Equal("AscanLength", length.GetParameterName());
    Assert.Equal(new[] { 10000.0, 20000.0 }, new[] { length.GetPreviousValue(), length.GetAdjustedValue() });
    beam.GetGateCollection().FindByName("A").SetStart(500);
    beam.GetTcg().SetTcgType(ITcg.Type.Digital);
    Assert.True(beam.GetTcg().GetTcgPointCollection().AddTcgPoint(1000, 6));

    IFiringBeamSet found = ultrasound.GetFiringBeamSetCollection().FindFiringBeamSet("Linear");
    IBeam again = found.GetFiringBeam(0).GetBeam();
    // The beam reached through the firing set compares equal to the one changed above and shows
    // its gain, gate start and TCG.
    Assert.True(again.Equals(beam));
    Assert.Equal(24.0, again.GetGain());
    Assert.Equal(2000u, again.GetAscanSampleQuantity());
    Assert.Equal(500.0, again.GetGateCollection().FindByName("A").GetStart());
    Assert.Equal(ITcg.Type.Digital, again.GetTcg().GetTcgType());
    Assert.Equal(6.0, again.GetTcg().GetTcgPointCollection().GetTcgPoint(0).GetGain());
    Assert.Equal("PA", found.GetPulserConnector().GetName());

    firing.Remove(set);
    Assert.Equal(1u, firing.GetCount());
    // Removing by beam set leaves the conventional set "Other" as the only entry.
    Assert.Equal("Other", firing.GetFiringBeamSet(0).GetBeamSet().GetName());
  }

  [Fact]
  public void ConnectorsAndGpioPinsKeepWhatIsSet() {
    IDeviceConfiguration config = IDeviceConfiguration.Create(default(IDeviceInfo.Platform), IDeviceInfo.Model.UT4);
    IConnectorCollection connectors = config.GetUltrasoundConfiguration().GetDigitizerTechnology(UltrasoundTechnology.Conventional).GetConnectorCollection();
    // A UT4 has 8 conventional connectors; the pulse, receive and pulse-and-receive getters each
    // index among connectors of their own kind.
    Assert.Equal(8u, connectors.GetCount());
    Assert.Equal("P2", connectors.GetPulseConnector(1).GetName());
    Assert.Equal("R1", connectors.GetReceiveConnector(1).GetName());
    Assert.Equal("P4", connectors.GetPulseAndReceiveConnector(3).GetName());
    Assert.False(connectors.GetReceiveConnector(1).CanPulse());

    IGpioConnector gpio = config.GetGpioConnectorCollection().GetConnector(0);
    gpio.GetDigitalOutputPinCollection().GetPin(2).SetState(DigitalPinState.High);
    gpio.GetDigitalInputPinCollection().GetPin(0).SetPinAction(IDigitalInputPin.ExternalPace);
    IGpioConnector found = config.GetGpioConnectorCollection().FindByName(gpio.GetName());
    Assert.Equal(DigitalPinState.High, found.GetDigitalOutputPinCollection().GetPin(2).GetState());
    // Pin 1 was never set and stays Low, so setting pin 2 changed only that pin.
    Assert.Equal(DigitalPinState.Low, found.GetDigitalOutputPinCollection().GetPin(1).GetState());
    Assert.Equal(IDigitalInputPin.ExternalPace, found.GetDigitalInputPinCollection().GetPin(0).GetPinAction());
  }

  [Fact]
  public void CopyFromCopiesFiringBeamSetsApartFromTheSource() {
    IUltrasoundConfiguration source = Ultrasound(IDeviceInfo.Model.PA16x64);
    IDigitizerTechnology pa = source.GetDigitizerTechnology(UltrasoundTechnology.PhasedArray);
    IBeamSet set = OneBeamPhasedArray(pa.GetBeamSetFactory(), "Linear");
    set.GetBeam(0).SetGain(10);
    source.GetFiringBeamSetCollection().Add(set, pa.GetConnectorCollection().GetConnector(0));
    IUltrasoundConfiguration copy = Ultrasound(IDeviceInfo.Model.PA32x64);
    // CopyFrom works across models, here from PA16x64 into PA32x64.
    copy.CopyFrom(source);
    IBeam copied = copy.GetFiringBeamSetCollection().FindFiringBeamSet("Linear").GetFiringBeam(0).GetBeam();
    Assert.Equal(10.0, copied.GetGain());
    copied.SetGain(20);
    // Changing the copy leaves the source beam at 10, so the copied firing beam sets are separate
    // from the source's.
    Assert.Equal(10.0, set.GetBeam(0).GetGain());
  }

  [Fact]
  public void IndexOutOfRangeAndUnknownNamesAreNativeErrors() {
    IUltrasoundConfiguration ultrasound = Ultrasound(IDeviceInfo.Model.PA16x64);
    IBeamSet set = OneBeamPhasedArray(PhasedArrayFactory(), "S");
    // The set has one beam, so index 1 is out of range. An unknown gate name, an unadded set and
    // the removal of that set throw ArgumentException.
    Assert.Throws<ArgumentOutOfRangeException>(() => set.GetBeam(1));
    Assert.Throws<ArgumentOutOfRangeException>(() => ultrasound.GetDigitizerTechnology(UltrasoundTechnology.PhasedArray)
        .GetConnectorCollection().GetPulseAndReceiveConnector(1));
    Assert.Throws<ArgumentException>(() => set.GetBeam(0).GetGateCollection().FindByName("Z"));
    Assert.Throws<ArgumentException>(() => ultrasound.GetFiringBeamSetCollection().FindFiringBeamSet("S"));
    Assert.Throws<ArgumentException>(() => ultrasound.GetFiringBeamSetCollection().Remove(set));
  }

  [Fact]
  public void MissingOrMalformedLawFilesAreNativeErrors() {
    IBeamSetFactory factory = PhasedArrayFactory();
    Assert.Throws<IOException>(() => factory.CreateBeamFormationCollectionFromLawFile("/nonexistent/laws.txt"));
    string path = Path.GetTempFileName();
    // A single law with no ';' separator fails with the same exception as a missing file.
    File.WriteAllText(path, "1:0 2:10\n");
    Assert.Throws<IOException>(() => factory.CreateBeamFormationCollectionFromLawFile(path));
    File.Delete(path);
  }

  // Resolves every native entry the wrapper calls, as the first call of each would.
  [Fact]
  public void EveryNativeEntryIsInTheNativeLibrary() {
    // The entries are the public static methods of the wrapper's P/Invoke class that carry
    // PinvokeImpl, that is its extern declarations.
    MethodInfo[] entries = typeof(IBeam).Assembly.GetType("PritaTor.Instrumentation.NET.InstrumentationSWIGPINVOKE")
        .GetMethods(BindingFlags.Public | BindingFlags.Static)
        .Where(m => (m.Attributes & MethodAttributes.PinvokeImpl) != 0)
        .ToArray();
    // The count pins the size of the native surface, so adding or removing a binding means
    // changing 445.
    Assert.Equal(445, entries.Length);
    foreach (MethodInfo entry in entries) Marshal.Prelink(entry);
  }
}

}

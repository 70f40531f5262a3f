/*
 * Runs acquisition on simulated devices found through simulator discovery. A helper builds one
 * conventional beam set on a device and adds it to its firing beam sets. Each test then creates an
 * acquisition over one device or a synced collection, starts it, waits for cycles and stops it.
 * The tests cover the plain WaitForData path, the Ex path for synced devices, and native failures
 * that reach the caller as .NET exceptions.
 */
using System;
using System.Runtime.InteropServices;
using PritaTor.Instrumentation.NET;
using Xunit;

namespace PritaTor.Tests.Acquisition {

/// <summary>
/// Acquisition through the wrapper on the native stand-in, each test on simulated devices of its
/// own addresses.
/// </summary>
public class AcquisitionTests {
  static IDevice Simulated(string address) {
    // The device is taken from a discovery bounded to 100, without checking the result status.
    return IDeviceDiscovery.CreateSimulatorDiscovery(address, IDeviceInfo.Platform.FocusPx, IDeviceInfo.Model.UT4).DiscoverFor(100).device;
  }

  // One conventional beam set whose beam has a 2000 ns A-scan and its first gate in cycle data.
  static IBeam ConfigureOneBeam(IDevice device) {
    IUltrasoundConfiguration ultrasound = device.GetConfiguration().GetUltrasoundConfiguration();
    IDigitizerTechnology conventional = ultrasound.GetDigitizerTechnology(UltrasoundTechnology.Conventional);
    IBeamSet beamSet = conventional.GetBeamSetFactory().CreateBeamSetConventional("One");
    IBeam beam = beamSet.GetBeam(0);
    // A length of 2000 ns gives the 200 samples the acquisition test expects, which is 10 ns a
    // sample.
    beam.SetAscanLength(2000);
    IGate gate = beam.GetGateCollection().GetGate(0);
    gate.Enable(true);
    gate.InCycleData(true);
    // The returned beam lets the test compare its sample count with the acquired A-scan.
    ultrasound.GetFiringBeamSetCollection().Add(beamSet, conventional.GetConnectorCollection().GetPulseAndReceiveConnector());
    return beam;
  }

  [Fact]
  public void CycleDataFollowsTheConfiguredBeamsGatesEncodersAndInputs() {
    IDevice device = Simulated("127.0.1.1");
    IBeam beam = ConfigureOneBeam(device);
    IAcquisition acquisition = IAcquisition.Create(device);
    Assert.True(acquisition.SetRate(200));
    acquisition.SetFiringTrigger(IAcquisition.FiringTrigger.Encoder);
    acquisition.GetEncoders().GetEncoder(0).Enable(true);
    acquisition.EnableDigitalInputData(true);
    // Encoder triggering, encoder 0 and digital inputs are set before Start, and the cycle below
    // then carries encoder and digital input data.
    acquisition.Start();
    Assert.Equal(IAcquisition.State.Started, acquisition.GetState());

    IAcquisition.WaitForDataResult result = acquisition.WaitForData();
    Assert.Equal(IAcquisition.WaitForDataResult.Status.CycleAcquired, result.status);
    ICycleData cycle = result.cycleData;
    // The first cycle after Start has ID 1.
    Assert.Equal(1UL, cycle.GetCycleId());
    IAscan ascan = cycle.GetAscanCollection().GetAscan(0);
    Assert.Equal(1U, cycle.GetAscanCollection().GetCount());
    Assert.Equal(beam.GetAscanSampleQuantity(), ascan.GetSampleQuantity());
    Assert.Equal(200U, ascan.GetSampleQuantity());
    byte[] samples = new byte[ascan.GetSampleQuantity()];
    // Copies one byte per sample from the native pointer, so GetData must be readable for the
    // whole sample count.
    Marshal.Copy(ascan.GetData(), samples, 0, samples.Length);
    Assert.Equal(device.GetInfo().GetSerialNumber(), ascan.GetDeviceSerialNumber());
    Assert.Equal(2000.0, ascan.GetTimeDataRange().GetFloatingMax());
    Assert.Equal(DataUnit.Nanosecond, ascan.GetTimeDataRange().GetUnit());
    Assert.Equal(ITimeSettings.AscanSynchroMode.Absolute, ascan.GetSyncSource().GetMode());
    Assert.Equal(1U, cycle.GetCscanCollection().GetCount());
    Assert.Equal(1U, cycle.GetEncoderDataCollection().GetCount());
    Assert.NotEqual(0U, cycle.GetDigitalInputDataCollection().GetCount());
    Assert.Equal(200.0, acquisition.GetConfiguration().GetAcqRate());
    Assert.Equal((int)IAcquisition.FiringTrigger.Encoder, acquisition.GetConfiguration().GetFiringTrigger());
    // Throughput is the rate times the samples per cycle: 200 × 200 = 40000.
    Assert.Equal(200.0 * 200, acquisition.GetThroughput());

    acquisition.Stop();
    Assert.Equal(IAcquisition.State.Stopped, acquisition.GetState());
    // After Stop the plain call returns status Stopped with no cycle data.
    result = acquisition.WaitForData();
    Assert.Equal(IAcquisition.WaitForDataResult.Status.Stopped, result.status);
    Assert.Null(result.cycleData);
  }

  [Fact]
  public void SyncedDevicesAcquireTogetherAfterTheNewConfiguration() {
    IDevice master = Simulated("127.0.1.2"), slave = Simulated("127.0.1.3");
    ConfigureOneBeam(master);
    ConfigureOneBeam(slave);
    ISyncedDeviceCollection synced = ISyncedDeviceCollection.Create(master);
    synced.Add(slave);
    IAcquisition acquisition = IAcquisition.CreateEx(synced);
    acquisition.Start();
    // Applying a configuration while started makes the first plain wait report
    // NewConfigurationApplied; the data itself then comes through WaitForDataEx.
    acquisition.ApplyConfiguration();
    Assert.Equal(IAcquisition.WaitForDataResult.Status.NewConfigurationApplied, acquisition.WaitForData().status);

    IAcquisition.WaitForDataResultEx result = acquisition.WaitForDataEx();
    Assert.Equal(IAcquisition.WaitForDataResultEx.Status.DataAvailable, result.status);
    IAscanCollection ascans = result.cycleData.GetAscanCollection();
    Assert.Equal(2U, ascans.GetCount());
    Assert.Equal(slave.GetInfo().GetSerialNumber(), ascans.GetAscan(1).GetDeviceSerialNumber());
    // The slave's A-scan is second in the cycle and carries firing order 1.
    Assert.Equal(1U, ascans.GetAscan(1).GetBeamFiringOrder());
    IAcquisitionConfiguration configuration = acquisition.GetConfiguration();
    Assert.Equal(2U, configuration.GetDeviceConfigurations().GetCount());
    Assert.True(configuration.Equals(acquisition.GetConfiguration()));

    acquisition.Stop();
    Assert.Equal(IAcquisition.StateEx.Stopped, acquisition.GetStateEx());
    // The Ex path ends with NoMoreData where the plain path reports Stopped.
    Assert.Equal(IAcquisition.WaitForDataResultEx.Status.NoMoreData, acquisition.WaitForDataEx().status);
  }

  [Fact]
  public void NativeErrorsOfTheAcquisitionAreThrownByTheCallThatMadeThem() {
    IDevice device = Simulated("127.0.1.4");
    ConfigureOneBeam(device);
    IAcquisition acquisition = IAcquisition.Create(device);
    // Waiting before Start is a native error, surfaced as InvalidOperationException.
    Assert.Throws<InvalidOperationException>(() => acquisition.WaitForData());

    acquisition.Start();
    ICycleData cycle = acquisition.WaitForData().cycleData;
    Assert.Throws<ArgumentOutOfRangeException>(() => cycle.GetAscanCollection().GetAscan(1));

    IAscan ascan = cycle.GetAscanCollection().GetAscan(0);
    ascan.Dispose();
    // Disposing releases the wrapper's native handle, so later calls on it fail; the cycle still
    // counts the A-scan.
    Assert.Throws<NullReferenceException>(() => ascan.GetData());
    Assert.Equal(1U, cycle.GetAscanCollection().GetCount());
  }
}

}

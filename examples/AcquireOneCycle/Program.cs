/*
 * Runs one acquisition end to end against a simulated FocusPx device: discover, configure,
 * acquire, print and release. Discovery returns the device, and its ultrasound configuration
 * receives one conventional beam set, bound to the pulse-and-receive connector. That configuration
 * is built before IAcquisition.Create and applied before Start. WaitForData is then called
 * repeatedly, skipping notices that a configuration was applied, until it returns a cycle. The
 * cycle's A-scans and C-scans are printed, and every object is disposed in reverse order of
 * creation.
 */
using System;
using System.Runtime.InteropServices;
using PritaTor.Instrumentation.NET;

namespace AcquireOneCycle
{
    /// <summary>
    /// Uses the library as a caller would: finds a simulated device, configures one conventional
    /// beam set, acquires one cycle and prints what came back.
    /// </summary>
    class Program
    {
        static void Main(string[] args) {
            Console.WriteLine("Library " + InstrumentationSWIG.GetLibraryVersion());

            IDeviceDiscovery discovery = IDeviceDiscovery.CreateSimulatorDiscovery("127.0.0.2", IDeviceInfo.Platform.FocusPx, IDeviceInfo.Model.UT4);
            // Waits for a device for the given time. Any status other than DeviceFound ends the
            // program before a device is touched.
            DiscoverResult result = discovery.DiscoverFor(1000);
            if (result.status != DiscoverResult.Status.DeviceFound) {
                Console.WriteLine("No device found: " + result.status);
                return;
            }
            IDevice device = result.device;
            IDeviceInfo info = device.GetInfo();
            Console.WriteLine("Device " + info.GetSerialNumber() + " " + info.GetPlatform() + " " + info.GetModel());

            // One conventional beam set on the first pulse-and-receive connector.
            IUltrasoundConfiguration ultrasound = device.GetConfiguration().GetUltrasoundConfiguration();
            IDigitizerTechnology conventional = ultrasound.GetDigitizerTechnology(UltrasoundTechnology.Conventional);
            IBeamSet beamSet = conventional.GetBeamSetFactory().CreateBeamSetConventional("Example");
            IBeam beam = beamSet.GetBeam(0);
            beam.SetGain(20.0);
            beam.SetAscanLength(2000.0);
            IGate gate = beam.GetGateCollection().GetGate(0);
            gate.Enable(true);
            // Asks for this gate's results to be included in the cycle data read below.
            gate.InCycleData(true);
            IConnector connector = conventional.GetConnectorCollection().GetPulseAndReceiveConnector();
            // The beam set only fires once it is added to the firing collection with a connector.
            ultrasound.GetFiringBeamSetCollection().Add(beamSet, connector);

            IAcquisition acquisition = IAcquisition.Create(device);
            acquisition.SetRate(100.0);
            acquisition.ApplyConfiguration();
            acquisition.Start();
            IAcquisition.WaitForDataResult waited = acquisition.WaitForData();
            // NewConfigurationApplied carries no cycle to read, so the loop waits again. Any other
            // status ends the loop, and that result's cycleData is used below.
            while (waited.status == IAcquisition.WaitForDataResult.Status.NewConfigurationApplied) {
                waited = acquisition.WaitForData();
            }
            ICycleData cycle = waited.cycleData;
            Console.WriteLine("Cycle " + cycle.GetCycleId() + ": " + waited.status);

            IAscanCollection ascans = cycle.GetAscanCollection();
            for (uint index = 0; index < ascans.GetCount(); index++) {
                IAscan ascan = ascans.GetAscan(index);
                uint quantity = ascan.GetSampleQuantity();
                // Prints at most 8 samples. For example, 2000 samples gives an array of 8, and 5
                // samples gives 5. Marshal.Copy then reads that many bytes from the native buffer
                // that GetData points to.
                byte[] samples = new byte[Math.Min(quantity, 8u)];
                Marshal.Copy(ascan.GetData(), samples, 0, samples.Length);
                Console.WriteLine("A-scan " + ascan.GetBeamFiringOrder() + ": " + quantity + " samples, first " + string.Join(" ", samples));
            }
            ICscanCollection cscans = cycle.GetCscanCollection();
            for (uint index = 0; index < cscans.GetCount(); index++) {
                ICscan cscan = cscans.GetCscan(index);
                Console.WriteLine("C-scan " + cscan.GetBeamFiringOrder() + ": time " + cscan.GetTimeData() + " ns");
            }

            // Stops acquiring before releasing anything, then disposes the acquisition, the device
            // and the discovery in reverse of the order they were created.
            acquisition.Stop();
            acquisition.Dispose();
            device.Dispose();
            discovery.Dispose();
        }
    }
}

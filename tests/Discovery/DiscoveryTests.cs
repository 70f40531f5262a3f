/*
 * Drives the native library partly through environment variables it reads: a log file, linked
 * device groups, a package folder and a device storage folder. Discover runs one discovery,
 * asserts a device was found and returns it, disposing the discovery and its result. Address reads
 * a device's IPv4 address and disposes the info object it used. Tests that set a variable clear it
 * and delete their temp files in finally, so other tests don't see them.
 */
using System;
using System.IO;
using System.Threading;
using PritaTor.Instrumentation.NET;
using Xunit;

namespace PritaTor.Tests.Discovery {
    // Library information, discovery, linked and synced devices and device information through the
    // wrapper on the native stand-in. Each test uses its own addresses, since the stand-in keeps one
    // device per address for the whole process.
    public class DiscoveryTests {
        private static IDevice Discover(IDeviceDiscovery discovery) {
            using (discovery)
            using (DiscoverResult result = discovery.DiscoverFor(1000)) {
                Assert.Equal(DiscoverResult.Status.DeviceFound, result.status);
                // The device outlives the disposed discovery and result; callers go on using it.
                return result.device;
            }
        }

        private static string Address(IDevice device) {
            using (IDeviceInfo info = device.GetInfo()) return info.GetAddressIPv4();
        }

        [Fact]
        public void LibraryInformationComesFromTheLibraryAndTheLocalInterfaces() {
            string version = InstrumentationSWIG.GetLibraryVersion();
            // The library version extends the short version after a dot, and the Ex form adds more
            // after a space.
            Assert.StartsWith(InstrumentationSWIG.GetVersion() + ".", version);
            Assert.StartsWith(version + " ", InstrumentationSWIG.GetLibraryVersionEx());

            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("PRITATOR_STUB_LOG", log);
            try {
                // EnableLogger writes to the file named by PRITATOR_STUB_LOG, so the variable is
                // set before it.
                Assert.True(InstrumentationSWIG.EnableLogger());
                Discover(IDeviceDiscovery.CreateSimulatorDiscovery("10.0.1.1")).Dispose();
                Assert.Contains("Discovery of 10.0.1.1: device found", File.ReadAllText(log));
            } finally {
                Environment.SetEnvironmentVariable("PRITATOR_STUB_LOG", null);
                File.Delete(log);
            }

            // The loopback MTU (65536 on Linux) is capped to the 16-bit result.
            int loopback = int.Parse(File.ReadAllText("/sys/class/net/lo/mtu").Trim());
            Assert.Equal(Math.Min(loopback, 65535), InstrumentationSWIG.GetMaximumTransmissionUnit("127.0.0.1"));
            // An address on no local interface gives 0.
            Assert.Equal(0, InstrumentationSWIG.GetMaximumTransmissionUnit("198.51.100.1"));
        }

        [Fact]
        public void SimulatorDiscoveryFindsADeviceReportingWhatItWasGiven() {
            using (IDevice device = Discover(IDeviceDiscovery.CreateSimulatorDiscovery("10.0.2.1", IDeviceInfo.Platform.OmniScanSX, IDeviceInfo.Model.PA32x64)))
            using (IDeviceInfo info = device.GetInfo()) {
                Assert.Equal("10.0.2.1", info.GetAddressIPv4());
                Assert.Equal(IDeviceInfo.Platform.OmniScanSX, info.GetPlatform());
                Assert.Equal(IDeviceInfo.Model.PA32x64, info.GetModel());
            }
            using (IDevice device = Discover(IDeviceDiscovery.CreateSimulatorDiscovery("10.0.2.1", IDeviceInfo.Platform.FocusPx)))
            using (IDeviceInfo info = device.GetInfo()) {
                Assert.Equal(IDeviceInfo.Platform.FocusPx, info.GetPlatform());
                Assert.Equal(IDeviceInfo.Model.Unknown, info.GetModel());
            }
            using (IDevice device = Discover(IDeviceDiscovery.CreateSimulatorDiscovery("10.0.2.2")))
            using (IDeviceInfo info = device.GetInfo()) {
                Assert.Equal(IDeviceInfo.Platform.Unknown, info.GetPlatform());
                Assert.Equal(IDeviceInfo.Model.Unknown, info.GetModel());
            }
        }

        [Fact]
        public void DiscoveryInterruptedFromAnotherThreadReturnsInterrupted() {
            using (IDeviceDiscovery discovery = IDeviceDiscovery.Create("198.51.100.2")) {
                DiscoverResult result = null;
                // Discover without a duration blocks until it finds a device, times out or is
                // interrupted; the thread frees this one to call Interrupt.
                Thread waiting = new Thread(() => result = discovery.Discover());
                waiting.Start();
                // The pause gives the thread time to enter Discover; Join's 5000 ms bounds the
                // wait if the interrupt is missed.
                Thread.Sleep(100);
                discovery.Interrupt();
                Assert.True(waiting.Join(5000));
                Assert.Equal(DiscoverResult.Status.Interrupted, result.status);
                Assert.Null(result.device);
                // The interrupt is spent: the next discovery waits out its duration.
                Assert.Equal(DiscoverResult.Status.Timeout, discovery.DiscoverFor(50).status);
            }
        }

        [Fact]
        public void LinkedDevicesAreTheListedGroupsAndSyncAsAGroup() {
            // Groups are separated by ';' and addresses by ','; here one group of three devices
            // and one of a single device.
            Environment.SetEnvironmentVariable("PRITATOR_STUB_LINKED_DEVICES", "10.0.3.1,10.0.3.2,10.0.3.3;10.0.4.1");
            try {
                using (ILinkedDeviceCollection linked = IDeviceDiscovery.GetLinkedDevices()) {
                    Assert.Equal(2u, linked.GetGroupCount());
                    Assert.Equal(4u, linked.GetDevicesCount());
                    Assert.Equal(3u, linked.GetDevicesCount(0));
                    IDevice last = linked.GetDevice(0, 2);
                    string name;
                    using (IDeviceInfo info = last.GetInfo()) name = info.GetName();
                    Assert.Equal("10.0.3.3", Address(linked.FindDevice(name)));
                    Assert.Null(linked.FindDevice("no such device"));
                    // The parent is the previous device in the group, and the first parent is the
                    // group's first device.
                    Assert.Equal("10.0.3.2", Address(linked.GetParentDevice(last)));
                    Assert.Equal("10.0.3.1", Address(linked.GetFirstParentDevice(last)));
                    Assert.Equal("10.0.4.1", Address(linked.GetFirstParentDevice(1)));
                    // A group's first device has no parent, and group 1 has no index 1.
                    Assert.Null(linked.GetParentDevice(linked.GetDevice(1, 0)));
                    Assert.Throws<ArgumentOutOfRangeException>(() => linked.GetDevice(1, 1));
                    Assert.Throws<ArgumentOutOfRangeException>(() => linked.GetDevicesCount(2));

                    using (ISyncedDeviceCollection synced = linked.CreateSyncedDeviceCollection(0)) {
                        Assert.Equal(3u, synced.GetCount());
                        // After index 1 is removed the former index 2 moves down, and with two
                        // left, index 2 is out of range.
                        synced.Remove(1);
                        Assert.Equal("10.0.3.3", Address(synced.GetDevice(1)));
                        Assert.Throws<ArgumentOutOfRangeException>(() => synced.Remove(2));
                    }
                    // A synced collection can join devices from different groups: group 1's head
                    // comes first and the last device of group 0 follows.
                    using (ISyncedDeviceCollection synced = ISyncedDeviceCollection.Create(linked.GetFirstParentDevice(1))) {
                        synced.Add(last);
                        Assert.Equal(2u, synced.GetCount());
                        Assert.Equal("10.0.4.1", Address(synced.GetDevice(0)));
                        Assert.Equal("10.0.3.3", Address(synced.GetDevice(1)));
                    }
                }
            } finally {
                Environment.SetEnvironmentVariable("PRITATOR_STUB_LINKED_DEVICES", null);
            }
        }

        [Fact]
        public void DeviceInformationGivesTheDriverConfigurationAndPackagesTheirPlatform() {
            string folder = Path.Combine(Path.GetTempPath(), "pritator-discovery-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            // The package name is the file name without ".pkg", as the driver configuration shows
            // after Start.
            File.WriteAllText(Path.Combine(folder, "OmniScanX3-PA-1.0.pkg"), "package");
            Environment.SetEnvironmentVariable("PRITATOR_STUB_PACKAGES", folder);
            Environment.SetEnvironmentVariable("PRITATOR_STUB_DEVICE_STORAGE", Path.Combine(folder, "device"));
            try {
                using (IDevice device = Discover(IDeviceDiscovery.CreateSimulatorDiscovery("10.0.5.1", IDeviceInfo.Platform.OmniScanX3, IDeviceInfo.Model.PA16x128)))
                using (IFirmwarePackageCollection packages = IFirmwarePackageScanner.GetFirmwarePackageCollection())
                using (IFirmwarePackage package = packages.GetFirmwarePackage(0)) {
                    // The driver configuration is key=value lines, with package empty until a
                    // package is started.
                    Assert.Equal("address=10.0.5.1\nplatform=OmniScanX3\nmodel=PA16x128\npackage=\n", device.GetDriverConfiguration());
                    Assert.True(package.Support(IDeviceInfo.Platform.OmniScanX3));
                    Assert.False(package.Support(IDeviceInfo.Platform.FocusPx));
                    // Download then Start puts the package name into the driver configuration.
                    device.Download(package);
                    device.Start(package);
                    Assert.EndsWith("\npackage=OmniScanX3-PA-1.0\n", device.GetDriverConfiguration());
                }
            } finally {
                Environment.SetEnvironmentVariable("PRITATOR_STUB_PACKAGES", null);
                Environment.SetEnvironmentVariable("PRITATOR_STUB_DEVICE_STORAGE", null);
                Directory.Delete(folder, true);
            }
        }
    }
}

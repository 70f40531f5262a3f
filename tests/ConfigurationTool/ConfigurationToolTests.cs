/*
 * Drives the configuration tool's business and presenter layers without windows. Tool copies the
 * shipped device and server XML files into a fresh temp folder, can replace the device file, and
 * builds the layers from both. InitRows fills the five BOOTP slots and gives each row the server's
 * FTP address and mask, and Accept writes the device file. The tests change rows or server
 * parameters, then save, reload and compare the files and the derived IP addresses.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using HALServiceGatewayConfigHandler;
using Xunit;
using Business = ConfigurationTool.Business;
using Presenter = ConfigurationTool.Presenter;
using Resources = ConfigurationTool.Properties.Resources;

namespace PritaTor.Tests.ConfigurationTool
{
    /// <summary>
    /// The layers under the windows, joined as App.xaml.cs joins them, on copies of the shipped
    /// files in a temp folder. The controllers themselves hold WPF windows, which Mono cannot load,
    /// so the steps they take on these layers are taken here as they take them.
    /// </summary>
    sealed class Tool : IDisposable
    {
        /// <summary>
        /// Five BOOTP slots, IDs 1 to 5; the business layer is built with the same limit.
        /// </summary>
        public const int MaxBootpDeviceCount = 5;
        /// <summary>
        /// A new GUID per instance keeps each test's files apart; Dispose deletes the whole folder.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "cfgtool-" + Guid.NewGuid().ToString("N"));
        public readonly string DeviceFile, ServerFile;
        public Business.DeviceConfiguration DeviceBusiness;
        public Business.ServerConfiguration ServerBusiness;
        public Presenter.DeviceConfiguration Devices;
        public Presenter.ServerConfiguration Server;
        public Presenter.NetworkConfiguration Network;
        public Presenter.IDeviceInfoFactory Factory;

        public Tool(string deviceXml = null)
        {
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(Business.Serial).Assembly.Location), "Deployment Files");
            Directory.CreateDirectory(Folder);
            DeviceFile = Path.Combine(Folder, "HSGDeviceConfigurationFile.xml");
            ServerFile = Path.Combine(Folder, "HSGConfigurationFile.xml");
            File.Copy(Path.Combine(shipped, "HSGDeviceConfigurationFile.xml"), DeviceFile);
            File.Copy(Path.Combine(shipped, "HSGConfigurationFile.xml"), ServerFile);
            // A given XML replaces the copied device file before loading, so a test starts from a
            // known device list.
            if (deviceXml != null)
                File.WriteAllText(DeviceFile, deviceXml);
            Load();
        }

        // App.LoadAll and the factory chain of App.StartupHandler.
        public void Load()
        {
            // Load rebuilds every layer from the files, so calling it after Accept reads what was
            // saved and drops all earlier row objects.
            DeviceBusiness = new Business.DeviceConfiguration(DeviceConfigurationFile.Load(DeviceFile), MaxBootpDeviceCount);
            Devices = new Presenter.DeviceConfiguration(DeviceBusiness);
            ServerBusiness = new Business.ServerConfiguration(ConfigurationFile.Load(ServerFile));
            Server = new Presenter.ServerConfiguration(ServerBusiness);
            Network = new Presenter.NetworkConfiguration(new Business.NetworkConfiguration(ServerBusiness));
            Factory = new Presenter.DeviceInfoFactory(new Business.DeviceInfoFactory(new DeviceInfoFactory()));
        }

        // ConfigurationToolController.InitDeviceListView below its view: placeholders for the
        // missing IDs, then the server address and mask on every row.
        public void InitRows()
        {
            for (ushort id = 1; id <= MaxBootpDeviceCount; id++)
            {
                // Slots taken by a loaded device keep their row; only missing IDs get a
                // placeholder.
                if (Devices.BootpDevices.Any(d => d.DeviceID == id))
                    continue;
                Presenter.BootpInfo placeholder = Factory.CreateBootp();
                placeholder.DeviceType = Presenter.DeviceType.FocusPx;
                placeholder.DeviceID = id;
                placeholder.Status = Presenter.Status.NotConnected;
                // A placeholder has no address until a serial is typed.
                placeholder.IPAddress = null;
                Devices.BootpDevices.Add(placeholder);
            }
            foreach (Presenter.BootpInfo row in Devices.BootpDevices)
            {
                // Every row gets the server's address and mask; the device addresses the tests
                // expect follow them.
                row.Source.ServerIPAddress = Server.FTPParameters.IPAddress;
                row.Source.ServerMaskAddress = Server.FTPParameters.SubnetMask;
            }
        }

        public Presenter.BootpInfo Row(int id)
        {
            // Single throws if a slot has no row or more than one.
            return Devices.BootpDevices.Single(d => d.DeviceID == id);
        }

        // App.SaveAll, reached from the controller's AcceptCommand.
        public void Accept()
        {
            // Only the device file is written; the server file is saved separately where a test
            // needs it.
            DeviceConfigurationFile.Save(DeviceFile, DeviceBusiness.GetData());
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }

    public class ConfigurationToolTests
    {
        /// <summary>
        /// One FocusLTRM in slot 2 with serial QC-000100 and address 169.254.0.100.
        /// </summary>
        const string OneDevice = "<DeviceConfigurationFile><BootpDevices><BootpInfo><Serial>QC-000100</Serial>"
            + "<DeviceType>FocusLTRM</DeviceType><DeviceID>2</DeviceID><IPAddress>169.254.0.100</IPAddress></BootpInfo>"
            + "</BootpDevices></DeviceConfigurationFile>";

        [Fact]
        public void StartLoadsBothShippedFilesIntoAllLayers()
        {
            using (Tool tool = new Tool())
            {
                Assert.Equal(IPAddress.Parse("169.254.12.202"), tool.Server.FTPParameters.IPAddress);
                Assert.Equal(IPAddress.Parse("255.255.0.0"), tool.Server.FTPParameters.SubnetMask);
                Assert.Equal("169.254.12.202", tool.Network.GetDefaultAdapterIP());
                Assert.Empty(tool.Devices.BootpDevices);
                Assert.Empty(tool.Devices.SimulatorDevices);
                Assert.Empty(tool.Server.FirmwareParametersList);
            }
        }

        [Fact]
        public void SlotsOneToFiveAndATypedSerialGivesTheAddress()
        {
            using (Tool tool = new Tool(OneDevice))
            {
                tool.InitRows();
                // Placeholders added through the presenter list reach the business list too.
                Assert.Equal(new ushort[] { 1, 2, 3, 4, 5 }, tool.DeviceBusiness.BootpDevices.Select(d => d.DeviceID).OrderBy(id => id));
                Assert.Equal("QC-000100", tool.Row(2).SerialText);
                Assert.Equal(IPAddress.Parse("169.254.0.100"), tool.Row(2).IPAddress);
                Assert.Equal("", tool.Row(4).SerialText);
                Assert.Null(tool.Row(4).IPAddress);

                tool.Row(4).SerialText = "QC-001234";
                Assert.Equal(IPAddress.Parse("169.254.4.210"), tool.Row(4).IPAddress);
                Assert.False(tool.Row(4).HasError);
                // The IDataErrorInfo indexer returns null when the property has no error.
                Assert.Null(((IDataErrorInfo)tool.Row(4))["SerialText"]);
            }
        }

        [Fact]
        public void ASerialOfAnotherFormatIsAnError()
        {
            using (Tool tool = new Tool())
            {
                tool.InitRows();
                // Five digits, where the accepted serials have six.
                tool.Row(1).SerialText = "QC-12345";
                Assert.True(tool.Row(1).HasError);
                Assert.Null(tool.Row(1).IPAddress);
                string error = ((IDataErrorInfo)tool.Row(1))["SerialText"];
                Assert.Equal(Resources.ErrorWrongFormatSerial, error);
                Assert.Contains("Wrong serial number format", error);
            }
        }

        [Fact]
        public void MovingADeviceSwapsItsSlotWithTheNeighbour()
        {
            using (Tool tool = new Tool(OneDevice))
            {
                tool.InitRows();
                // ChangePosition(Direction.Up) on slot 2: it takes ID 1 and the row there takes 2.
                Presenter.BootpInfo moved = tool.Row(2), other = tool.Row(1);
                // Adding unchecked((ushort)-1), which is 65535, wraps in the ushort: 2 + 65535 =
                // 65537 becomes 1, and the other row's 1 − 65535 becomes 2.
                moved.DeviceID += unchecked((ushort)-1);
                other.DeviceID -= unchecked((ushort)-1);
                tool.Accept();

                // Placeholders are not saved, so the file holds one device, now at ID 1.
                BootpInfo saved = DeviceConfigurationFile.Load(tool.DeviceFile).BootpDevices.Single();
                Assert.Equal(1, saved.DeviceID);
                Assert.Equal("QC-000100", saved.Serial);
            }
        }

        [Fact]
        public void AcceptSavesTheDeviceFileWithoutEmptyRowsAndItLoadsAgain()
        {
            using (Tool tool = new Tool(OneDevice))
            {
                tool.InitRows();
                tool.Row(5).SerialText = "QC-001234";
                // GetData turns the placeholder slots 1, 3 and 4 into null entries, and saving
                // leaves them out.
                Assert.Equal(3, tool.DeviceBusiness.GetData().BootpDevices.Count(d => d == null));
                tool.Accept();

                tool.Load();
                tool.InitRows();
                Assert.Equal(2, DeviceConfigurationFile.Load(tool.DeviceFile).BootpDevices.Length);
                // After reloading, the device keeps its loaded type FocusLTRM rather than the
                // placeholder type.
                Assert.Equal(Presenter.DeviceType.FocusLTRM, tool.Row(2).DeviceType);
                Assert.Equal("QC-001234", tool.Row(5).SerialText);
                Assert.Equal(IPAddress.Parse("169.254.4.210"), tool.Row(5).IPAddress);
                Assert.Equal("", tool.Row(3).SerialText);
            }
        }

        [Fact]
        public void ConfigureSavesTheServerFileWithTheNewFtpAddress()
        {
            using (Tool tool = new Tool(OneDevice))
            {
                tool.InitRows();
                // ConfigurationToolController.SaveNetworkConfigurationIP, then App.SaveServerConfiguration.
                tool.Server.FTPParameters.IPAddress = IPAddress.Parse("10.1.2.3");
                // OneWayToSource pushes the presenter's FTP parameters into the business layer,
                // whose GetData is saved below.
                tool.Server.Synchronize(Minoza.Foundation.LinkDirection.OneWayToSource);
                foreach (Presenter.BootpInfo row in tool.Devices.BootpDevices)
                    row.Source.ServerIPAddress = tool.Server.FTPParameters.IPAddress;
                ConfigurationFile.Save(tool.ServerFile, tool.ServerBusiness.GetData());

                // The row follows the new server network: 10.1 with serial 100 as host part gives
                // 10.1.0.100.
                Assert.Equal(IPAddress.Parse("10.1.0.100"), tool.Row(2).IPAddress);
                FTPParameters saved = ConfigurationFile.Load(tool.ServerFile).FTPParameters;
                Assert.Equal("10.1.2.3", saved.IPAddress);
                // Only the address changed; the mask is saved as it was loaded.
                Assert.Equal("255.255.0.0", saved.SubnetMask);
            }
        }
    }
}

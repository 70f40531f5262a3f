/*
 * Reads and writes the gateway's two XML settings files: one with the server and firmware
 * settings, one with the device lists. Each Load and Save pair passes its own type to XmlFile,
 * which builds an XmlSerializer for that type and streams the whole object to or from the file.
 * The public fields and their starting values therefore set both the XML layout and what a freshly
 * built file holds. Before saving, the device lists are copied without their null slots.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace HALServiceGatewayConfigHandler
{
    /// <summary>
    /// Server settings the gateway reads: its FTP address and mask with the transfer and ping
    /// settings, and the firmware to load for each device type.
    /// </summary>
    public class FTPParameters
    {
        public string IPAddress = "";
        public string SubnetMask = "";
        public uint CommandsPort;
        public uint SocketPortNumber;
        public uint FirstPingDelay;
        public uint DelayBetweenPings;
        public uint InvalidPingDelay;
        public uint LimitPingNumber;
        public uint PortmapTimeout;
    }

    public class FirmwareParameters
    {
        public DeviceType DeviceType;
        public string Path = "";
        public string Version = "";
    }

    public class ConfigurationFile
    {
        public FTPParameters FTPParameters = new FTPParameters();
        /// <summary>
        /// Starts as an empty array, so code that loops over a new instance finds no entries rather
        /// than null.
        /// </summary>
        public FirmwareParameters[] FirmwareParametersList = new FirmwareParameters[0];

        public static ConfigurationFile Load(string path)
        {
            return XmlFile.Load<ConfigurationFile>(path);
        }

        public static void Save(string path, ConfigurationFile file)
        {
            XmlFile.Save(path, file);
        }
    }

    public class DeviceConfigurationFile
    {
        public SimulatorInfo[] SimulatorDevices = new SimulatorInfo[0];
        public BootpInfo[] BootpDevices = new BootpInfo[0];

        public static DeviceConfigurationFile Load(string path)
        {
            return XmlFile.Load<DeviceConfigurationFile>(path);
        }

        /// <summary>
        /// Null slots, left by rows without a serial, get no entry, so the file loads again.
        /// </summary>
        public static void Save(string path, DeviceConfigurationFile file)
        {
            // Builds a new instance instead of filtering in place, so the caller's arrays keep
            // their null slots and stay the same length.
            XmlFile.Save(path, new DeviceConfigurationFile
            {
                SimulatorDevices = file.SimulatorDevices.Where(d => d != null).ToArray(),
                BootpDevices = file.BootpDevices.Where(d => d != null).ToArray()
            });
        }
    }

    static class XmlFile
    {
        public static T Load<T>(string path)
        {
            // File.OpenRead throws if the path is missing, and Deserialize throws on XML that does
            // not match T. The using block closes the stream in both cases.
            using (FileStream stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        public static void Save<T>(string path, T file)
        {
            // File.Create replaces any existing content before writing starts. The stream is
            // closed even if Serialize throws.
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, file);
            }
        }
    }
}

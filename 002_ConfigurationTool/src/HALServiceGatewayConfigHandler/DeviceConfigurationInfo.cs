namespace HALServiceGatewayConfigHandler
{
    /// <summary>
    /// Same members in the same order as ConfigurationTool.Business.DeviceType, which casts to it.
    /// </summary>
    public enum DeviceType
    {
        FocusLT,
        FocusLTRM,
        OmniscanMX2,
        FocusPx,
        QuickScanLT,
        Simulator
    }

    public enum DeviceDiscoveryType
    {
        TCP,
        USB,
        Local,
        Simulator,
        Unknown
    }

    /// <summary>
    /// One device entry of the device file. Strings start empty, so an entry read without them
    /// still gives "" and an empty serial marks a placeholder row.
    /// </summary>
    public class DeviceConfigurationInfo
    {
        public string Serial = "";
        public string DeviceName = "";
        public DeviceType DeviceType;
        public DeviceDiscoveryType DeviceDiscoveryType;
        public ushort DeviceID;
    }

    public class TCPInfo : DeviceConfigurationInfo
    {
        public string IPAddress = "";
        public uint PortNumber;
    }

    public class BootpInfo : TCPInfo
    {
    }

    public class SimulatorInfo : DeviceConfigurationInfo
    {
    }

    public interface IDeviceInfoFactory
    {
        BootpInfo CreateBootp();
        SimulatorInfo CreateSimulator();
    }

    public class DeviceInfoFactory : IDeviceInfoFactory
    {
        public BootpInfo CreateBootp()
        {
            return new BootpInfo { DeviceDiscoveryType = DeviceDiscoveryType.TCP };
        }

        public SimulatorInfo CreateSimulator()
        {
            return new SimulatorInfo { DeviceType = DeviceType.Simulator, DeviceDiscoveryType = DeviceDiscoveryType.Simulator };
        }
    }
}

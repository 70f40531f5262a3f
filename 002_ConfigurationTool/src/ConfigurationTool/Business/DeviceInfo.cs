/*
 * Declares the business-layer device factory contract and the enums for device model and discovery
 * type.
 */
namespace ConfigurationTool.Business
{
    public interface IDeviceInfoFactory
    {
        BootpInfo CreateBootp();
        SimulatorInfo CreateSimulator();
    }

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
}

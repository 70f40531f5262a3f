/*
 * Presenter-layer copies of the device factory contract and the device type, status and discovery
 * enums, with members in the same order as the business-layer enums.
 */
using System.Windows;
using Minoza.Foundation;
using System.ComponentModel;
using System.Windows.Threading;

namespace ConfigurationTool.Presenter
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
        /// <summary>
        /// Only FocusPx and the two Status members carry a Description attribute; the other members
        /// have none.
        /// </summary>
        [Description("DeviceType_FocusPX")]
        FocusPx,
        QuickScanLT,
        Simulator
    }

    public enum Status
    {
        [Description("Status_NotConnected")]
        NotConnected,
        [Description("Status_Connected")]
        Connected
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

/*
 * Creates new device wrappers by asking the OCSC factory for a fresh file-side entry and wrapping
 * it, so new Bootp and simulator devices start from whatever values that factory supplies.
 */
using OCSC = HALServiceGatewayConfigHandler;

namespace ConfigurationTool.Business
{
    public class DeviceInfoFactory : IDeviceInfoFactory
    {
        private OCSC::IDeviceInfoFactory m_deviceInfoFactory;

        public DeviceInfoFactory(OCSC::IDeviceInfoFactory deviceInfoFactory)
        {
            m_deviceInfoFactory = deviceInfoFactory;
        }

        public BootpInfo CreateBootp()
        {
            OCSC::BootpInfo deviceInfo = m_deviceInfoFactory.CreateBootp();
            return new BootpInfo(deviceInfo);
        }

        public SimulatorInfo CreateSimulator()
        {
            OCSC::SimulatorInfo deviceInfo = m_deviceInfoFactory.CreateSimulator();
            return new SimulatorInfo(deviceInfo);
        }
    }
}

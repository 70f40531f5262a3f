/*
 * Creates presenter device entries by asking the business factory given to the constructor for a
 * new business object and wrapping it, so every presenter entry starts with a business source.
 */
namespace ConfigurationTool.Presenter
{
    using Minoza.Foundation;

    public class DeviceInfoFactory : IDeviceInfoFactory
    {
		private ConfigurationTool.Business.IDeviceInfoFactory m_deviceInfoFactory;
		
        public DeviceInfoFactory(ConfigurationTool.Business.IDeviceInfoFactory deviceInfoFactory)
        {
			m_deviceInfoFactory = deviceInfoFactory;
        }

        #region IDeviceInfoFactory Members

        /// <summary>
        /// Each call yields a fresh business BootpInfo and a fresh wrapper around it; nothing is
        /// cached or reused.
        /// </summary>
        public BootpInfo CreateBootp()
        {
            ConfigurationTool.Business.BootpInfo bootpInfo = m_deviceInfoFactory.CreateBootp();
            return new BootpInfo(bootpInfo);
        }

        public SimulatorInfo CreateSimulator()
        {
            ConfigurationTool.Business.SimulatorInfo simulatorInfo = m_deviceInfoFactory.CreateSimulator();
            return new SimulatorInfo(simulatorInfo);
        }

        #endregion
    }
}

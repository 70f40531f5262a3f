/*
 * Wraps a simulator device entry; GetData builds an OCSC SimulatorInfo, fills it through FillData
 * and hides the base GetData.
 */
using OCSC = HALServiceGatewayConfigHandler;

namespace ConfigurationTool.Business
{
    public class SimulatorInfo : DeviceConfigurationInfo
    {
        public SimulatorInfo(OCSC::SimulatorInfo SimulatorInfo)
            : base(SimulatorInfo)
        {

        }

        public new OCSC::SimulatorInfo GetData()
        {
            OCSC::SimulatorInfo info = new OCSC::SimulatorInfo();
            FillData(info);
            return info;
        }
    }
}

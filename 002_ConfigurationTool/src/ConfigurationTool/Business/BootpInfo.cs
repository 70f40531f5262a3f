/*
 * Wraps a Bootp device entry; GetData creates an OCSC BootpInfo, fills it through the FillData
 * chain and hides TCPInfo.GetData.
 */
using OCSC = HALServiceGatewayConfigHandler;

namespace ConfigurationTool.Business
{
    public class BootpInfo : TCPInfo
    {
        public BootpInfo(OCSC::BootpInfo BootpInfo):
            base(BootpInfo)
        {
        }

        public new OCSC::BootpInfo GetData()
        {
            OCSC::BootpInfo info = new OCSC::BootpInfo();
            FillData(info);
            return info;
        }   
    } 
}

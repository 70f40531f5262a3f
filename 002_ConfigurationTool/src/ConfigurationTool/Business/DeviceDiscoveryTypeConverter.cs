using System;
using OCSC = HALServiceGatewayConfigHandler;

using Minoza.Foundation;

namespace ConfigurationTool.Business
{
    /// <summary>
    /// Maps the discovery type both ways by casting, so the two enums must keep the same members
    /// in the same order.
    /// </summary>
    public class DeviceDiscoveryTypeConverter : IConverter<OCSC::DeviceDiscoveryType, DeviceDiscoveryType>
    {
        public DeviceDiscoveryType Convert(OCSC::DeviceDiscoveryType type)
        {
            return (DeviceDiscoveryType)type;
        }

        public OCSC::DeviceDiscoveryType ConvertBack(DeviceDiscoveryType type)
        {
            return (OCSC::DeviceDiscoveryType)type;
        }
    }
}

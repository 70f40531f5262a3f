using System;
using OCSC = HALServiceGatewayConfigHandler;

using Minoza.Foundation;

namespace ConfigurationTool.Business
{
    /// <summary>
    /// Maps the discovery type both ways unchanged, which relies on the two types converting
    /// implicitly.
    /// </summary>
    public class DeviceDiscoveryTypeConverter : IConverter<OCSC::DeviceDiscoveryType, DeviceDiscoveryType>
    {
        public DeviceDiscoveryType Convert(OCSC::DeviceDiscoveryType type)
        {
            return type;
        }

        public OCSC::DeviceDiscoveryType ConvertBack(DeviceDiscoveryType type)
        {
            return type;
        }
    }
}

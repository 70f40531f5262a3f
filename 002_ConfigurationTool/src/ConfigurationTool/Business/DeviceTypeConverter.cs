using System;
using OCSC = HALServiceGatewayConfigHandler;

using Minoza.Foundation;

namespace ConfigurationTool.Business
{
    /// <summary>
    /// Maps the device type both ways unchanged, which relies on the two types converting
    /// implicitly.
    /// </summary>
    public class DeviceTypeConverter : IConverter<OCSC::DeviceType, DeviceType>
    {
        public DeviceType Convert(OCSC::DeviceType type)
        {
            return type;
        }

        public OCSC::DeviceType ConvertBack(DeviceType type)
        {
            return type;
        }
    }
}

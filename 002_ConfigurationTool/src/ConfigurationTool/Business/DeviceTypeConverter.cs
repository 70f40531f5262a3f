using System;
using OCSC = HALServiceGatewayConfigHandler;

using Minoza.Foundation;

namespace ConfigurationTool.Business
{
    /// <summary>
    /// Maps the device type both ways by casting, so the two enums must keep the same members
    /// in the same order.
    /// </summary>
    public class DeviceTypeConverter : IConverter<OCSC::DeviceType, DeviceType>
    {
        public DeviceType Convert(OCSC::DeviceType type)
        {
            return (DeviceType)type;
        }

        public OCSC::DeviceType ConvertBack(DeviceType type)
        {
            return (OCSC::DeviceType)type;
        }
    }
}

/*
 * Maps the device discovery type between the business and presenter enums by casting the
 * underlying numeric value in each direction.
 */
namespace ConfigurationTool.Presenter
{
    using Minoza.Foundation;

    internal class DeviceDiscoveryTypeConverter : IConverter<ConfigurationTool.Business.DeviceDiscoveryType, DeviceDiscoveryType>
    {
        #region IConverter<DeviceDiscoveryType,DeviceDiscoveryType> Members

        public DeviceDiscoveryType Convert(ConfigurationTool.Business.DeviceDiscoveryType type)
        {
            // A plain enum cast keeps the number, so members must have matching values in both
            // enums; an unmatched number passes through without an error.
            return (DeviceDiscoveryType)type;
        }

        public ConfigurationTool.Business.DeviceDiscoveryType ConvertBack(DeviceDiscoveryType type)
        {
            return (ConfigurationTool.Business.DeviceDiscoveryType)type;
        }

        #endregion
    }
}

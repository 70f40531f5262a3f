/*
 * Converts business device entries to presenter ones by wrapping them. Conversion back copies
 * presenter field values onto the same business object the presenter wraps. The protected ref
 * overload is the shared copy step, which subclass converters reach by upcasting their own source
 * type. Type and discovery type go through their converters; name and ID are copied as they are.
 */
namespace ConfigurationTool.Presenter
{
    using Minoza.Foundation;

    public class DeviceConfigurationInfoConverter : IConverter<ConfigurationTool.Business.DeviceConfigurationInfo, DeviceConfigurationInfo>
    {
        /// <summary>
        /// Created once per converter instance and reused by every ConvertBack call.
        /// </summary>
        private DeviceTypeConverter m_deviceTypeConverter;
        private DeviceDiscoveryTypeConverter m_deviceDiscoveryTypeConverter;

        #region constructors

        public DeviceConfigurationInfoConverter()
        {
            m_deviceTypeConverter = new DeviceTypeConverter();
            m_deviceDiscoveryTypeConverter = new DeviceDiscoveryTypeConverter();
        }
        
        #endregion

        #region IConverter<DeviceConfigurationInfo,DeviceConfigurationInfo> Members
        public DeviceConfigurationInfo Convert(ConfigurationTool.Business.DeviceConfigurationInfo type)
        {
            return new DeviceConfigurationInfo(type);
        }

        public ConfigurationTool.Business.DeviceConfigurationInfo ConvertBack(DeviceConfigurationInfo type)
        {
            // Writes into the wrapped object rather than building a new one, so the returned
            // reference is type.Source itself.
            ConfigurationTool.Business.DeviceConfigurationInfo sourceType = type.Source;
            ConvertBack(type, ref sourceType);
            return sourceType;
        }
        protected void ConvertBack(DeviceConfigurationInfo type, ref ConfigurationTool.Business.DeviceConfigurationInfo sourceType)
        {
            // A new business Serial is built from the presenter's number, so the business side
            // does not share the presenter's Serial object; type.Serial must be non-null.
            sourceType.Serial = new ConfigurationTool.Business.Serial(type.Serial.SerialNumber);
            sourceType.DeviceName = type.DeviceName;
            sourceType.DeviceType = m_deviceTypeConverter.ConvertBack(type.DeviceType);
            sourceType.DeviceDiscoveryType = m_deviceDiscoveryTypeConverter.ConvertBack(type.DeviceDiscoveryType);
            sourceType.DeviceID = type.DeviceID;
        }
        #endregion
    }
}

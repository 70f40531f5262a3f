/*
 * Extends the base copy-back with the IP address. ConvertBack writes the base fields and then the
 * address onto the TCPInfo the presenter wraps, and returns it.
 */
namespace ConfigurationTool.Presenter
{
    using Minoza.Foundation;

    public class TCPInfoConverter : DeviceConfigurationInfoConverter, IConverter<ConfigurationTool.Business.TCPInfo, TCPInfo>
    {
        #region IConverter<TCPInfo,TCPInfo> Members
        public TCPInfo Convert(ConfigurationTool.Business.TCPInfo type)
        {
            return new TCPInfo(type);
        }

        public ConfigurationTool.Business.TCPInfo ConvertBack(TCPInfo type)
        {
            ConfigurationTool.Business.TCPInfo sourceType = type.Source;
            ConvertBack(type, ref sourceType);
            return sourceType;
        }

        protected void ConvertBack(TCPInfo type, ref ConfigurationTool.Business.TCPInfo sourceType)
        {
            // Upcasting selects the base overload for the shared fields; the local refers to the
            // same object, so those writes land on sourceType.
            ConfigurationTool.Business.DeviceConfigurationInfo sourceDeviceConfigurationInfoType = sourceType;
            ConvertBack(type, ref sourceDeviceConfigurationInfoType);
            // Status is not written by this step or by the base step.
            sourceType.IPAddress = type.IPAddress;
        }
        #endregion
    }
}

/*
 * Converts between business and presenter BootpInfo. Convert wraps the business object.
 * ConvertBack writes presenter values onto the business object the presenter already wraps, goes
 * through the TCPInfo overload chain, and returns that same object.
 */
namespace ConfigurationTool.Presenter
{
    using Minoza.Foundation;

    public class BootpInfoConverter : TCPInfoConverter, IConverter<ConfigurationTool.Business.BootpInfo, BootpInfo>
    {
        #region IConverter<BootpInfo,BootpInfo> Members
        public BootpInfo Convert(ConfigurationTool.Business.BootpInfo type)
        {
            return new BootpInfo(type);
        }

        public ConfigurationTool.Business.BootpInfo ConvertBack(BootpInfo type)
        {
            ConfigurationTool.Business.BootpInfo sourceType = type.Source;
            ConvertBack(type, ref sourceType);
            return sourceType;
        }

        protected void ConvertBack(BootpInfo type, ref ConfigurationTool.Business.BootpInfo sourceType)
        {
            // Upcasting to a TCPInfo local selects the inherited overload; the local refers to the
            // same object, so the fields it writes land on sourceType.
            ConfigurationTool.Business.TCPInfo sourceTCPInfoType = sourceType;
            ConvertBack(type, ref sourceTCPInfoType);
        }		
        #endregion
    }
}

/*
 * Presenter wrapper for a business BootpInfo; it adds no linked fields beyond those TCPInfo sets
 * up.
 */
namespace ConfigurationTool.Presenter
{
    using Minoza.Foundation;

    public class BootpInfo : TCPInfo
    {
        private ConfigurationTool.Business.BootpInfo m_source;

        #region Constructors

        public BootpInfo(ConfigurationTool.Business.BootpInfo bootpInfo)
            : base(bootpInfo)
        {
            m_source = bootpInfo;
        }

        #endregion
        #region Public Properties
        /// <summary>
        /// Hides TCPInfo.Source so callers get the BOOTP type without a cast; both return the
        /// constructor argument.
        /// </summary>
        public new ConfigurationTool.Business.BootpInfo Source
        {
            get { return m_source; }
        }
        #endregion
    }
}

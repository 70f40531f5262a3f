/*
 * Extends the device entry with an IP address and a status, each linked two-way to the business
 * TCPInfo. The base constructor runs first and fills the shared composite. This constructor then
 * adds two more linkers to that composite, so one Synchronize call covers base and TCP fields
 * together. Status goes through a converter; the address links directly.
 */
namespace ConfigurationTool.Presenter
{
    using System.Net;

    using Minoza.Foundation;

    public class TCPInfo : DeviceConfigurationInfo
    {
        /// <summary>
        /// Same object as the base class's source, kept with its derived type so the linkables can
        /// reach Status and IPAddress.
        /// </summary>
        private ConfigurationTool.Business.TCPInfo m_source;
        private IPAddress m_iPAddress;
        private Status m_status;

        #region Constructors

        public TCPInfo(ConfigurationTool.Business.TCPInfo tcpinfo)
            : base(tcpinfo)
        {
            m_source = tcpinfo;
            m_composite.Add(
                new ConverterLinker<ConfigurationTool.Business.Status, Status>(
                    new Linkable<ConfigurationTool.Business.Status>(m_source, "Status", () => m_source.Status, param => m_source.Status = param),
                    new Linkable<Status>(this, "Status", () => this.Status, param => this.Status = param),
                    LinkDirection.TwoWay, new StatusTypeConverter()));
            m_composite.Add(
                new Linker<IPAddress>(
                    new Linkable<IPAddress>(m_source, "IPAddress", () => m_source.IPAddress, param => m_source.IPAddress = param),
                    new Linkable<IPAddress>(this, "IPAddress", () => IPAddress, param => IPAddress = param),
                LinkDirection.TwoWay));
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the derived type; it refers to the same object as the base Source.
        /// </summary>
        public ConfigurationTool.Business.TCPInfo Source
        {
            get { return m_source; }
        }


        public IPAddress IPAddress
        {
            get { return m_iPAddress; }
            set
            {
                // Reference comparison: an equal address held in a different IPAddress object
                // still counts as a change and raises the event.
                if (!ReferenceEquals(m_iPAddress,value))
                {
                    m_iPAddress = value;
                    OnPropertyChanged("IPAddress");
                }
            }
        }

        public Status Status
        {
            get { return m_status; }
            set
            {
                if (m_status != value)
                {
                    m_status = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        #endregion
    }
}

/*
 * Holds the server's FTP and ping settings as bindable properties, built from the file object and
 * converted back by GetData. Addresses are kept as IPAddress objects while the file stores them as
 * strings, so the constructor parses both addresses and GetData turns them back into text. The
 * numeric values are copied unchanged, and setters raise PropertyChanged only on a change.
 */
using System.ComponentModel;
using System.Net;
using OCSC = HALServiceGatewayConfigHandler;

namespace ConfigurationTool.Business
{
    public class FTPParameters : INotifyPropertyChanged
    {
        /// <summary>
        /// Created in the constructor and reused by GetData. Parsing goes through IPAddress.Parse,
        /// so a malformed or null address string in the file makes the constructor throw.
        /// </summary>
        private IPAddressConverter ipConverter;

        private IPAddress m_iPAddress;
        private uint m_commandsPort;
        private uint m_socketPortNumber;
        private IPAddress m_subnetMask;
        /// <summary>
        /// The ping values and PortmapTimeout are copied to and from the file as they are; no range
        /// is checked here.
        /// </summary>
        private uint m_firstPingDelay;
        private uint m_delayBetweenPings;
        private uint m_invalidPingDelay;
        private uint m_limitPingNumber;
        private uint m_portmapTimeout;

        /// <summary>
        /// IPAddress does not overload the equality operator, so this test compares references: a
        /// new IPAddress holding the same value still counts as a change and raises the event.
        /// </summary>
        public IPAddress IPAddress
        {
            get { return m_iPAddress; }
            set
            {
                if (m_iPAddress != value)
                {
                    m_iPAddress = value;
                    OnPropertyChanged("IPAddress");
                }
            }
        }  
        /// <summary>
        /// The uint setters compare by value, so writing the same number back raises no event.
        /// </summary>
        public uint CommandsPort
        {
            get { return m_commandsPort; }
            set
            {
                if (m_commandsPort != value)
                {
                    m_commandsPort = value;
                    OnPropertyChanged("CommandsPort");
                }
            }
        }  
        public uint SocketPortNumber
        {
            get { return m_socketPortNumber; }
            set
            {
                if (m_socketPortNumber != value)
                {
                    m_socketPortNumber = value;
                    OnPropertyChanged("SocketPortNumber");
                }
            }
        }  
        /// <summary>
        /// NetworkConfiguration copies this mask as text when it is constructed, so later changes
        /// here do not reach its netsh commands.
        /// </summary>
        public IPAddress SubnetMask
        {
            get { return m_subnetMask; }
            set
            {
                if (m_subnetMask != value)
                {
                    m_subnetMask = value;
                    OnPropertyChanged("SubnetMask");
                }
            }
        }  
        public uint FirstPingDelay
        {
            get { return m_firstPingDelay; }
            set
            {
                if (m_firstPingDelay != value)
                {
                    m_firstPingDelay = value;
                    OnPropertyChanged("FirstPingDelay");
                }
            }
        }  
        public uint DelayBetweenPings
        {
            get { return m_delayBetweenPings; }
            set
            {
                if (m_delayBetweenPings != value)
                {
                    m_delayBetweenPings = value;
                    OnPropertyChanged("DelayBetweenPings");
                }
            }
        }  
        public uint InvalidPingDelay
        {
            get { return m_invalidPingDelay; }
            set
            {
                if (m_invalidPingDelay != value)
                {
                    m_invalidPingDelay = value;
                    OnPropertyChanged("InvalidPingDelay");
                }
            }
        }  
        public uint LimitPingNumber
        {
            get { return m_limitPingNumber; }
            set
            {
                if (m_limitPingNumber != value)
                {
                    m_limitPingNumber = value;
                    OnPropertyChanged("LimitPingNumber");
                }
            }
        }  
        public uint PortmapTimeout
        {
            get { return m_portmapTimeout; }
            set
            {
                if (m_portmapTimeout != value)
                {
                    m_portmapTimeout = value;
                    OnPropertyChanged("PortmapTimeout");
                }
            }
        }


        /// <summary>
        /// Fields are written directly, so building the object raises no change events.
        /// </summary>
        public FTPParameters(OCSC::FTPParameters FTPParametersSource)
        {
            ipConverter = new IPAddressConverter();
            
            m_iPAddress = ipConverter.Convert(FTPParametersSource.IPAddress);
            m_commandsPort = FTPParametersSource.CommandsPort;
            m_socketPortNumber = FTPParametersSource.SocketPortNumber;
            m_subnetMask = ipConverter.Convert(FTPParametersSource.SubnetMask);
            m_firstPingDelay = FTPParametersSource.FirstPingDelay;
            m_delayBetweenPings = FTPParametersSource.DelayBetweenPings;
            m_invalidPingDelay = FTPParametersSource.InvalidPingDelay;
            m_limitPingNumber = FTPParametersSource.LimitPingNumber;
            m_portmapTimeout = FTPParametersSource.PortmapTimeout;
        }

        /// <summary>
        /// Both address properties must be non-null here, because converting back calls ToString on
        /// them.
        /// </summary>
        public OCSC::FTPParameters GetData()
        {
            // A new file object is built on each call, so later edits to the result do not flow
            // back into this object.
            OCSC::FTPParameters FTPParametersResult = new OCSC::FTPParameters
            {
                IPAddress = ipConverter.ConvertBack(IPAddress),
                CommandsPort = CommandsPort,
                SocketPortNumber = SocketPortNumber,
                SubnetMask = ipConverter.ConvertBack(SubnetMask),
                FirstPingDelay = FirstPingDelay,
                DelayBetweenPings = DelayBetweenPings,
                InvalidPingDelay = InvalidPingDelay,
                LimitPingNumber = LimitPingNumber,
                PortmapTimeout = PortmapTimeout
            };
            return FTPParametersResult;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // Null while no handler is attached, which is why it is checked first.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

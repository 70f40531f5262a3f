/*
 * Wraps one device entry of the configuration file as a bindable object. The constructor copies
 * the file values into fields, each setter raises PropertyChanged only when the value differs, and
 * FillData writes the current values back into a file object. Enum values pass between the two
 * models through the cast-based converters, and the serial text is wrapped in a Serial so that it
 * can be parsed. Derived classes extend FillData and hide GetData with versions that create the
 * matching file type.
 */
using System.ComponentModel;
using OCSC=HALServiceGatewayConfigHandler;

namespace ConfigurationTool.Business
{
    public class DeviceConfigurationInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Stateless converters, created once per instance and used in both directions.
        /// </summary>
        private DeviceTypeConverter deviceTypeConverter;
        private DeviceDiscoveryTypeConverter deviceDiscoveryTypeConverter;

        private Serial m_serial;
        private string m_deviceName;
        private DeviceType m_deviceType;
        private DeviceDiscoveryType m_deviceDiscoveryType;
        private ushort m_deviceID;

        /// <summary>
        /// Virtual so that TCPInfo can also recompute its IP address. The comparison is by
        /// reference, so assigning a new Serial with the same text still raises the event.
        /// </summary>
        public virtual Serial Serial
        {
            get { return m_serial; }
            set
            {
                if (m_serial != value)
                {
                    m_serial = value;
                    OnPropertyChanged("Serial");
                }
            }
        } 
        public string DeviceName
        {
            get { return m_deviceName; }
            set
            {
                if (m_deviceName != value)
                {
                    m_deviceName = value;
                    OnPropertyChanged("DeviceName");
                }
            }
        }  
        public DeviceType DeviceType
        {
            get { return m_deviceType; }
            set
            {
                if (m_deviceType != value)
                {
                    m_deviceType = value;
                    OnPropertyChanged("DeviceType");
                }
            }
        }  
        public DeviceDiscoveryType DeviceDiscoveryType
        {
            get { return m_deviceDiscoveryType; }
            set
            {
                if (m_deviceDiscoveryType != value)
                {
                    m_deviceDiscoveryType = value;
                    OnPropertyChanged("DeviceDiscoveryType");
                }
            }
        }  
        public ushort DeviceID
        {
            get { return m_deviceID; }
            set
            {
                if (m_deviceID != value)
                {
                    m_deviceID = value;
                    OnPropertyChanged("DeviceID");
                }
            }
        }

        public DeviceConfigurationInfo(OCSC::DeviceConfigurationInfo DeviceConfigurationInfo)
        {
            deviceTypeConverter = new DeviceTypeConverter();
            deviceDiscoveryTypeConverter = new DeviceDiscoveryTypeConverter();

            // Fields are set directly, so no change events fire during construction.
            m_serial = new Serial(DeviceConfigurationInfo.Serial);
            m_deviceName = DeviceConfigurationInfo.DeviceName;
            m_deviceType = deviceTypeConverter.Convert(DeviceConfigurationInfo.DeviceType);
            m_deviceDiscoveryType = deviceDiscoveryTypeConverter.Convert(DeviceConfigurationInfo.DeviceDiscoveryType);
            m_deviceID = DeviceConfigurationInfo.DeviceID;
        }


        public OCSC::DeviceConfigurationInfo GetData()
        {
            OCSC::DeviceConfigurationInfo info = new OCSC::DeviceConfigurationInfo();
            FillData(info);
            return info;
        }

        protected virtual void FillData(OCSC::DeviceConfigurationInfo info)
        {
            // Only the serial text is written back; the parsed number inside Serial is rebuilt
            // from this text when the file is loaded again.
            info.Serial = this.Serial.SerialNumber;
            info.DeviceName = DeviceName;
            info.DeviceType = deviceTypeConverter.ConvertBack(this.DeviceType);
            info.DeviceDiscoveryType = deviceDiscoveryTypeConverter.ConvertBack(this.DeviceDiscoveryType);
            info.DeviceID = DeviceID;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // PropertyChanged is null while no handler is subscribed, which is why it is checked
            // first.
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

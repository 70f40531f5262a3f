/*
 * Wraps a HALServiceGatewayConfigHandler.FirmwareParameters record as a bindable object. The
 * constructor copies the record's device type, path and version into fields, converting the device
 * type with DeviceTypeConverter. GetData builds a fresh record from the current values, converting
 * the device type back. Each setter raises PropertyChanged with the property's name only when the
 * value actually changes.
 */
using System.ComponentModel;

namespace ConfigurationTool.Business
{
    public class FirmwareParameters : INotifyPropertyChanged
    {
        /// <summary>
        /// Created once in the constructor and reused by GetData for the reverse device type
        /// conversion.
        /// </summary>
        DeviceTypeConverter deviceTypeConverter;
        DeviceType m_deviceType;
        string m_path;
        string m_version;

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

        public string Path
        {
            get { return m_path; }
            set
            {
                if (m_path != value)
                {
                    m_path = value;
                    OnPropertyChanged("Path");
                }
            }
        }

        public string Version
        {
            get { return m_version; }
            set
            {
                if (m_version != value)
                {
                    m_version = value;
                    OnPropertyChanged("Version");
                }
            }
        }

        public FirmwareParameters(HALServiceGatewayConfigHandler.FirmwareParameters FirmwareParameters)
        {
            // Fields are written directly rather than through the setters, so no PropertyChanged
            // events fire while the object is being built.
            deviceTypeConverter = new DeviceTypeConverter();
            m_deviceType = deviceTypeConverter.Convert(FirmwareParameters.DeviceType);
            m_path = FirmwareParameters.Path;
            m_version = FirmwareParameters.Version;
        }

        public HALServiceGatewayConfigHandler.FirmwareParameters GetData()
        {
            // A new record is built on each call, so later edits to this object do not reach
            // records already handed out.
            HALServiceGatewayConfigHandler.FirmwareParameters firmwareParameters = new HALServiceGatewayConfigHandler.FirmwareParameters();

            firmwareParameters.DeviceType = deviceTypeConverter.ConvertBack(this.DeviceType);
            firmwareParameters.Path = this.Path;
            firmwareParameters.Version = this.Version;
            return firmwareParameters;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

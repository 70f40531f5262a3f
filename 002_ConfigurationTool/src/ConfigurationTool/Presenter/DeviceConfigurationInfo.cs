/*
 * Presenter wrapper for a business device entry. It keeps its own copies of serial, name, type,
 * discovery type and ID, and ties each to the business property with a two-way linker in one
 * composite. Serial, type and discovery type pass through converters because the two layers use
 * different types; name and ID link directly. Setters raise PropertyChanged only when the value
 * changes. Serial validity is read from the business object's Serial and reported through HasError
 * and the IDataErrorInfo indexer.
 */
namespace ConfigurationTool.Presenter
{
    using System.ComponentModel;

    using Minoza.Foundation;

    public class DeviceConfigurationInfo : ILinker, INotifyPropertyChanged, IDataErrorInfo
    {
        private ConfigurationTool.Business.DeviceConfigurationInfo m_source;
        /// <summary>
        /// Protected so subclasses such as TCPInfo can add their own linkers after this constructor
        /// has filled it.
        /// </summary>
        protected LinkerComposite m_composite;
        /// <summary>
        /// Null until assigned through the Serial setter; SerialText dereferences it, so a Serial
        /// must be set before SerialText is read or written.
        /// </summary>
        private Serial m_serial;
        private string m_deviceName;
        private DeviceType m_deviceType;
        private DeviceDiscoveryType m_deviceDiscoveryType;
        private ushort m_deviceID;

        private bool m_hasError = false;
        #region Constructors

        public DeviceConfigurationInfo(ConfigurationTool.Business.DeviceConfigurationInfo deviceConfigurationInfo)
        {
            m_source = deviceConfigurationInfo;
            m_composite = new LinkerComposite();
            // Each linkable pairs an owner and a property name with a getter and setter; the same
            // name on both sides ties the business property to the presenter one.
            m_composite.Add(
                new Linker<string>(
                    new Linkable<string>(m_source, "DeviceName", () => m_source.DeviceName, param => m_source.DeviceName = param),
                    new Linkable<string>(this, "DeviceName", () => DeviceName, param => DeviceName = param),
                LinkDirection.TwoWay));
            // SerialNumberConverter maps between the business and presenter Serial types in both
            // directions.
            m_composite.Add(
                new ConverterLinker<ConfigurationTool.Business.Serial, Serial>(
                    new Linkable<ConfigurationTool.Business.Serial>(m_source, "Serial", () => m_source.Serial, param => m_source.Serial = param),
                    new Linkable<Serial>(this, "Serial", () => this.Serial, param => this.Serial = param),
                    LinkDirection.TwoWay, new SerialNumberConverter()));

            m_composite.Add(
                new ConverterLinker<ConfigurationTool.Business.DeviceType, DeviceType>(
                    new Linkable<ConfigurationTool.Business.DeviceType>(m_source, "DeviceType", () => m_source.DeviceType, param => m_source.DeviceType = param),
                    new Linkable<DeviceType>(this, "DeviceType", () => this.DeviceType, param => this.DeviceType = param),
                    LinkDirection.TwoWay, new DeviceTypeConverter()));

            m_composite.Add(
                new ConverterLinker<ConfigurationTool.Business.DeviceDiscoveryType, DeviceDiscoveryType>(
                    new Linkable<ConfigurationTool.Business.DeviceDiscoveryType>(m_source, "DeviceDiscoveryType", () => m_source.DeviceDiscoveryType, param => m_source.DeviceDiscoveryType = param),
                    new Linkable<DeviceDiscoveryType>(this, "DeviceDiscoveryType", () => this.DeviceDiscoveryType, param => this.DeviceDiscoveryType = param),
                    LinkDirection.TwoWay, new DeviceDiscoveryTypeConverter()));

            m_composite.Add(
                new Linker<ushort>(
                    new Linkable<ushort>(m_source, "DeviceID", () => m_source.DeviceID, param => m_source.DeviceID = param),
                    new Linkable<ushort>(this, "DeviceID", () => DeviceID, param => DeviceID = param),
                LinkDirection.TwoWay));
        }

        string IDataErrorInfo.Error
        {
            // No object-level error is reported; errors come only per property through the
            // indexer.
            get { return null; }
        }

        string IDataErrorInfo.this[string propertyName]
        {
            get
            {
                // Validation runs only for SerialText and only when the text is non-empty, so an
                // empty serial never shows an error. The check uses Source.Serial, the business
                // value, not m_serial.
                if (propertyName == "SerialText" && this.SerialText != "" && !Source.Serial.IsValid())
                {
                    // Setting HasError inside a getter raises PropertyChanged("HasError") when the
                    // flag flips, so bindings on HasError follow each validation query.
                    this.HasError = true;
                    return ConfigurationTool.Properties.Resources.ErrorWrongFormatSerial;
                }
                // A query for any other property name also clears HasError. For example, asking
                // for "DeviceName" after a failed SerialText check resets the flag to false.
                this.HasError = false;
                return null;
            }
        }
        #endregion

        #region Public Properties

        public ConfigurationTool.Business.DeviceConfigurationInfo Source
        {
            get { return m_source; }
        }

        public bool HasError
        {
            get
            {
                return m_hasError;
            }

            set
            {
                if (m_hasError != value)
                {
                    m_hasError = value;
                    OnPropertyChanged("HasError");
                }
            }
        }

        public Serial Serial
        {
            get { return m_serial; }
            set
            {
                // Reference comparison: a different Serial object with an equal number still
                // counts as a change.
                if (!ReferenceEquals(m_serial,value))
                {
                    m_serial = value;
                    // value must be non-null here. An empty serial number leaves HasError as it
                    // was; otherwise validity is taken from the business Serial, not from value.
                    if (value.SerialNumber != "")
                        HasError = !m_source.Serial.IsValid();
                    OnPropertyChanged("Serial");
                }
            }
        }

        /// <summary>
        /// Edits the number inside the current Serial object in place, bypassing the Serial setter
        /// and its reference check. Both Serial and SerialText notifications are therefore raised
        /// by hand.
        /// </summary>
        public string SerialText
        {
            get{return m_serial.SerialNumber;}
            set
            {
                if ((m_serial.SerialNumber) != value)
                {
                    m_serial.SerialNumber = value;
                    OnPropertyChanged("Serial");
                    OnPropertyChanged("SerialText");
                    // Validation runs after the notifications, so listeners see the new text
                    // before HasError updates.
                    if (value != "")
                        HasError = !m_source.Serial.IsValid();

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
        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region ILinker Members

        public LinkDirection LinkDirection
        {
            get { return m_composite.LinkDirection; }
            set { m_composite.LinkDirection = value; }
        }
        /// <summary>
        /// Delegates to the composite, which also holds any linkers a subclass added in its
        /// constructor.
        /// </summary>
        public void Synchronize(LinkDirection direction)
        {
            m_composite.Synchronize(direction);
        }
        #endregion
    }
}

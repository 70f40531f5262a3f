/*
 * Presents a business device configuration as two observable lists, one of simulator devices and
 * one of BOOTP devices. The constructor creates each presenter list empty. It then registers a
 * two-way collection linker between that list and the matching business list, with a converter
 * that wraps and unwraps items. Both linkers live in one composite. Synchronize runs the composite
 * first and then each item in both lists, so item fields are synchronized over the lists as they
 * stand after the composite has run.
 */
namespace ConfigurationTool.Presenter
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    using Minoza.Foundation;

    public class DeviceConfiguration : ILinker, INotifyPropertyChanged
    {
        private ConfigurationTool.Business.DeviceConfiguration m_source;
        /// <summary>
        /// Holds both collection linkers; LinkDirection and Synchronize forward to it.
        /// </summary>
        private LinkerComposite m_composite;

        private ObservableCollection<SimulatorInfo> m_simulatorDevices;
        private ObservableCollection<BootpInfo> m_bootpDevices;

        #region Constructors
        public DeviceConfiguration(ConfigurationTool.Business.DeviceConfiguration deviceConfiguration)
        {
            m_source = deviceConfiguration;
            m_composite = new LinkerComposite();

            
            // Starts empty; this constructor itself copies nothing from m_source.SimulatorDevices.
            m_simulatorDevices = new ObservableCollection<SimulatorInfo>();            
            CollectionLinker<
                ConfigurationTool.Business.SimulatorInfo,
                SimulatorInfo,
                ObservableCollection<ConfigurationTool.Business.SimulatorInfo>, 
                ObservableCollection<SimulatorInfo>> simulatorDevicesCollectionLinker;
            simulatorDevicesCollectionLinker = new CollectionLinker<
                ConfigurationTool.Business.SimulatorInfo,
                SimulatorInfo,
                ObservableCollection<ConfigurationTool.Business.SimulatorInfo>, 
                ObservableCollection<SimulatorInfo>>(m_source.SimulatorDevices, m_simulatorDevices, LinkDirection.TwoWay, new SimulatorInfoConverter());
            // Adding to the composite is what makes this list pair take part in LinkDirection
            // changes and Synchronize calls.
            m_composite.Add(simulatorDevicesCollectionLinker);


            m_bootpDevices = new ObservableCollection<BootpInfo>();
            CollectionLinker<
                ConfigurationTool.Business.BootpInfo,
                BootpInfo,
                ObservableCollection<ConfigurationTool.Business.BootpInfo>,
                ObservableCollection<BootpInfo>> bootpDevicesCollectionLinker;
            bootpDevicesCollectionLinker = new CollectionLinker<
                ConfigurationTool.Business.BootpInfo,
                BootpInfo,
                ObservableCollection<ConfigurationTool.Business.BootpInfo>,
                ObservableCollection<BootpInfo>>(m_source.BootpDevices, m_bootpDevices, LinkDirection.TwoWay, new BootpInfoConverter());
            m_composite.Add(bootpDevicesCollectionLinker);
        }
        #endregion

        #region Public Properties
        public ObservableCollection<SimulatorInfo> SimulatorDevices
        {
            get { return m_simulatorDevices; }
        }

        public ObservableCollection<BootpInfo> BootpDevices
        {
            get { return m_bootpDevices; }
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
        /// The order matters: the composite runs first, and the loops below then visit whatever
        /// items the lists hold after that.
        /// </summary>
        public void Synchronize(LinkDirection direction)
        {
            m_composite.Synchronize(direction);
            // Each item keeps its own composite of field linkers, so field values are synchronized
            // here item by item with the same direction.
            foreach (SimulatorInfo deviceInfo in SimulatorDevices)
            {
                deviceInfo.Synchronize(direction);
            }
            foreach (BootpInfo deviceInfo in BootpDevices)
            {
                deviceInfo.Synchronize(direction);
            }
        }        
        #endregion
    }
}

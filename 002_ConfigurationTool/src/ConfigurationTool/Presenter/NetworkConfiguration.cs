/*
 * Presenter-side facade over the business NetworkConfiguration. Each network method forwards to
 * the wrapped m_source object and returns its result unchanged. The ILinker members forward to a
 * LinkerComposite created empty in the constructor. NetworkConfigurationController uses this class
 * to list devices, map a device to its adapter name, read the default address and apply settings,
 * and it sets LinkDirection to None while its dialog is open.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ConfigurationTool.Business;
using Minoza.Foundation;

namespace ConfigurationTool.Presenter
{
    public class NetworkConfiguration : ILinker, INotifyPropertyChanged
    {
        private ConfigurationTool.Business.NetworkConfiguration m_source;
        private LinkerComposite m_composite;

        public NetworkConfiguration(ConfigurationTool.Business.NetworkConfiguration networkConfiguration)
        {
            m_source = networkConfiguration;
            m_composite = new LinkerComposite();
        }

        /* INotifyPropertyChanged */

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public List<string> GetDevicesNames()
        {
            return m_source.GetDevicesNames();
        }

        public string GetSelectedDeviceAdapterName(string selectedDeviceName)
        {
            return m_source.GetSelectedDeviceAdapterName(selectedDeviceName);
        }

        public int AssignNetworkSettingsToAdapter(string selectedDeviceName, string ipAddr)
        {
            // Calls the static-assignment method; the caller treats any non-zero result as
            // failure.
            return m_source.AssignNetworkSettingsStaticToAdapter(selectedDeviceName, ipAddr);
        }

        public int ForceUpdateNetworkSettings(string selectedDeviceName, string ipAddr)
        {
            return m_source.ForceUpdateNetworkSettings(selectedDeviceName, ipAddr);
        }

        public string GetDefaultAdapterIP()
        {
            // The "default adapter" address is read from GetServerConfigIPAddress.
            return m_source.GetServerConfigIPAddress();
        }

        #region ILink wrapper properties/methods
        public LinkDirection LinkDirection
        {
            get { return m_composite.LinkDirection; }
            // Setting this fans the value out to every linker in the composite.
            set { m_composite.LinkDirection = value; }
        }

        public void Synchronize(LinkDirection direction)
        {
            m_composite.Synchronize(direction);
        }
        #endregion
    }
}

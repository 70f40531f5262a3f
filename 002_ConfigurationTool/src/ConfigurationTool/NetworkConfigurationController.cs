/*
 * Drives the modal network configuration dialog by acting as the window's DataContext. It exposes
 * the device list, the chosen device and four IP octet strings, and turns the Configure and Cancel
 * commands into calls on the presenter NetworkConfiguration. The constructor saves the presenter's
 * link direction and sets it to None, seeds the octets from GetDefaultAdapterIP and loads the
 * device names. CloseWindow puts the saved direction back before setting the dialog result. On
 * Configure the joined address is validated and applied to the chosen adapter, and on success it
 * is passed to SaveNetworkConfigurationHandler. ShowWindow must run before either command, since
 * CloseWindow uses the window it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using ConfigurationTool.Commands;
using ConfigurationTool.Presenter;
using Minoza.Foundation;
using ConfigurationTool.Properties;

namespace ConfigurationTool
{
    public class NetworkConfigurationController : IWindowController, INotifyPropertyChanged
    {
        private NetworkConfigurationWindow m_window;
        /// <summary>
        /// Link direction the presenter had before this dialog opened; CloseWindow restores it
        /// after both Configure and Cancel.
        /// </summary>
        private LinkDirection m_lastLinkDirection;
        private List<string> m_devices;
        private string m_selectedDeviceAdapterName;
        private string m_SelectedAdapterName;
        /// <summary>
        /// Four octet strings with index 0 the leftmost; SelectedIPByte3 maps to index 0 and
        /// SelectedIPByte0 to index 3.
        /// </summary>
        private string[] m_selectedIPAddressBytes;
        /// <summary>
        /// Receives the dotted address after a successful adapter assignment in OnConfigure.
        /// </summary>
        public event SaveNetworkConfiguration SaveNetworkConfigurationHandler;
        /* Commands */
        private RelayCommand m_configureCommand;
        private RelayCommand m_cancelCommand;

        public NetworkConfigurationController(NetworkConfiguration networkConfig)
        {
            this.NetworkConfiguration = networkConfig;
            m_selectedIPAddressBytes = new string[4];
            m_devices = new List<string>();
            m_selectedDeviceAdapterName = "";
            m_SelectedAdapterName = "";

            // Linking is set to None while the dialog is open, so edits are not propagated until
            // CloseWindow restores this saved direction.
            m_lastLinkDirection = NetworkConfiguration.LinkDirection;
            NetworkConfiguration.LinkDirection = LinkDirection.None;
            SetIPAddrToDefault();
            InitDeviceNames();
        }

        public void ShowWindow()
        {
            m_window = new NetworkConfigurationWindow();
            m_window.DataContext = this;
            // ShowDialog blocks until CloseWindow sets DialogResult; Result then holds true after
            // Configure and false after Cancel.
            Result = m_window.ShowDialog();
        }

        private void InitDeviceNames()
        {
            DeviceList = NetworkConfiguration.GetDevicesNames();
        }

        public Nullable<bool> Result
        {
            get;
            private set;
        }

        public NetworkConfiguration NetworkConfiguration
        {
            get;
            private set;
        }

        public List<string> DeviceList
        {
            get
            {
                return m_devices;
            }

            private set
            {
                if (m_devices != value)
                {
                    m_devices = value;
                    OnPropertyChanged("DeviceList");
                }
            }
        }

        public string SelectedItemProperty
        {
            get
            {
                return m_SelectedAdapterName;
            }

            set
            {
                if (m_SelectedAdapterName != value)
                {
                    m_SelectedAdapterName = value;
                    // The adapter name looked up for the chosen device is set first, raising its
                    // own change event, before SelectedItemProperty's event fires.
                    SelectedDeviceAdapterName = NetworkConfiguration.GetSelectedDeviceAdapterName(value);
                    OnPropertyChanged("SelectedItemProperty");
                }
            }
        }

        public string SelectedDeviceAdapterName
        {
            get
            {
                return m_selectedDeviceAdapterName;
            }

            set
            {
                if (m_selectedDeviceAdapterName != value)
                {
                    m_selectedDeviceAdapterName = value;
                    OnPropertyChanged("SelectedDeviceAdapterName");
                }
            }
        }

        public string SelectedIPByte3
        {
            get
            {
                return m_selectedIPAddressBytes[0];
            }

            set
            {
                if (m_selectedIPAddressBytes[0] != value)
                {
                    m_selectedIPAddressBytes[0] = value;
                    OnPropertyChanged("SelectedIPByte3");
                }
            }
        }

        public string SelectedIPByte2
        {
            get
            {
                return m_selectedIPAddressBytes[1];
            }

            set
            {
                if (m_selectedIPAddressBytes[1] != value)
                {
                    m_selectedIPAddressBytes[1] = value;
                    OnPropertyChanged("SelectedIPByte2");
                }
            }
        }

        public string SelectedIPByte1
        {
            get
            {
                return m_selectedIPAddressBytes[2];
            }

            set
            {
                if (m_selectedIPAddressBytes[2] != value)
                {
                    m_selectedIPAddressBytes[2] = value;
                    OnPropertyChanged("SelectedIPByte1");
                }
            }
        }

        public string SelectedIPByte0
        {
            get
            {
                return m_selectedIPAddressBytes[3];
            }

            set
            {
                if (m_selectedIPAddressBytes[3] != value)
                {
                    m_selectedIPAddressBytes[3] = value;
                    OnPropertyChanged("SelectedIPByte0");
                }
            }
        }

        public bool IsDevicePresent
        {
            get
            {
                // An empty string is the constructor's "nothing chosen" value, so this becomes
                // true once the list selection sets a name.
                return SelectedItemProperty != "";
            }
        }

        private void SetIPAddrToDefault()
        {
            string[] currentIpFromFocusPC = (NetworkConfiguration.GetDefaultAdapterIP()).Split('.');
            SelectedIPByte3 = currentIpFromFocusPC[0];
            SelectedIPByte2 = currentIpFromFocusPC[1];
            SelectedIPByte1 = currentIpFromFocusPC[2];
            SelectedIPByte0 = currentIpFromFocusPC[3];
        }

        private bool IsValidInputParameters()
        {
            string selectedIp = string.Join(".", m_selectedIPAddressBytes);
            uint firstOctet;
            // If parsing fails, firstOctet stays 0 and the range check below rejects it; that
            // check is only reached after the full address has parsed.
            uint.TryParse(m_selectedIPAddressBytes[0], out firstOctet);
            if(!IsIpAddressValid(selectedIp))
            {
                MessageBox.Show(Resources.ErrorInvalidIPAddress, Resources.ErrorInvalidParameter, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            if( firstOctet < 1 || firstOctet > 223)
            {
                MessageBox.Show(Resources.ErrorInvalidIPMSB, Resources.ErrorInvalidParameter, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        private bool IsIpAddressValid(string strIpAddr)
        {
            System.Net.IPAddress IPAddr;
            return System.Net.IPAddress.TryParse(strIpAddr, out IPAddr);
        }

        public ICommand ConfigureCommand
        {
            get
            {
                // Created on first read and cached, so bindings always get the same command
                // instance.
                return m_configureCommand ?? (m_configureCommand = new RelayCommand(param => this.OnConfigure()));
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                return m_cancelCommand ?? (m_cancelCommand = new RelayCommand(param => this.OnCancelChanges()));
            }
        }

        private void OnConfigure()
        {
            string strSelectedIp = string.Join(".", m_selectedIPAddressBytes);
            if(!IsValidInputParameters())
            {
                return;
            }
            // An address other than the one from GetDefaultAdapterIP only raises a warning;
            // configuration continues.
            if (NetworkConfiguration.GetDefaultAdapterIP() != strSelectedIp)
            {
                MessageBox.Show(Resources.WarningMessageLaunchFocusPc, Resources.WarningMessage, MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            // A non-zero return counts as failure and is reported as an address conflict. Choosing
            // OK retries with ForceUpdateNetworkSettings. SaveNetworkConfigurationHandler is only
            // called when this first assignment returns 0.
            if (NetworkConfiguration.AssignNetworkSettingsToAdapter(m_SelectedAdapterName, strSelectedIp) != 0)
            {
                MessageBoxResult ret = MessageBox.Show(Resources.ErrorIPAlreadyInUse + Environment.NewLine + Environment.NewLine + Resources.ErrorAutomaticAssignment, Resources.ErrorIPConflict, MessageBoxButton.OKCancel);

                    if(ret == MessageBoxResult.OK)
                    {
                        //Force assignement
                        NetworkConfiguration.ForceUpdateNetworkSettings(m_SelectedAdapterName, strSelectedIp);
                    }

            }
            else
            {
                SaveNetworkConfigurationHandler.Invoke(strSelectedIp);
            }
            // Reached on every path once validation passes, so the dialog closes with true even
            // when the user declines the forced update.
            CloseWindow(true);
        }

        private void OnCancelChanges()
        {
            // Pushes source values to targets through the presenter's linker composite before the
            // saved direction is restored.
            NetworkConfiguration.Synchronize(LinkDirection.OneWayToTarget);
            CloseWindow(false);
        }

        private void CloseWindow(bool result)
        {
            NetworkConfiguration.LinkDirection = m_lastLinkDirection;
            // Setting DialogResult closes the modal window and ends ShowDialog; m_window must
            // already exist, so ShowWindow must have run first.
            m_window.DialogResult = result;
        }

        /* INotifyPropertyChanged */

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

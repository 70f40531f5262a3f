using System;
using System.Collections.Generic;
using System.Windows;

using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Input;
using System.Net;
using System.Threading;
using System.Linq;

using ConfigurationTool.Presenter;
using ConfigurationTool.Commands;
using System.Windows.Data;

namespace ConfigurationTool
{
    // Controller class for the Configuration Tool.
    // Used to create the UI window and handle communication between the UI window and the Controller.
    internal class ConfigurationToolController : IWindowController, INotifyPropertyChanged
    {
        /// <summary>
        /// Values are the offset added to a DeviceID, so Up moves a device one slot lower and Down
        /// one slot higher.
        /// </summary>
        private enum Direction
        {
            Up = -1,
            Down = 1
        }

        private IDeviceInfoFactory m_deviceInfoFactory;
        private ConfigurationToolWindow window;
        private ICollectionView deviceListView;
        /// <summary>
        /// DeviceIDs run from 1 to this count, and slots missing in that range are filled with
        /// placeholder rows.
        /// </summary>
        private int m_maxBootpDeviceCount = 0;
        private bool m_hasError = false;
        private volatile bool m_windowClosed = false;
        // Constructor 
        public ConfigurationToolController(DeviceConfiguration deviceConfig, ServerConfiguration serverConfig, NetworkConfiguration networkConfiguration, IDeviceInfoFactory deviceInfoFactory, int maxBootpDeviceCount)
        {
            Result = false;
            DeviceConfiguration = deviceConfig;
            ServerConfiguration = serverConfig;
            NetworkConfiguration = networkConfiguration;
            m_deviceInfoFactory = deviceInfoFactory;
            m_maxBootpDeviceCount = maxBootpDeviceCount;

            // Placeholder devices are added before the view is built, so every slot from 1 to the
            // maximum gets a row.
            InitDeviceListView();
            CreateErrorImageSource();
        }

        // Creates and shows the configuration tool window.
        public void ShowWindow()
        {
            window = new ConfigurationToolWindow();
            window.DataContext = this;
            // Closing the window stops the DetectPod polling threads.
            window.Closed += (sender, args) => m_windowClosed = true;
            window.Show();
        }

        // This command saves the edited configuration values and closes the window.
        public ICommand AcceptCommand
        {
            get
            {
                if (acceptCommand == null)
                    acceptCommand = new RelayCommand(param => OnAcceptChanges());
                return acceptCommand;
            }
        }

        // This command closes the window without saving the edited configuration values.
        public ICommand CancelCommand
        {
            get
            {
                if (cancelCommand == null)
                    cancelCommand = new RelayCommand(param => OnCancelChanges());
                return cancelCommand;
            }
        }

        // This command opens up a new window for the network parameters of the selected Bootp device.
        public ICommand OpenNetworkConfigurationWindow
        {
            get
            {
                if (openNetworkConfigurationWindow == null)
                    openNetworkConfigurationWindow = new RelayCommand(param => CreateNetworkConfigurationWindow());
                return openNetworkConfigurationWindow;
            }
        }

        // This command opens up a new window for the troubleshooting tools of the selected Bootp device.
        public ICommand OpenTroubleShootingWindow
        {
            get
            {
                if (openTroubleShootingWindow == null)
                    openTroubleShootingWindow = new RelayCommand(param => CreateTroubleShootingWindow());
                return openTroubleShootingWindow;
            }
        }

        public ICommand MoveUp
        {
            get
            {
                if (moveUp == null)
                    moveUp = new RelayCommand(param => ChangePosition(Direction.Up, param));
                return moveUp;
            }
        }

        public ICommand MoveDown
        {
            get
            {
                if (moveDown == null)
                    moveDown = new RelayCommand(param => ChangePosition(Direction.Down, param));
                return moveDown;
            }
        }

        // Method called when the accept button is clicked.
        private void OnAcceptChanges()
        {
            if (SaveAllHandler != null)
            {
                SaveAllHandler();

                Result = true;

                window.Close();
            }
        }

        // Method called when the cancel button is clicked.
        private void OnCancelChanges()
        {
            Result = false;

            window.Close();
        }

        // Creates and show the network configuration window.
        private void CreateNetworkConfigurationWindow()
        {
            NetworkConfigurationController controller = new NetworkConfigurationController(NetworkConfiguration);
            controller.SaveNetworkConfigurationHandler += new SaveNetworkConfiguration(SaveNetworkConfigurationIP);
            controller.ShowWindow();
        }

        // Creates and shows the troubleshooting window.
        private void CreateTroubleShootingWindow()
        {
            TroubleShootingController controller = new TroubleShootingController();
            controller.ShowWindow();
        }

        // Saves the Ip Server Adress captured in the network configuration window in the device configuration object.
        private void SaveNetworkConfigurationIP(string ipAddr)
        {
            IPAddress serverIPAddress = IPAddress.Parse(ipAddr);
            // GetAddressBytes is in network order, and new IPAddress(uint) reads the value back in
            // the same byte order, so the stored address equals the parsed one. IPAddress.Parse
            // throws on malformed text.
            uint ip = BitConverter.ToUInt32(serverIPAddress.GetAddressBytes(), 0);

            ServerConfiguration.FTPParameters.IPAddress = new IPAddress(ip);
            // Pushes the new FTP address from the entity back to its source before the devices and
            // the save handler use it.
            ServerConfiguration.Synchronize(Minoza.Foundation.LinkDirection.OneWayToSource);
            UpdateDeviceListView();

            // Throws NullReferenceException if no one subscribed, unlike SaveAllHandler, which is
            // checked.
            SaveServerConfigHandler();
        }
        private void ChangePosition(Direction direction, object param)
        {
            // The parameter is the row's BootpInfo; empty-serial rows are placeholder slots and
            // cannot be moved.
            if (param == null)
                return;

            BootpInfo bootpInfoToMove = param as BootpInfo;

            if (bootpInfoToMove.Serial.SerialNumber == "")
                return;

            if (CanMoveDevice(direction, bootpInfoToMove))
            {
                // Swaps with the neighbouring slot, e.g. moving ID 3 Up takes the device with ID
                // 2; CanMoveDevice keeps the target ID inside 1 to max so a neighbour exists.
                BootpInfo bootpInfoOtherDevice = DeviceConfiguration.BootpDevices.Where(d => d.DeviceID == bootpInfoToMove.DeviceID + (int)direction).FirstOrDefault();

                // Casting -1 to ushort gives 65535, and ushort addition wraps, so 3 + 65535
                // becomes 2 and the swap works in both directions.
                bootpInfoToMove.DeviceID += (ushort)direction;
                bootpInfoOtherDevice.DeviceID -= (ushort)direction;

                // A new view is built instead of re-sorting, so the list shows the swapped order
                // and raises DeviceListView changed.
                DeviceListView = new ListCollectionView(DeviceConfiguration.BootpDevices.OrderBy(d => d.DeviceID).ToList());

                // IDs start at 1 and the list is sorted with no gaps, so position is DeviceID - 1
                // and the moved row stays selected.
                DeviceListView.MoveCurrentToPosition(bootpInfoToMove.DeviceID - 1);
            }
        }

        private void CreateErrorImageSource()
        {
            // The stock Windows error icon is converted once into a WPF ImageSource for binding.
            ImgSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(SystemIcons.Error.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            OnPropertyChanged("ImgSource");
        }

        private bool CanMoveDevice(Direction direction, BootpInfo bootPInfoToMove)
        {
            if (direction == Direction.Up)
            {
                return bootPInfoToMove.DeviceID != 1;
            }
            if (direction == Direction.Down)
            {
                // Down is blocked at the highest slot, so IDs never move beyond
                // m_maxBootpDeviceCount.
                return bootPInfoToMove.DeviceID != m_maxBootpDeviceCount;
            }
            return false;
        }

        // Creates a list collection view of the bootp devices currently plugged and separates them by device id.
        private void InitDeviceListView()
        {
            AddMissingDeviceToReachMax();
                                    
            foreach (BootpInfo tmpBootpDevice in DeviceConfiguration.BootpDevices)
            {
                tmpBootpDevice.PropertyChanged += new PropertyChangedEventHandler(BootPDeviceChangedEvent);
                // Each device gets the current FTP server address and mask, which
                // UpdateDeviceListView later refreshes.
                tmpBootpDevice.Source.ServerIPAddress = ServerConfiguration.FTPParameters.IPAddress;
                tmpBootpDevice.Source.ServerMaskAddress = ServerConfiguration.FTPParameters.SubnetMask;

                // One polling thread per device, until the window closes; IsBackground lets the
                // process exit while DetectPod still polls. The foreach variable is captured per
                // iteration under C# 5 and later.
                Thread detectPod = new Thread(() => DetectPod(tmpBootpDevice.Source));
                detectPod.IsBackground = true;
                detectPod.Start();
            }

            DeviceListView = new ListCollectionView(DeviceConfiguration.BootpDevices.OrderBy(d => d.DeviceID).ToList());
            // Position -1 starts the list with no row selected.
            DeviceListView.MoveCurrentToPosition(-1);
        }

        private void UpdateDeviceListView()
        {
            foreach (BootpInfo tmpBootpDevice in DeviceConfiguration.BootpDevices)
            {
                // Only the address is refreshed here; the subnet mask keeps the value set at
                // start-up.
                tmpBootpDevice.Source.ServerIPAddress = ServerConfiguration.FTPParameters.IPAddress;
            }
        }

        // Adds empty bootpInfo to have a device row for each new device not connected.
        private void AddMissingDeviceToReachMax()
        {
            List<ushort> missingDeviceIndexList = FindMissingDeviceID();

            for (int i = 0; i < missingDeviceIndexList.Count; i++)
            {
                BootpInfo bootpInfoToAdd = m_deviceInfoFactory.CreateBootp();
                // Placeholder rows always show as FocusPx, not connected and without an IP
                // address.
                bootpInfoToAdd.DeviceType = DeviceType.FocusPx;
                bootpInfoToAdd.DeviceID = missingDeviceIndexList[i];
                bootpInfoToAdd.Status = Status.NotConnected;
                bootpInfoToAdd.IPAddress = null;
                DeviceConfiguration.BootpDevices.Add(bootpInfoToAdd);
            }
        }

        private List<ushort> FindMissingDeviceID()
        {
            List<ushort> missingDeviceIndexList = new List<ushort>();

            for (ushort deviceIndex = 1; deviceIndex <= m_maxBootpDeviceCount; deviceIndex++)
            {
                // The list is copied again for each index; List.Find is used on the copy because
                // BootpDevices is only read through LINQ here.
                List<BootpInfo> devices = DeviceConfiguration.BootpDevices.ToList();

                if (devices.Find(b => b.DeviceID == deviceIndex) == null)
                {
                    missingDeviceIndexList.Add(deviceIndex);
                }
            }

            return missingDeviceIndexList;
        }

        private void BootPDeviceChangedEvent(Object sender, EventArgs args)
        {
            // Any device's change recomputes HasError over all devices, so it stays true while any
            // row is in error.
            HasError = DeviceConfiguration.BootpDevices.Any(d => d.HasError);
        }

        private void DetectPod(Business.BootpInfo bootPDevice)
        {
            // Polls every 500 ms until the window closes.
            while (!m_windowClosed)
            {
                bootPDevice.UpdateConnectionStatus();
                Thread.Sleep(500);
            }
        }

        public bool HasError
        {
            get { return m_hasError; }
            private set
            {
                // PropertyChanged is raised only on a real change, to avoid redundant UI updates.
                if (m_hasError != value)
                {
                    m_hasError = value;
                    OnPropertyChanged("HasError");
                }
            }
        }

        public ImageSource ImgSource { get; private set; }
        /// <summary>
        /// True after a save, false after cancel; null is never set.
        /// </summary>
        public bool? Result { get; private set; }

        // Configuration Entity Objects
        public DeviceConfiguration DeviceConfiguration { get; private set; }
        public ServerConfiguration ServerConfiguration { get; private set; }
        public NetworkConfiguration NetworkConfiguration { get; private set; }

        // Event Delegate for when user clicks accepts and we need to save data in the Entity Object.
        public event SaveConfiguration SaveAllHandler;
        public event SaveConfiguration SaveServerConfigHandler;

        // Default collection object for the list of Bootp devices.
        public ICollectionView DeviceListView
        {
            get { return deviceListView; }
            private set
            {
                if (deviceListView != value)
                {
                    deviceListView = value;
                    OnPropertyChanged("DeviceListView");
                }
            }
        }

        #region Commands

        private RelayCommand acceptCommand;
        private RelayCommand cancelCommand;
        private RelayCommand openNetworkConfigurationWindow;
        private RelayCommand openTroubleShootingWindow;
        private RelayCommand moveUp;
        private RelayCommand moveDown;

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}

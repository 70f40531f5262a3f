/*
 * Configures the local Ethernet adapter that serves the devices, using netsh for IP settings and
 * the registry for jumbo packets. The constructor copies the server address and mask as text and
 * caches the Ethernet adapters, and each netsh call refreshes that cache afterwards.
 * ForceUpdateNetworkSettings moves the server address: it switches whichever adapter currently
 * holds it to DHCP, then sets the address statically on the chosen adapter and applies the Jumbo9k
 * packet size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows;

namespace ConfigurationTool.Business
{
    public class NetworkConfiguration
    {
        /// <summary>
        /// The sentinel returned by the registry search when no key matches; callers compare
        /// against it to detect that nothing was found.
        /// </summary>
        private const string networkAdapterRegisterKeyNotFound = "";

        /// <summary>
        /// Cache of Ethernet-type adapters only, rebuilt by RefreshNetworkAdapters; the lookups by
        /// IP and by name read from it.
        /// </summary>
        List<NetworkInterface> m_NetworkAdapters;

        /// <summary>
        /// The current server address as text; it starts from the FTP settings and is replaced by
        /// AssignNetworkSettingsStaticToAdapter.
        /// </summary>
        private string m_IPAddress;
        private string m_SubnetMask;

        public NetworkConfiguration(ServerConfiguration serverConfig)
        {
            m_IPAddress = serverConfig.FTPParameters.IPAddress.ToString();
            m_SubnetMask = serverConfig.FTPParameters.SubnetMask.ToString();

            RefreshNetworkAdapters();
        }

        public void RefreshNetworkAdapters()
        {
            m_NetworkAdapters = new List<NetworkInterface>();

            NetworkInterface[] allAdapters = NetworkInterface.GetAllNetworkInterfaces();
            // Only the listed wired Ethernet types are added; wireless, loopback and every other
            // type fall through the switch and are left out.
            foreach (NetworkInterface adapter in allAdapters)
            {
                switch (adapter.NetworkInterfaceType)
                {
                    case NetworkInterfaceType.Ethernet:
                    case NetworkInterfaceType.Ethernet3Megabit:
                    case NetworkInterfaceType.FastEthernetT:
                    case NetworkInterfaceType.FastEthernetFx:
                    case NetworkInterfaceType.GigabitEthernet:
                        m_NetworkAdapters.Add(adapter);
                        break;
                }
            }
        }

        //returns an int corresponding to the step that went wrong (0 if everything went fine)
        public int ForceUpdateNetworkSettings(string adapterName, string ipAddr)
        {
            // Looked up before any change, so it finds the adapter that holds the old address. If
            // no adapter holds it, step 1 is skipped rather than failed.
            NetworkInterface adapter = FindNetworkAdapterWithIP();
            // Step 1
            if (adapter != null && AssignNetworkSettingsDynamicToAdapter(adapter.Name) != 0)
            {
                return 1;
            }
            // Step 2
            if (AssignNetworkSettingsStaticToAdapter(adapterName, ipAddr) != 0)
            {
                return 2;
            }
            // Step 3
            if (NetworkSettingsSetPacketSize(adapterName, PacketSize.Jumbo9k) != 0)
            {
                return 3;
            }
            // returns 0 if everything went fine
            return 0;
        }

        public string GetServerConfigIPAddress()
        {
            return m_IPAddress;
        }

        /// <summary>
        /// m_IPAddress changes before netsh runs, so GetServerConfigIPAddress and later adapter
        /// lookups report the new address even if the assignment fails. The packet size is also set
        /// here, so ForceUpdateNetworkSettings writes it twice.
        /// </summary>
        public int AssignNetworkSettingsStaticToAdapter(string adapterName, string ipAddr)
        {
            m_IPAddress = ipAddr;

            NetworkSettingsSetPacketSize(adapterName, PacketSize.Jumbo9k);

            return NetworkSettingsSetIpAddress(adapterName, ipAddr);
        }

        private int NetworkSettingsSetIpAddress(string adapterName, string ipAddr)
        {
            IPAddress parsedAddress;
            // Text that is not an IP address returns -1 without calling netsh; only the
            // re-formatted parsed address goes into the command line.
            if (!IPAddress.TryParse(ipAddr, out parsedAddress))
            {
                return -1;
            }
            string command = "interface ip set address \"" + SanitizeArgument(adapterName) + "\" static " + parsedAddress.ToString() + " " + m_SubnetMask;
            return CallNetshProcessWithCommand(command);
        }

        private int NetworkSettingsSetPacketSize(string adapterName, PacketSize packetSize)
        {
            try
            {
                // A key path under HKEY_LOCAL_MACHINE, or the sentinel when the adapter or its key
                // is not found, in which case nothing is written.
                string registryKeyAdapter = FindNetworkAdapterKey(adapterName);
                if (registryKeyAdapter != networkAdapterRegisterKeyNotFound)
                {
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(registryKeyAdapter, true))
                    {
                        if (key != null)
                        {
                            PacketSizeToIntConverter packetSizeConverter = new PacketSizeToIntConverter();
                            key.SetValue("*JumboPacket", packetSizeConverter.ConvertBack(packetSize), RegistryValueKind.String);
                        }
                    }
                }
            }
            catch (System.Security.SecurityException)
            {
                // Errors are shown to the user in a message box and not returned. A
                // SecurityException gets the access-rights message, and any other exception gets
                // the jumbo-packet message.
                MessageBox.Show(Properties.Resources.ErrorNetworkCardSetPacketSize + " " + Properties.Resources.ErrorNetworkCardAccessRightViolation);
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.ErrorNetworkCardSetPacketSize + " " + Properties.Resources.ErrorNetworkCardJumboPacket);
            }

            return 0;
        }

        private string FindNetworkAdapterKey(string networkAdapterName)
        {
            NetworkInterface networkAdapter = NetworkInterface.GetAllNetworkInterfaces().Where(value => value.Name == networkAdapterName).FirstOrDefault();
            if (networkAdapter != null)
            {
                return FindRegisterKey("NetCfgInstanceId", networkAdapter.Id, @"SYSTEM\CurrentControlSet");
            }
            return networkAdapterRegisterKeyNotFound;
        }

        /// <summary>
        /// Depth-first search that tests the key's own value first, then recurses into each child
        /// in order and stops at the first match. It returns the matching key's path relative to
        /// HKEY_LOCAL_MACHINE, or the sentinel.
        /// </summary>
        string FindRegisterKey(string registryNameToFind, string registryValueToFind, string rootRegistryKey)
        {
            string rootNetworkRegistryPath = networkAdapterRegisterKeyNotFound;
            try
            {
                using (RegistryKey rootKey = Registry.LocalMachine.OpenSubKey(rootRegistryKey, false))
                {
                    if (rootKey != null)
                    {
                        if (rootKey.GetValueNames().Any(keyName => keyName == registryNameToFind))
                        {
                            object registryValue = rootKey.GetValue(registryNameToFind);
                            if (registryValue != null)
                            {
                                // When we found the key we can stop the search
                                if (registryValue.ToString() == registryValueToFind)
                                {
                                    return rootRegistryKey;
                                }
                            }
                        }

                        foreach (string childKeyName in rootKey.GetSubKeyNames())
                        {
                            String subKeyName = rootRegistryKey + "\\" + childKeyName;
                            // Overwritten by each child's result, so after the loop it holds
                            // either the first match or the sentinel from the last child searched.
                            rootNetworkRegistryPath = FindRegisterKey(registryNameToFind, registryValueToFind, subKeyName);
                            // Stop researching
                            if (rootNetworkRegistryPath != networkAdapterRegisterKeyNotFound)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            catch (System.Security.SecurityException)
            {
                // Catch exception and do nothing because we will just continue the recursive search
            }

            return rootNetworkRegistryPath;
        }

        int AssignNetworkSettingsDynamicToAdapter(string adapterName)
        {
            string command = "interface ip set address \"" + SanitizeArgument(adapterName) + "\" dhcp";
            return CallNetshProcessWithCommand(command);
        }

        static string SanitizeArgument(string value)
        {
            // Quotes are removed so that the name cannot end the quoted netsh argument early; a
            // null name becomes an empty string.
            return value == null ? "" : value.Replace("\"", "");
        }

        /// <summary>
        /// Runs netsh without a shell or window and blocks until it exits. The adapter cache is
        /// refreshed because addresses may have changed, and the exit code is read before the using
        /// block disposes the process.
        /// </summary>
        int CallNetshProcessWithCommand(string command)
        {
            Process p = new Process();
            ProcessStartInfo psi = new ProcessStartInfo("netsh", command);

            p.StartInfo = psi;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            p.WaitForExit();

            RefreshNetworkAdapters();

            using (p)
            {
                return p.ExitCode;
            }
        }

        NetworkInterface FindNetworkAdapterWithIP()
        {
            // Returns the first cached adapter that has a unicast address whose text equals
            // m_IPAddress, or null if none does.
            foreach (NetworkInterface adapter in m_NetworkAdapters)
            {
                IPInterfaceProperties adapterProperties = adapter.GetIPProperties();
                foreach (UnicastIPAddressInformation uipi in adapterProperties.UnicastAddresses)
                {
                    string currentIP = uipi.Address.ToString();
                    if (currentIP == m_IPAddress)
                    {
                        return adapter;
                    }
                }
            }
            return null;
        }

        public List<string> GetDevicesNames()
        {
            List<string> result = new List<string>();
            foreach (NetworkInterface adapter in m_NetworkAdapters)
            {
                result.Add(adapter.Name);
            }
            return result;
        }

        public string GetSelectedDeviceAdapterName(string deviceName)
        {
            if (deviceName == null)
                return "";
            // Find matching device
            foreach (NetworkInterface adapter in m_NetworkAdapters)
            {
                if (adapter.Name == deviceName)
                {
                    // Maps an adapter's Name to its Description; a null or unknown name gives an
                    // empty string.
                    return adapter.Description;
                }
            }
            return "";
        }
    }
}

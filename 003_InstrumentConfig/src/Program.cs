/*
 * Prepares a Windows network connection for an instrument, then finds the device on it and runs a
 * chosen firmware package. Main first checks for administrator rights and lists each IPv4 address
 * as a numbered connection. It takes the chosen connection from the first argument or from the
 * console, and gives it the instrument address through netsh. It waits until that address can be
 * bound, then makes sure two inbound firewall rules exist. It then discovers the device at that
 * address, downloads the chosen firmware package if the device lacks it, and starts and stops the
 * device. FindNetworkAdapterKey and FindRegisterKey only locate the adapter's registry key so its
 * jumbo packet setting can be printed.
 */
using PritaTor.Instrumentation.NET;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Principal;
using Microsoft.Win32;

namespace InstrumentConfig
{
    class Program
    {
        /// <summary>
        /// Name of the chosen connection, set once the user's choice is known; both the registry
        /// lookup and the netsh command use it.
        /// </summary>
        static string connectionNameSelected;
        /// <summary>
        /// Sentinel the registry search helpers return when no key matches; callers compare results
        /// against this constant, never against a literal.
        /// </summary>
        const string networkAdapterRegisterKeyNotFound = "";

        /// <summary>
        /// Find a register key based on a registry name and a registry value to find
        /// </summary>
        /// <param name="registryNameToFind">Registry name to find</param>
        /// <param name="registryValueToFind">Registry value to find</param>
        /// <param name="rootRegistryKey">The registry root key to begin the search</param>
        /// <returns>Founded register key on success. Otherwise return networkAdapterRegisterKeyNotFound</returns>
        static string FindRegisterKey(string registryNameToFind, string registryValueToFind, string rootRegistryKey) {

            // Stays at the sentinel when the key can't be opened, has no match, or has no subkeys.
            string foundRegisterKey = networkAdapterRegisterKeyNotFound;
            try {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(rootRegistryKey, false)) {

                    // OpenSubKey gives null for a path that does not exist, so a missing branch
                    // counts as not found.
                    if (key != null) {

                        // Found a register key matching the registry name and the registry value
                        if (key.GetValueNames().Any(keyName => keyName == registryNameToFind)) {
                            Object registryValue = key.GetValue(registryNameToFind);
                            if (registryValue != null && registryValue.ToString() == registryValueToFind) {

                                // A match on this key ends the search here without visiting its
                                // subkeys.
                                return rootRegistryKey;
                            }
                        }

                        // Depth-first search. For root "SYSTEM\\CurrentControlSet" and subkey
                        // "Control", the next call searches "SYSTEM\\CurrentControlSet\\Control"
                        // and everything below it.
                        foreach (string subKeyName in key.GetSubKeyNames()) {

                            string currentRegisterKey = rootRegistryKey + "\\" + subKeyName;

                            // Overwritten on each iteration, so when no subkey matches, the value
                            // after the loop is the last call's sentinel.
                            foundRegisterKey = FindRegisterKey(registryNameToFind, registryValueToFind, currentRegisterKey);

                            // Stops at the first subkey subtree holding a match, so the first hit
                            // in enumeration order wins.
                            if (foundRegisterKey != networkAdapterRegisterKeyNotFound) {
                                break;
                            }
                        }
                    }
                }
            }
            catch (System.Security.SecurityException) {
                // Ignore all keys for which the user doesn't have permissions
            }

            // Paths are relative to HKEY_LOCAL_MACHINE, because the search only ever opens keys
            // through Registry.LocalMachine.
            return foundRegisterKey;
        }

        /// <summary>
        /// Find the network adapter register key by understand the corresponding network adapter GUID and comparing it against "NetCfgInstanceId" key.
        /// </summary>
        /// <returns>On success, return the network adapter register key. Otherwise, return networkAdapterRegisterKeyNotFound</returns>
        static string FindNetworkAdapterKey(string networkAdapterName) {

            // Matches on the connection name, as listed by the program, and takes the first
            // interface with that name.
            NetworkInterface networkAdapter = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(value => value.Name == networkAdapterName)
                    .FirstOrDefault();

            // The interface Id is compared as a string with each NetCfgInstanceId value under the
            // whole CurrentControlSet tree, so the lookup can visit many keys.
            if (networkAdapter != null) {
                // Try to find "NetCfgInstanceId" key matching the network adapter GUID
                return FindRegisterKey("NetCfgInstanceId", networkAdapter.Id, "SYSTEM\\CurrentControlSet");
            }

            return networkAdapterRegisterKeyNotFound;
        }

        static void Main(string[] args) {

            // An optional first argument is the IPv4 address of the connection to use. When it is
            // given, the connection table and the selection prompt are both skipped.
            string ipAddressFromParameter = (args.Length > 0) ? args[0] : String.Empty;

            try {
                Utilities.ResolveDependenciesPath();

                string versionInfo = "Unknown";
                if (System.IO.File.Exists("PritaTor.Instrumentation.dll")) {
                    versionInfo = FileVersionInfo.GetVersionInfo("PritaTor.Instrumentation.dll").FileVersion;
                }
                Console.WriteLine("OpenView SDK " + versionInfo + "\n");

                // Checked before anything is changed, because the netsh address and firewall
                // commands need administrator rights. Throwing here goes straight to the catch at
                // the end of Main.
                bool isRunningAsAdministrator = false;
                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                {
                    WindowsPrincipal principal = new WindowsPrincipal(identity);
                    isRunningAsAdministrator = principal.IsInRole(WindowsBuiltInRole.Administrator);
                }
                if (!isRunningAsAdministrator) {
                    throw new Exception("Administrator rights not detected.");
                }

                if (String.IsNullOrEmpty(ipAddressFromParameter)) {
                    // Display the available network connections
                    Console.WriteLine("Network Connections".PadRight(38) + "IPv4 Address".PadRight(20) + "Subnet Mask".PadRight(20) + "Status");
                    Console.WriteLine("-------------------------------------------------------------------------------------");
                }

                // Find the connection linked to the instrument
                int connectionInstrumentNumber = -1;
                // Zero means no connection has been chosen yet; connection numbers start at 1.
                int connectionSelectedByUserNumber = 0;
                // The instrument address comes from the INSTRUMENT_ADDRESS setting when it is set.
                String ipv4AddressInstrument = Environment.GetEnvironmentVariable("INSTRUMENT_ADDRESS") ?? "192.168.0.1";
                // Fixed mask the chosen connection must end up with. Both address and mask are
                // compared as strings with the connection's current values.
                String ipv4MaskInstrument = "255.255.0.0";

                // Holds one entry per IPv4 address, not per adapter. An adapter with two IPv4
                // addresses therefore appears twice, with two numbers.
                List<NetworkInfo> networkList = new List<NetworkInfo>();
                for (int idx = 0; idx < NetworkInterface.GetAllNetworkInterfaces().Count(); idx++) {
                    NetworkInterface networkAdapter = NetworkInterface.GetAllNetworkInterfaces().ElementAt(idx);

                    foreach (UnicastIPAddressInformation ip in networkAdapter.GetIPProperties().UnicastAddresses) {
                        // IPv4 only
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork) {
                            NetworkInfo networkInfo;
                            networkInfo.Name = networkAdapter.Name;
                            networkInfo.IPv4Address = ip.Address;
                            networkInfo.SubnetMask = ip.IPv4Mask;
                            networkList.Add(networkInfo);
                            int connectionNumber = networkList.Count;

                            // Remembers which entry already carries the instrument address, so a
                            // clash with another connection can be found below.
                            if (networkInfo.IPv4Address.ToString() == ipv4AddressInstrument) {
                                connectionInstrumentNumber = connectionNumber;
                            }
                            if (String.IsNullOrEmpty(ipAddressFromParameter)) {
                                // Display network informations
                                Console.WriteLine(
                                    connectionNumber + ". " +
                                    networkInfo.Name.PadRight(35) +
                                    networkInfo.IPv4Address.ToString().PadRight(20) +
                                    networkInfo.SubnetMask.ToString().PadRight(20) +
                                    networkAdapter.OperationalStatus
                                );
                            }
                            else if (networkInfo.IPv4Address.ToString() == ipAddressFromParameter) {
                                // With an argument, the entry whose address equals it is selected;
                                // if several match, the last one wins.
                                connectionSelectedByUserNumber = connectionNumber;
                            }
                        }
                    }
                }
                // A zero here means either no argument was given, so the user is asked, or the
                // argument matched no IPv4 address, which aborts the run.
                if (connectionSelectedByUserNumber == 0) {
                    if (String.IsNullOrEmpty(ipAddressFromParameter)) {
                        Console.WriteLine("");
                        Console.Write("Select the network connection linked to the device: ");
                        // Input that isn't a number throws a FormatException, and a number outside
                        // 1 to the list count throws when the list is indexed. Both are caught and
                        // printed by the handler at the end of Main.
                        connectionSelectedByUserNumber = Convert.ToInt32(Console.ReadLine());
                    }
                    else {
                        throw new Exception("Invalid ip address passed as parameter " + ipAddressFromParameter);
                    }
                }
                // React according to the user's choice
                connectionNameSelected = networkList[connectionSelectedByUserNumber - 1].Name;
                String ipv4AddressSelected = networkList[connectionSelectedByUserNumber - 1].IPv4Address.ToString();
                String ipv4MaskSelected = networkList[connectionSelectedByUserNumber - 1].SubnetMask.ToString();

                if (connectionInstrumentNumber != -1 && connectionInstrumentNumber != connectionSelectedByUserNumber) {
                    throw new Exception("Another adapter already using address " + ipv4AddressInstrument);
                }

                Console.WriteLine("\nModifying network connection settings: " + connectionNameSelected);

                // Jumbo Packet size
                String currentAdapterKey = FindNetworkAdapterKey(connectionNameSelected);
                // The jumbo packet value is only read and printed. If the value doesn't exist, the
                // line shows an empty size.
                if (currentAdapterKey != networkAdapterRegisterKeyNotFound) {
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(currentAdapterKey, true)) {
                        if (key != null) {
                            Object jumboPacketSize = key.GetValue("*JumboPacket");
                            Console.WriteLine("Jumbo packets size: " + jumboPacketSize + " bytes");
                        }
                    }
                }

                // Adapter's settings
                if (ipv4AddressSelected != ipv4AddressInstrument || ipv4MaskSelected != ipv4MaskInstrument) {
                    // The name is placed between double quotes in the netsh arguments, so a quote
                    // inside it would end the quoted name early.
                    if (connectionNameSelected.Contains("\"")) {
                        throw new Exception("Invalid network connection name " + connectionNameSelected);
                    }
                    Console.WriteLine("Modifying IP address settings...");
                    string arguments = "interface ip set address \"" + connectionNameSelected + "\" static " + ipv4AddressInstrument + " " + ipv4MaskInstrument;
                    Process process = new Process();
                    process.StartInfo = new ProcessStartInfo("netsh", arguments);
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.CreateNoWindow = true;
                    process.Start();
                    // netsh's exit code isn't read; whether the change worked is judged by the
                    // bind loop below.
                    process.WaitForExit();
                    process.Dispose();

                    IPAddress localAddress = IPAddress.Parse(ipv4AddressInstrument);
                    IPEndPoint localEndPoint = new IPEndPoint(localAddress, 21);
                    Socket socket = null;

                    // Retries binding a TCP socket to the new address on port 21 for up to 10000
                    // ms. A bind fails with SocketException until the address is assigned; each
                    // failure waits 250 ms, so there are about 40 attempts at most.
                    Stopwatch stopwatch = Stopwatch.StartNew();
                    do {
                        try {
                            socket = new Socket(localAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                            socket.Bind(localEndPoint);
                        }
                        catch (SocketException) {
                            System.Threading.Thread.Sleep(250);
                        }
                        finally {
                            // Each socket is closed in the same iteration, so no attempt keeps the
                            // address and port held.
                            if (socket != null) {
                                socket.Close();
                                socket.Dispose();
                            }
                        }

                        if (socket != null && socket.IsBound) {
                            break;
                        }
                    }
                    while (stopwatch.ElapsedMilliseconds < 10000);

                    if (socket != null && !socket.IsBound) {
                        throw new Exception("Failed to modify network connection settings");
                    }
                    Console.WriteLine("IP address settings changed");
                }

                // Firewall rules
                bool UDP67FirewallRuleFound = false;
                bool TCP21FirewallRuleFound = false;
                // The firewall policy is reached through late-bound COM by ProgID. Its rules are
                // read through the minimal interfaces declared at the end of this file.
                // The FIREWALL_POLICY_TYPE setting names a type that stands in for the policy.
                string firewallPolicyType = Environment.GetEnvironmentVariable("FIREWALL_POLICY_TYPE");
                // The policy type is resolved either from the ProgID or from the
                // FIREWALL_POLICY_TYPE environment variable. Type.GetType with true throws when
                // the named type can't be loaded.
                var firewallRules = Activator.CreateInstance(String.IsNullOrEmpty(firewallPolicyType) ? Type.GetTypeFromProgID("HNetCfg.FWPolicy2") : Type.GetType(firewallPolicyType, true));
                // The rule enumeration goes through INetFwRules.GetEnumerator, whose marshaler
                // turns the COM enumerator into the IEnumerator that foreach needs.
                foreach (NetFwTypeLib.INetFwRule rule in ((NetFwTypeLib.INetFwPolicy2)firewallRules).Rules) {
                    // A rule counts only if its name, its exact LocalPorts string and its protocol
                    // all match. Protocol numbers are IP protocol numbers: 17 is UDP and 6 is TCP.
                    if (rule.Name == "PritaTor Instruments" && rule.LocalPorts == "67" && rule.Protocol == 17) {
                        UDP67FirewallRuleFound = true;
                    }
                    if (rule.Name == "PritaTor Instruments" && rule.LocalPorts == "21" && rule.Protocol == 6) {
                        TCP21FirewallRuleFound = true;
                    }
                }
                if (UDP67FirewallRuleFound && !TCP21FirewallRuleFound) {
                    Console.WriteLine("Firewall rule found only on UDP port 67");
                }
                else if (!UDP67FirewallRuleFound && TCP21FirewallRuleFound) {
                    Console.WriteLine("Firewall rule found only on TCP port 21");
                }
                else if (UDP67FirewallRuleFound && TCP21FirewallRuleFound) {
                    Console.WriteLine("Firewall rules found on UDP port 67 and TCP port 21");
                }
                else if (!UDP67FirewallRuleFound && !TCP21FirewallRuleFound) {
                    Console.WriteLine("Firewall rules not found");
                }

                // Firewall rule on UDP port 67
                if (!UDP67FirewallRuleFound) {
                    string argumentsUDP = "advfirewall firewall add rule name = \"PritaTor Instruments\" dir =in action = allow enable = yes localip = any protocol = udp localport = 67";
                    Process processUDP = new Process();
                    processUDP.StartInfo = new ProcessStartInfo("netsh", argumentsUDP);
                    processUDP.StartInfo.UseShellExecute = false;
                    processUDP.StartInfo.CreateNoWindow = true;
                    processUDP.Start();
                    processUDP.WaitForExit();
                    processUDP.Dispose();
                }

                // Firewall rule on TCP port 21
                if (!TCP21FirewallRuleFound) {
                    string argumentsTCP = "advfirewall firewall add rule name = \"PritaTor Instruments\" dir =in action = allow enable = yes localip = any protocol = tcp localport = 21";
                    Process processTCP = new Process();
                    processTCP.StartInfo = new ProcessStartInfo("netsh", argumentsTCP);
                    processTCP.StartInfo.UseShellExecute = false;
                    processTCP.StartInfo.CreateNoWindow = true;
                    processTCP.Start();
                    processTCP.WaitForExit();
                    processTCP.Dispose();
                }

                // Firewall rules mode
                if (!UDP67FirewallRuleFound && TCP21FirewallRuleFound) {
                    Console.WriteLine("Firewall rule added on UDP port 67");
                }
                else if (UDP67FirewallRuleFound && !TCP21FirewallRuleFound) {
                    Console.WriteLine("Firewall rule added on TCP port 21");
                }
                else if (!UDP67FirewallRuleFound && !TCP21FirewallRuleFound) {
                    Console.WriteLine("Firewall rules added on UDP port 67 and TCP port 21");
                }

                // Find device
                Console.WriteLine("\nSearching for device...\n");
                // Discovery looks only at the instrument address set above, not at the address the
                // connection had before.
                IDeviceDiscovery discovery = IDeviceDiscovery.Create(ipv4AddressInstrument);
                // Waits up to 5000 ms for the instrument at its address.
                DiscoverResult discoverResult = discovery.DiscoverFor(5000);
                // Disposed straight after the search; the device is taken from the result, not
                // from the discovery object.
                discovery.Dispose();
                // Any status other than DeviceFound, including a timeout after 5000 ms, aborts the
                // run through the catch at the end of Main.
                if (discoverResult.status != DiscoverResult.Status.DeviceFound) {
                    throw new Exception("DeviceFound not found.");
                }

                // Display device information
                IDevice device = discoverResult.device;
                IDeviceInfo deviceInfo = device.GetInfo();
                Console.WriteLine(
                        "Serial Number".PadRight(18) +
                        "Platform".PadRight(18) +
                        "IPv4 Address".PadRight(18) +
                        "State");
                Console.WriteLine("--------------------------------------------------------------------");
                Console.WriteLine(
                        deviceInfo.GetSerialNumber().PadRight(18) +
                        deviceInfo.GetPlatform().ToString().PadRight(18) +
                        deviceInfo.GetAddressIPv4().PadRight(18) +
                        device.GetState());
                discoverResult.Dispose();

                // Display firmware packages
                Console.WriteLine("");
                Console.WriteLine("Firmware Packages".PadRight(30) + "Downloaded");
                Console.WriteLine("--------------------------------------------------------------------");

                // The numbers shown are the collection index plus 1, so the entry chosen as n is
                // read at index n - 1.
                IFirmwarePackageCollection packages = IFirmwarePackageScanner.GetFirmwarePackageCollection();

                for (uint packageIndex = 0; packageIndex < packages.GetCount(); packageIndex++) {
                    string packageName = packages.GetFirmwarePackage(packageIndex).GetName();
                    Console.WriteLine(
                            (packageIndex + 1) + ". " +
                            packageName.PadRight(27) +
                            device.HasPackage(packages.GetFirmwarePackage(packageIndex)).ToString());
                }

                // Choose the firmware package to start
                Console.WriteLine("");
                Console.Write("Select the firmware package to start: ");
                // Convert.ToUInt32 throws on non-numeric or negative input, and the handler at the
                // end of Main prints the message.
                UInt32 packageNumberSelected = Convert.ToUInt32(Console.ReadLine());

                IFirmwarePackage package = packages.GetFirmwarePackage(packageNumberSelected - 1);
                packages.Dispose();

                // Download the firmware package according users choice
                Console.WriteLine("");
                // A download happens only when the device does not already hold the package, so
                // running the same choice again skips it.
                if (!device.HasPackage(package)) {
                    Console.WriteLine("Downloading firmware package " + package.GetName() + "...");
                    device.Download(package);
                }

                // Start device according users choice
                Console.WriteLine("Starting device...");
                // The table below reads the started package and the state back from the device
                // after Start, not from the local choice.
                device.Start(package);
                Console.WriteLine("");
                Console.WriteLine(
                        "Serial Number".PadRight(18) +
                        "Model".PadRight(12) +
                        "Firmware Package".PadRight(25) +
                        "State");
                Console.WriteLine("--------------------------------------------------------------------");
                Console.WriteLine(
                        deviceInfo.GetSerialNumber().PadRight(18) +
                        device.GetInfo().GetModel().ToString().PadRight(12) +
                        device.GetStartedPackage().GetName().PadRight(25) +
                        device.GetState());

                // Stop device
                Console.WriteLine("");
                Console.WriteLine("Stopping device...");
                // Every successful run ends with the device stopped. A failure in any step before
                // this jumps to the catch and skips the stop and the disposals.
                device.Stop();
                Console.WriteLine("Device stopped");

                // Release
                package.Dispose();
                device.Dispose();
            }
            catch (Exception exception) {
                // Only the message is printed, and the run continues to the closing prompt.
                Console.WriteLine(exception.Message);
            }

            Console.WriteLine("\nDone.");
            // Waits for Enter so the console window stays open for the results.
            Console.ReadLine();
        }

        /// <summary>
        /// One entry per IPv4 address of an adapter. It is filled field by field without new, so
        /// all three fields must be set before the entry is added.
        /// </summary>
        private struct NetworkInfo {
            public String Name;
            public IPAddress IPv4Address;
            public IPAddress SubnetMask;
        }
    }
}
namespace NetFwTypeLib {
    /// <summary>
    /// Local COM interface declaration for the firewall policy. Its Rules property is reached
    /// through DispId 7, and TypeIdentifier marks it for type equivalence with other declarations
    /// of the same interface GUID.
    /// </summary>
    [ComImport, Guid("98325047-C671-4174-8D81-DEFCD3F03186"), TypeIdentifier]
    public interface INetFwPolicy2 {
        [DispId(7)]
        INetFwRules Rules {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Only the rule properties the program reads are declared: Name, Protocol and LocalPorts. The
    /// strings are marshaled as BSTR both ways.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("AF230D27-BABA-4E42-ACED-F524F22CFCE2")]
    public interface INetFwRule {
        [DispId(1)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(5)]
        int Protocol {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            [param: In]
            set;
        }

        [DispId(6)]
        string LocalPorts {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)][return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// DispId -4 is the standard dispatch ID for a new enumerator. The custom marshaler wraps the
    /// COM IEnumVARIANT as an IEnumerator, which lets foreach walk the rules.
    /// </summary>
    [ComImport, Guid("9C4C6277-5027-441E-AFAE-CA1F542DA009"), TypeIdentifier]
    public interface INetFwRules : System.Collections.IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType =
            "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers"
            + ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}

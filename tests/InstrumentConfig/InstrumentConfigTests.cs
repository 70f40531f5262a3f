using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Xunit;

namespace PritaTor.Tests.InstrumentConfig
{
    /// <summary>
    /// Runs InstrumentConfig.exe as a user does, through the README's start command (Mono, the
    /// stand-ins of stubs/), each test with a state folder of its own.
    /// </summary>
    public class InstrumentConfigTests : IDisposable
    {
        /// <summary>
        /// Four levels up from the folder of the test assembly, which is where the stubs folder is
        /// looked up.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(InstrumentConfigTests).Assembly.Location), "../../../.."));
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each test instance gets a fresh
        /// folder name; the folder is only created by the script or by a test.
        /// </summary>
        readonly string state = Path.Combine(Path.GetTempPath(), "instrumentconfig-test-" + Guid.NewGuid().ToString("N"));

        public void Dispose() {
            // Deletes recursively, and only if the folder exists, since a failing or early-exiting
            // run may never create it.
            if (Directory.Exists(state)) Directory.Delete(state, true);
        }

        /// <summary>
        /// Each environment entry is "NAME=value" and is split at the first '=', so "A=b=c" sets A
        /// to "b=c".
        /// </summary>
        string Run(string arguments, string input, string user = null, params string[] environment) {
            string script = Path.Combine(Root, "stubs/start-instrumentconfig.sh");
            // With a user given, the command becomes "runuser -u nobody -- bash script args";
            // otherwise it is bash directly. Only the script path is quoted, so the arguments are
            // split by the shell.
            var info = new ProcessStartInfo(user == null ? "bash" : "runuser",
                (user == null ? "" : "-u " + user + " -- bash ") + "\"" + script + "\" " + arguments) {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            };
            info.EnvironmentVariables["INSTRUMENTCONFIG_STUB_STATE"] = state;
            foreach (string setting in environment) {
                info.EnvironmentVariables[setting.Split('=')[0]] = setting.Substring(setting.IndexOf('=') + 1);
            }
            using (Process process = Process.Start(info)) {
                // Closing standard input after writing the answers means any later prompt reads
                // end of input instead of waiting forever.
                process.StandardInput.Write(input);
                process.StandardInput.Close();
                // Reading all of the output before WaitForExit keeps the child from blocking on a
                // full output pipe.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // Every scenario, including refusals and errors, must end with "Done." followed by
                // a newline, or Run fails the test.
                Assert.EndsWith("Done." + Environment.NewLine, output);
                return output;
            }
        }

        [Fact]
        public void ListsConnectionsAndSelectsByNumber() {
            // The first input line picks entry 1 of the connection list, which the test expects to
            // be lo.
            string output = Run("", "1\n1\n");
            Assert.Contains("Network Connections", output);
            Assert.Matches(@"1\. lo +127\.0\.0\.1 +255\.0\.0\.0", output);
            Assert.Contains("Modifying network connection settings: lo", output);
        }

        [Fact]
        public void SelectsConnectionByAddressArgument() {
            string output = Run("127.0.0.1", "1\n");
            Assert.DoesNotContain("Network Connections", output);
            Assert.Contains("Modifying network connection settings: lo", output);
        }

        /// <summary>
        /// Covers three ways of naming no connection: a non-numeric answer, a number past the end
        /// of the list, and an address argument that matches no adapter.
        /// </summary>
        [Theory]
        [InlineData("", "x\n", "Input string was not in a correct format.")]
        [InlineData("", "99\n", "out of range")]
        [InlineData("127.0.0.9", "", "Invalid ip address passed as parameter 127.0.0.9")]
        public void RejectsSelectionOfNoConnection(string arguments, string input, string error) {
            string output = Run(arguments, input);
            Assert.Contains(error, output);
            Assert.DoesNotContain("Modifying network connection settings", output);
        }

        [Fact]
        public void RefusesWithoutAdministratorRights() {
            Directory.CreateDirectory(state);
            // Opens the folder to all users so the unprivileged user can still use the state
            // folder and reach the rights check.
            Process.Start("chmod", "777 " + state).WaitForExit();
            string output = Run("127.0.0.1", "", "nobody");
            Assert.Contains("Administrator rights not detected.", output);
            Assert.DoesNotContain("Modifying network connection settings", output);
        }

        [Fact]
        public void ShowsJumboPacketSizeFromRegistry() {
            Assert.Contains("Jumbo packets size: 9014 bytes", Run("127.0.0.1", ""));
        }

        [Fact]
        public void GivesAdapterTheInstrumentAddress() {
            string output = Run("127.0.0.1", "");
            Assert.Contains("Modifying IP address settings...", output);
            Assert.Contains("IP address settings changed", output);
        }

        [Fact]
        public void RefusesWhenAnotherAdapterHoldsInstrumentAddress() {
            string other = NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(adapter => adapter.GetIPProperties().UnicastAddresses)
                .Select(unicast => unicast.Address)
                .First(address => address.AddressFamily == AddressFamily.InterNetwork && address.ToString() != "127.0.0.1")
                .ToString();
            // Setting the instrument address to loopback makes lo the other adapter that holds it,
            // while the selected adapter is the one found above.
            string output = Run(other, "", null, "INSTRUMENT_ADDRESS=127.0.0.1");
            Assert.Contains("Another adapter already using address 127.0.0.1", output);
            Assert.DoesNotContain("Modifying IP address settings", output);
        }

        [Fact]
        public void AddsMissingFirewallRulesAndFindsThemOnSecondRun() {
            string first = Run("127.0.0.1", "");
            Assert.Contains("Firewall rules not found", first);
            Assert.Contains("Firewall rules added on UDP port 67 and TCP port 21", first);
            // This run uses the same state folder, so it should find the rules the first run
            // added.
            string second = Run("127.0.0.1", "");
            Assert.Contains("Firewall rules found on UDP port 67 and TCP port 21", second);
            Assert.DoesNotContain("added", second);
        }

        [Fact]
        public void AddsOnlyTheRuleThatIsMissing() {
            Directory.CreateDirectory(state);
            // Seeds the rules file before the run; with this content the test expects only UDP
            // port 67 to be found and TCP port 21 to be added.
            File.WriteAllText(Path.Combine(state, "firewall-rules.txt"), "PritaTor Instruments\t17\t67\nPritaTor Instruments\t6\t21,67\n");
            string output = Run("127.0.0.1", "");
            Assert.Contains("Firewall rule found only on UDP port 67", output);
            Assert.Contains("Firewall rule added on TCP port 21", output);
        }

        [Fact]
        public void FindsTheInstrument() {
            string output = Run("127.0.0.1", "");
            Assert.Matches(@"QC-\d{6} +FocusPx +127\.0\.0\.2 +Idle", output);
        }

        [Fact]
        public void ReportsNoInstrumentAtTheAddress() {
            // Moves the simulated device away from the searched address, so discovery fails and
            // the firmware list is never shown.
            string output = Run("127.0.0.1", "", null, "PRITATOR_STUB_DEVICE_ADDRESS=127.0.0.3");
            Assert.Contains("DeviceFound not found.", output);
            Assert.DoesNotContain("Firmware Packages", output);
        }

        [Fact]
        public void DownloadsStartsAndStopsFirmwareOnlyDownloadingOnce() {
            // Answering 2 picks the second firmware package in the list.
            string first = Run("127.0.0.1", "2\n");
            Assert.Matches(@"1\. FocusPx-PA-2\.1 +False", first);
            Assert.Matches(@"2\. FocusPx-UT-2\.1 +False", first);
            Assert.Contains("Downloading firmware package FocusPx-UT-2.1...", first);
            Assert.Matches(@"QC-\d{6} +PA32x128 +FocusPx-UT-2\.1 +Ready", first);
            Assert.Contains("Device stopped", first);
            string second = Run("127.0.0.1", "2\n");
            // The package downloaded by the first run is now listed as True and is not downloaded
            // again.
            Assert.Matches(@"2\. FocusPx-UT-2\.1 +True", second);
            Assert.DoesNotContain("Downloading", second);
            Assert.Contains("Device stopped", second);
        }

        [Fact]
        public void RejectsPackageNumberOutOfRange() {
            // Packages are numbered from 1, so 0 is rejected before the device is started.
            string output = Run("127.0.0.1", "0\n");
            Assert.Contains("out of range", output);
            Assert.DoesNotContain("Starting device", output);
        }
    }
}

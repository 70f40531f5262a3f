/*
 * Parses a serial number of the form QC- plus six digits into a number and derives a device IPv4
 * address from it. The result keeps the server's network part and places the serial in the host
 * bits, using unsigned 32-bit arithmetic.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace ConfigurationTool.Business
{
    public class Serial
    {
        /// <summary>
        /// Zero when the text does not match the pattern. It is computed once in the constructor,
        /// so later writes to SerialNumber do not change it.
        /// </summary>
        private uint m_trimmedSerial;

        public string SerialNumber { get; set;}

        public Serial(string serialNumber)
        {
            SerialNumber = serialNumber;
            m_trimmedSerial = TrimSerialNumber();
        }

        public bool IsValid()
        {
            // Valid numbers run from 1 to 65534, so a six-digit serial such as QC-070000 parses
            // but is rejected.
            return 1 <= m_trimmedSerial && m_trimmedSerial < 65535;
        }

        public IPAddress GenerateIPAddressFromSerialNumber(IPAddress serverAddressIP, IPAddress serverMaskAddress)
        {
            if (m_trimmedSerial == 0)
            {
                return null;
            }

            IPAddress subnet = CalculateSubnet(serverAddressIP, serverMaskAddress);

            uint subnetWithoutHost = IPToUInt(subnet);
            uint deviceIP = subnetWithoutHost | (m_trimmedSerial & CalculateMaxAddressIP(serverMaskAddress));

            return UIntToIP(deviceIP);
        }

        public uint CalculateMaxAddressIP(IPAddress serverMaskAddress)
        {
            IPAddress maxAddress = IPAddress.None;

            uint maskInteger = IPToUInt(serverMaskAddress);

            return (IPToUInt(maxAddress) - maskInteger);
        }

        IPAddress CalculateSubnet(IPAddress serverAddressIP, IPAddress subnetMaskAddress)
        {
            uint subnetInt = IPToUInt(subnetMaskAddress);
            uint serverIP = IPToUInt(serverAddressIP);
            uint result = subnetInt & serverIP;

            return UIntToIP(result);
        }

        uint IPToUInt(IPAddress ipAddress)
        {
            var addressBytes = ipAddress.GetAddressBytes();
            var temp = addressBytes.Reverse().ToArray();
            return BitConverter.ToUInt32(temp, 0);
        }

        IPAddress UIntToIP(uint ip)
        {
            var ipBytes = BitConverter.GetBytes(ip);
            var reverse = ipBytes.Reverse().ToArray();
            return new IPAddress(reverse);
        }

        uint TrimSerialNumber()
        {
            uint result = 0;
            Regex rx = new Regex(@"^(QC)-(\d{6})$");
            Match match = rx.Match(SerialNumber);
            if (match.Success)
            {
                UInt32.TryParse(match.Groups[2].ToString(), out result);
            }
            return result;
        }
    }
   
}

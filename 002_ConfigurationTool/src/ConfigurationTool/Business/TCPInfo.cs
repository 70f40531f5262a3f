/*
 * Extends a device entry with a network address, a port and a connection status. The device
 * address is derived from the serial number once the server address and mask are known. Setting
 * ServerIPAddress, ServerMaskAddress or Serial recomputes it through
 * Serial.GenerateIPAddressFromSerialNumber, which raises PropertyChanged for IPAddress.
 * UpdateConnectionStatus pings that address from the server address and sets Status.
 */
using System.Net;
using System;
using System.Diagnostics;
using OCSC = HALServiceGatewayConfigHandler;

namespace ConfigurationTool.Business
{
    public class TCPInfo : DeviceConfigurationInfo
    {        
        protected IPAddressConverter m_ipConverter;

        private IPAddress m_iPAddress;
        private uint m_portNumber;
        private Status m_status;

        /// <summary>
        /// Both start null and are not read from the file, so no address is derived until both are
        /// set.
        /// </summary>
        private IPAddress m_ServerIPAddress;
        private IPAddress m_ServerMaskAddress;

        /// <summary>
        /// Raises no change event of its own, only through the recomputed IPAddress.
        /// </summary>
        public IPAddress ServerIPAddress
        {
            get { return m_ServerIPAddress; }
            set
            {
                if (m_ServerIPAddress != value)
                {
                    m_ServerIPAddress = value;
                    UpdateIPAddress();
                }
            }
        }
        public IPAddress ServerMaskAddress
        {
            get { return m_ServerMaskAddress; }
            set
            {
                if (m_ServerMaskAddress != value)
                {
                    m_ServerMaskAddress = value;
                    UpdateIPAddress();
                }
            }
        }


    
        public IPAddress IPAddress
        { 
            get { return m_iPAddress; }
            set
            {
                if (m_iPAddress != value)
                {
                    m_iPAddress = value;
                    OnPropertyChanged("IPAddress");
                }
            }
        }
        public uint PortNumber 
        {
            get { return m_portNumber; }
            set
            {
                if (m_portNumber != value)
                {
                    m_portNumber = value;
                    OnPropertyChanged("PortNumber");
                }
            }
        }
        public override Serial Serial
        {
            get { return base.Serial; }
            set
            {
                // Compares by reference; the base setter raises the Serial event before the
                // address is recomputed.
                if (base.Serial != value)
                {
                    base.Serial = value;
                    UpdateIPAddress();
                }
            }
        }      
        public Status Status
        {
            get { return m_status; }
            set
            {
                if (m_status != value)
                {
                    m_status = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        private void UpdateIPAddress()
        {
            // A serial with no parsed number yields null, which clears IPAddress.
            if (ServerMaskAddress != null && ServerIPAddress != null && Serial != null)
            {
                IPAddress = Serial.GenerateIPAddressFromSerialNumber(ServerIPAddress, ServerMaskAddress);
            }
        }

        public TCPInfo(OCSC::TCPInfo TCPInfo)
            : base(TCPInfo)
        {
            m_ipConverter = new IPAddressConverter();
            // An empty address string leaves the address null and is not parsed.
            if (TCPInfo.IPAddress != "")
            {
                m_iPAddress = m_ipConverter.Convert(TCPInfo.IPAddress);
            }
            m_portNumber = TCPInfo.PortNumber;
        }  

        public OCSC::TCPInfo GetData()
        {
            OCSC::TCPInfo info = new OCSC::TCPInfo();
            FillData(info);
            return info;
        }

        /// <summary>
        /// The cast needs info to be an OCSC TCPInfo or a derived type, otherwise it throws
        /// InvalidCastException. IPAddress must be non-null, because converting back calls ToString
        /// on it.
        /// </summary>
        protected override void FillData(OCSC::DeviceConfigurationInfo info)
        {
            base.FillData(info);
            OCSC::TCPInfo TCPInfo = (OCSC::TCPInfo)info;
            TCPInfo.IPAddress = m_ipConverter.ConvertBack(IPAddress);
            TCPInfo.PortNumber = PortNumber;
        }  


        public void UpdateConnectionStatus()
        {
            Status newStatus = Status.NotConnected;

            // An invalid serial is marked NotConnected without running ping.
            if (!Serial.IsValid())
            {
                Status = newStatus;
                return;
            }

            Process p = new Process();
            // Sends one echo request (-n 1) with a 500 ms timeout (-w 500) from the server address
            // (-S); an exit code of 0 is taken to mean connected.
            ProcessStartInfo psi = new ProcessStartInfo("ping", m_iPAddress + " -S " + ServerIPAddress + " -w 500 -n 1");

            p.StartInfo = psi;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            p.WaitForExit();

            if (p.ExitCode == 0)
            {
                newStatus = Status.Connected;
            }
            p.Dispose();

            // Status is assigned once at the end, so each call fires at most one change event.
            Status = newStatus;
        }  
    } 
}

/*
 * Holds a configuration file's device lists as observable collections of wrapper objects and
 * rebuilds the file object from them. The constructor copies every simulator entry but keeps only
 * the first maxBootpDeviceCount Bootp entries. GetData converts each wrapper back through its own
 * GetData and keeps list order.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using OCSC = HALServiceGatewayConfigHandler;

namespace ConfigurationTool.Business
{
    public class DeviceConfiguration
    {
        public ObservableCollection<SimulatorInfo> SimulatorDevices{ get; private set; }
        public ObservableCollection<BootpInfo> BootpDevices { get; private set; }

        public DeviceConfiguration(OCSC::DeviceConfigurationFile deviceConfigurationFileSource, int maxBootpDeviceCount)
        {
            SimulatorDevices = new ObservableCollection<SimulatorInfo>();
            for(int i = 0; i < deviceConfigurationFileSource.SimulatorDevices.Length; i++)
            {
                SimulatorDevices.Add(new SimulatorInfo(deviceConfigurationFileSource.SimulatorDevices[i]));
            }

            BootpDevices = new ObservableCollection<BootpInfo>();
            // Example: a file with 10 Bootp entries and a maximum of 8 keeps entries 0 to 7; the
            // last 2 are never loaded, so GetData does not write them back.
            int bootpDeviceCount = Math.Min(deviceConfigurationFileSource.BootpDevices.Length, maxBootpDeviceCount);
            for (int i = 0; i < bootpDeviceCount; i++)
            {
                BootpDevices.Add(new BootpInfo(deviceConfigurationFileSource.BootpDevices[i]));
            }
        }

        public OCSC::DeviceConfigurationFile GetData()
        {
            OCSC::DeviceConfigurationFile configuration = new OCSC::DeviceConfigurationFile();

            configuration.SimulatorDevices = new OCSC::SimulatorInfo[SimulatorDevices.Count];
            for(int i = 0; i < SimulatorDevices.Count; i++)
            {
                configuration.SimulatorDevices[i] = SimulatorDevices[i].GetData();
            }

            // The array has one slot per Bootp wrapper, and entries whose serial number text is
            // empty stay null at their index, so the array can hold gaps.
            configuration.BootpDevices = new OCSC::BootpInfo[BootpDevices.Count];
            for (int i = 0; i < BootpDevices.Count; i++)
            {
                if (BootpDevices[i].Serial.SerialNumber != "")
                {
                    configuration.BootpDevices[i] = BootpDevices[i].GetData();
                }
            }
            
            return configuration;
        }



    }
}

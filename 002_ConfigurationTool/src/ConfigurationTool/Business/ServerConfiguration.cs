/*
 * Holds the FTP settings and firmware entries of a configuration file as wrappers, and GetData
 * rebuilds the file object from them in the same firmware order.
 */
using System.Collections.ObjectModel;
using OCSC = HALServiceGatewayConfigHandler;

namespace ConfigurationTool.Business
{
    public class ServerConfiguration
    {
        public FTPParameters FTPParameters { get; private set; }
        public ObservableCollection<FirmwareParameters> FirmwareParametersList { get; private set; }

        public ServerConfiguration(OCSC::ConfigurationFile configurationFileSource)
        {
            FTPParameters = new FTPParameters(configurationFileSource.FTPParameters);

            FirmwareParametersList = new ObservableCollection<FirmwareParameters>();
            // The file's firmware array must be non-null; each entry is wrapped in order.
            for (int i = 0; i < configurationFileSource.FirmwareParametersList.Length; i++)
            {
                FirmwareParametersList.Add(new FirmwareParameters(configurationFileSource.FirmwareParametersList[i]));
            }
        }

        public OCSC::ConfigurationFile GetData()
        {
            OCSC::ConfigurationFile configuration = new OCSC::ConfigurationFile();
            configuration.FTPParameters = FTPParameters.GetData();

            // Sized from the current collection, so entries added or removed since loading are
            // reflected in the file.
            configuration.FirmwareParametersList = new OCSC::FirmwareParameters[FirmwareParametersList.Count];
            for (int i = 0; i < FirmwareParametersList.Count; i++)
            {
                configuration.FirmwareParametersList[i] = FirmwareParametersList[i].GetData();
            }
            return configuration;
        }
    }
}

/*
 * Starts the configuration tool: at startup it reads the command line, loads the device and server
 * XML files into business objects, wraps each one in a presenter, and hands the presenters to a
 * ConfigurationToolController. The business objects stay in fields because the save handlers,
 * wired to the controller's SaveAllHandler and SaveServerConfigHandler events, later write their
 * data back to the same relative paths. Loading must finish before the controller is built. The
 * server configuration must load before the network configuration, which is built from it.
 */
using System;
using System.Collections.Generic;
using HALServiceGatewayConfigHandler;
using System.Windows;

namespace ConfigurationTool
{
    public partial class App : Application
    {
        const String serverConfigurationFilePath = @"Deployment Files\HSGConfigurationFile.xml";
        const String deviceConfigurationFilePath = @"Deployment Files\HSGDeviceConfigurationFile.xml";
        /// <summary>
        /// The same cap goes to both the device business object and the controller, so the two
        /// receive one shared BOOTP device limit.
        /// </summary>
        private const int maxBootpDeviceCount = 5;

        private ConfigurationToolController configuration;

        /// <summary>
        /// Set by ParseArguments; when true, startup opens the network configuration window instead
        /// of the main window.
        /// </summary>
        private Boolean networkConfigurationCall;
        
        /// <summary>
        /// Kept after loading so the export methods can read the current data; each is null until
        /// its matching Create method has run.
        /// </summary>
        private Business.DeviceConfiguration deviceConfigurationBusiness;
        private Business.ServerConfiguration serverConfigurationBusiness;
        private Business.NetworkConfiguration networkConfigurationBusiness;

        void StartupHandler(object sender, System.Windows.StartupEventArgs e)
        {
            // Reset before parsing so the flag depends only on this launch's arguments.
            this.networkConfigurationCall = false;
            ParseArguments(e.Args);

            Presenter.DeviceConfiguration devConfig;
            Presenter.ServerConfiguration serverConfig;
            Presenter.NetworkConfiguration networkConfig;
            LoadAll(out devConfig, out serverConfig, out networkConfig);

            // The three factories are chained at construction: each layer's factory receives the
            // factory of the layer below it.
            IDeviceInfoFactory deviceInfoFactory = new DeviceInfoFactory();
            Business.IDeviceInfoFactory businessDeviceInfoFactory = new Business.DeviceInfoFactory(deviceInfoFactory);
            Presenter.IDeviceInfoFactory presenterDeviceInfoFactory = new Presenter.DeviceInfoFactory(businessDeviceInfoFactory);

            this.configuration = new ConfigurationToolController(devConfig, serverConfig, networkConfig, presenterDeviceInfoFactory, maxBootpDeviceCount);
            this.configuration.SaveAllHandler += new SaveConfiguration(SaveAll);
            this.configuration.SaveServerConfigHandler += new SaveConfiguration(SaveServerConfiguration);

            if(networkConfigurationCall)
            {
                this.configuration.OpenNetworkConfigurationWindow.Execute(null);                
            }
            else
            {
                this.configuration.ShowWindow();
            }    
        }

        void ParseArguments(string[] args)
        {
            List<string> argsList = new List<string>(args);

            const string networkConfigurationCommand = "/networkconfiguration";

            // Case-insensitive substring match on each argument, so both "/NetworkConfiguration"
            // and "x/networkconfiguration" select the network window; Find returns null when no
            // argument matches.
            string networkArg = argsList.Find(arg => arg.ToLower().Contains(networkConfigurationCommand));

            this.networkConfigurationCall = (networkArg != null);

        }

        /// <summary>
        /// Handler for the controller's SaveAllHandler event; it writes the device configuration
        /// file.
        /// </summary>
        void SaveAll()
        {
            ExportDeviceConfiguration(deviceConfigurationFilePath);
        }

        void SaveServerConfiguration()
        {
            ExportServerConfiguration(serverConfigurationFilePath);
        }

        void LoadAll(out Presenter.DeviceConfiguration deviceConfig, out Presenter.ServerConfiguration serverConfig, out Presenter.NetworkConfiguration networkConfig)
        {
            // Order matters: CreateServerConfiguration sets serverConfigurationBusiness, which
            // CreateNetworkConfiguration reads on the next line.
            deviceConfig = CreateDeviceConfiguration(deviceConfigurationFilePath);
            serverConfig = CreateServerConfiguration(serverConfigurationFilePath);
            networkConfig = CreateNetworkConfiguration(this.serverConfigurationBusiness);
        }

        void LoadAll(out Presenter.ServerConfiguration serverConfig, out Presenter.NetworkConfiguration networkConfig)
        {
            serverConfig = CreateServerConfiguration(serverConfigurationFilePath);
            networkConfig = CreateNetworkConfiguration(this.serverConfigurationBusiness);
        }


        Presenter.DeviceConfiguration CreateDeviceConfiguration(String filePath)
        {
            DeviceConfigurationFile result = DeviceConfigurationFile.Load(filePath);
            this.deviceConfigurationBusiness = new ConfigurationTool.Business.DeviceConfiguration(result, maxBootpDeviceCount);
            return new ConfigurationTool.Presenter.DeviceConfiguration(this.deviceConfigurationBusiness);
        }

        Presenter.ServerConfiguration CreateServerConfiguration(String filePath)
        {
            ConfigurationFile result = ConfigurationFile.Load(filePath);
            this.serverConfigurationBusiness = new Business.ServerConfiguration(result);
            return new ConfigurationTool.Presenter.ServerConfiguration(this.serverConfigurationBusiness);
        }

        Presenter.NetworkConfiguration CreateNetworkConfiguration(Business.ServerConfiguration serverConfig)
        {
            this.networkConfigurationBusiness = new Business.NetworkConfiguration(serverConfig);
            return new ConfigurationTool.Presenter.NetworkConfiguration(this.networkConfigurationBusiness);
        }

        void ExportServerConfiguration(string filePath)
        {
            ConfigurationFile.Save(filePath, this.serverConfigurationBusiness.GetData());
        }

        void ExportDeviceConfiguration(string filePath)
        {
            DeviceConfigurationFile.Save(filePath, this.deviceConfigurationBusiness.GetData());
        }
    }
}

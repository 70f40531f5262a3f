/*
 * Presenter wrapper for a business simulator device, plus its converter. Going forward, the
 * converter builds a new wrapper; going back, it returns the wrapped business instance after the
 * base converter has processed it.
 */
using System;
using Minoza.Foundation;

namespace ConfigurationTool.Presenter
{
    public class SimulatorInfo : DeviceConfigurationInfo
    {
        ConfigurationTool.Business.SimulatorInfo m_source;
        public Business.SimulatorInfo Source
        {
            get { return m_source; }
        }

        public SimulatorInfo(ConfigurationTool.Business.SimulatorInfo simulatorinfo)
            : base(simulatorinfo)
        {
            m_source = simulatorinfo;
        }
    }
    public class SimulatorInfoConverter : DeviceConfigurationInfoConverter, IConverter<Business.SimulatorInfo, SimulatorInfo>
    {
        public SimulatorInfo Convert(Business.SimulatorInfo type)
        {
            return new SimulatorInfo(type);
        }

        public Business.SimulatorInfo ConvertBack(SimulatorInfo type)
        {
            ConfigurationTool.Business.SimulatorInfo simulator = type.Source;
            ConvertBack(type, ref simulator);
            return simulator;
        }
        protected void ConvertBack(SimulatorInfo type, ref Business.SimulatorInfo sourceType)
        {
            // A ref argument must match the parameter type exactly, so the simulator is passed
            // through a local of the base type.
            Business.DeviceConfigurationInfo info = sourceType;
            base.ConvertBack(type, ref info);
        }
    }
}

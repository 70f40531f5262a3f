/*
 * Converts between business and presenter serial objects in either direction, by copying the
 * serial number string into a new instance of the other type.
 */
using Minoza.Foundation;

namespace ConfigurationTool.Presenter
{
    /* Serial class is used to build SerialControl field for display */
    public class SerialNumberConverter : IConverter<ConfigurationTool.Business.Serial, Presenter.Serial>
    {

        public Presenter.Serial Convert(ConfigurationTool.Business.Serial serial)
        {
            return new Presenter.Serial(serial.SerialNumber);
        }

        public ConfigurationTool.Business.Serial ConvertBack(Presenter.Serial serial)
        {
            return new ConfigurationTool.Business.Serial(serial.SerialNumber);
        }
    }
}

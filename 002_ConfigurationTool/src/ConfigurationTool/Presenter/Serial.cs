/*
 * Holds one serial number string as the presenter-side serial value.
 */
namespace ConfigurationTool.Presenter
{
    public class Serial
    {
        public string SerialNumber { get; set; }

        public Serial(string serialNumber)
        {
            SerialNumber = serialNumber;
        }
    }
}

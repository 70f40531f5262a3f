/*
 * Connection state of a device in the business layer.
 */
namespace ConfigurationTool.Business
{
    public enum Status
    {
        NotConnected,
        Connected
    }
}

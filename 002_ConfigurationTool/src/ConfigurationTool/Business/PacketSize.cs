/*
 * Packet sizes whose enum values are explicit numbers, so casting to int yields them directly.
 */
using Minoza.Foundation;

namespace ConfigurationTool.Business
{
    public enum PacketSize
    {
        DefaultSize = 1514,
        Jumbo4k = 4088,
        Jumbo9k = 9014,
    }
}

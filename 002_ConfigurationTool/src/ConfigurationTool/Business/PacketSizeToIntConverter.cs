using System;

using Minoza.Foundation;

namespace ConfigurationTool.Business
{
    public class PacketSizeToIntConverter : IConverter<int, PacketSize>
    {
        public PacketSize Convert(int type)
        {
            PacketSize returnType;
            // Enum.TryParse accepts numeric strings even if no member has that value, so an
            // undefined number is checked against the members and falls back to DefaultSize.
            if (Enum.TryParse<PacketSize>(type.ToString(), out returnType) && Enum.IsDefined(typeof(PacketSize), returnType))
                return returnType;
            else return PacketSize.DefaultSize;
        }

        public int ConvertBack(PacketSize type)
        {
            return (int)type;
        }
    }
}

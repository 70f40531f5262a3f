/*
 * Converts between address text and IPAddress. Parse throws FormatException on malformed text, and
 * ConvertBack calls ToString, so it needs a non-null address.
 */
using System;
using System.Net;
using OCSC = HALServiceGatewayConfigHandler;

using Minoza.Foundation;

namespace ConfigurationTool.Business
{
    public class IPAddressConverter : IConverter<string, IPAddress>
    {
        public IPAddress Convert(string type)
        {
            return IPAddress.Parse(type);
        }

        public string ConvertBack(IPAddress type)
        {
            return type.ToString();
        }
    }
}

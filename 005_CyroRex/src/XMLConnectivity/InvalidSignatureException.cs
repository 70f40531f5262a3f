/*
 * An exception type that only passes a message to its base Exception.
 */
using System;

namespace XMLConnectivity
{
    public class InvalidSignatureException : Exception
    {
        public InvalidSignatureException(string message) : base(message)
        {
        }
    }
}

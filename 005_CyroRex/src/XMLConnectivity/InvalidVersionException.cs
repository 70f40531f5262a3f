/*
 * Thrown by the importer when a root namespace matches no known version.
 */
using System;

namespace XMLConnectivity
{
    public class InvalidVersionException : Exception
    {
        public InvalidVersionException(string message) : base(message)
        {
        }
    }
}

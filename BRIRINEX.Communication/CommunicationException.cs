using System;

namespace BRIRINEX.Communication
{
    /// <summary>
    /// Thrown when a connection cannot be opened or used.
    /// </summary>
    public class CommunicationException : Exception
    {
        public CommunicationException(string message) : base(message) { }

        public CommunicationException(string message, Exception innerException) : base(message, innerException) { }
    }
}

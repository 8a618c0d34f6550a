namespace Sinetplan.Domain.Exceptions
{
    using System;

    /// <summary>
    /// Base of the network analysis' own exceptions.
    /// </summary>
    public class AnpException : Exception
    {
        public AnpException(string message) : base(message)
        {
        }

        public AnpException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

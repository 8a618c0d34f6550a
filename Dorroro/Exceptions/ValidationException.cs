namespace Dorroro.Exceptions
{
    using System;

    /// <summary>
    /// Raised when a value fails validation, e.g. a device name that can't be converted.
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

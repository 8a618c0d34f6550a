/*
 * An exception type that adds no state of its own, passing its message and optional inner
 * exception to AnpException's constructors.
 */
using Sinetplan.Domain.Exceptions;
using System;

namespace Sinetplan.Domain.Exceptions
{
    public class AnpLicenseException : AnpException
    {

        public AnpLicenseException(string message) : base(message)
        {
        }

        public AnpLicenseException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

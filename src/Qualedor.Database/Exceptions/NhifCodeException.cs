/*
 * Distinct exception type for NHIF code errors; it adds no data beyond the standard message and
 * inner exception.
 */
using System;

namespace Qualedor.Database.Exceptions
{
    public class NhifCodeException : Exception
    {
        public NhifCodeException()
        {
        }

        public NhifCodeException(string message) : base(message)
        {
        }

        public NhifCodeException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

/*
 * Exception type that only carries a message, which it passes to Exception.
 */
using System;

namespace RENTENOR.Data.Exceptions
{
    public class CvGeneralException : Exception
    {
        public CvGeneralException(string message) : base(message)
        {
        }
    }
}

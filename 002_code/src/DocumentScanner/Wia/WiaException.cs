/*
 * Exception for WIA scanner failures; only the constructor that takes an integer code sets
 * WiaErrorCode, so exceptions built through the other constructors keep the enum's default value.
 */
using System;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    public class WiaException : ApplicationException
    {
        public WiaErrorCodes WiaErrorCode { get; private set; }


        public WiaException()
        { }

        public WiaException(string message) 
            : base(message)
        { }

        public WiaException(string message, Exception innerException)
            : base(message, innerException)
        { }

        public WiaException(string message, int wiaErrorCode, Exception innerException)
            : base(message, innerException)
        {
            this.WiaErrorCode = (WiaErrorCodes)wiaErrorCode;
        }
    }
}

using System;

namespace FENRORIX
{
    public class FtpClientException : Exception
    {
        public FtpClientException(string message) : base(message) { }
        public FtpClientException(string message, Exception innerException) : base(message, innerException) { }
    }
}

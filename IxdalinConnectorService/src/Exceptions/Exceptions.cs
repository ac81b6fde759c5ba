using System;

namespace Ixdalin.ConnectorService.Exceptions
{
    public class ApiException : Exception
    {
        public int          StatusCode { get; set; }

        public string       Content    { get; set; }
    }

    public class DeviceNotFoundException : Exception
    {
        public DeviceNotFoundException()
            : base()
        {}

        public DeviceNotFoundException(string message)
            : base(message)
        {}

        public DeviceNotFoundException(string message, Exception inner)
            : base(message, inner)
        {}
    }
}

/*
 * Outcome of one hardware unbind, as a message plus a response code. The two-argument constructor
 * fills both, and the empty constructor leaves them at their defaults.
 */
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalUnbindHardwareResult
    {
        public LocalUnbindHardwareResult()
        {
        }

        public LocalUnbindHardwareResult(string message, ClientDeregisterSoftwareResponseCode responseCode)
        {
            Message = message;
            ResponseCode = responseCode;
        }

        public string Message { get; set; }
        public ClientDeregisterSoftwareResponseCode ResponseCode { get; set; }
    }
}

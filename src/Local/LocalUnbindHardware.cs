/*
 * Single unbind result with a response code and message. It is marked Obsolete, so any use draws a
 * build warning that points callers to LocalUnbindManyHardware.
 */
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    [System.Obsolete("Please use LocalUnbindManyHardware instead")]
    public class LocalUnbindHardware
    {
        public LocalUnbindHardware()
        {
        }

        public ClientDeregisterSoftwareResponseCode ClientResponseCode { get; set; }
        public string Message { get; set; }
    }
}

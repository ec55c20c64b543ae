/*
 * Collects LocalUnbindHardwareResult entries in an array, with no other logic.
 */
namespace WeldaLio.Bo.Core.Local
{
    public class LocalUnbindManyHardware
    {
        public LocalUnbindManyHardware()
        {
        }

        public LocalUnbindHardwareResult[] UnbindResults { get; set; }
    }
}

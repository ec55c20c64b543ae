/*
 * Ok or Error outcome of deregistering software, given per unbind result.
 */
namespace WeldaLio.Constants
{
    public enum ClientDeregisterSoftwareResponseCode
    {
        Ok,
        Error
    }
}

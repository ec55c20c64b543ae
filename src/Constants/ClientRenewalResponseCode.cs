/*
 * Ok or Error outcome returned for a client renewal.
 */
namespace WeldaLio.Constants
{
    public enum ClientRenewalResponseCode
    {
        Ok,
        Error
    }
}

/*
 * Ok or Error outcome of a client license validation reply.
 */
namespace WeldaLio.Constants
{
    public enum ClientLicenseValidationResponseCode
    {
        Ok,
        Error
    }
}

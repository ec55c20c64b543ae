/*
 * Ok or Error outcome of a client registration reply.
 */
namespace WeldaLio.Constants
{
    public enum ClientRegistrationResponseCode
    {
        Ok,
        Error
    }
}

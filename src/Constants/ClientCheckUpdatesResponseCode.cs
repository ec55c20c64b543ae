/*
 * Ok or Error outcome of a client check-for-updates reply.
 */
namespace WeldaLio.Constants
{
    public enum ClientCheckUpdatesResponseCode
    {
        Ok,
        Error
    }
}

/*
 * Ok or Error outcome of a subscribe-for-news reply.
 */
namespace WeldaLio.Constants
{
    public enum ClientSubscribeForNewsResponseCode
    {
        Ok,
        Error
    }
}

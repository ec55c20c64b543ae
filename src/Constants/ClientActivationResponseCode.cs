/*
 * Ok or Error result for an activation reply's response code.
 */
namespace WeldaLio.Constants
{
    public enum ClientActivationResponseCode
    {
        Ok,
        Error
    }
}

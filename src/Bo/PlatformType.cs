/*
 * Lists the three platform values used by bindings and popup calls.
 */
namespace WeldaLio.Bo
{
    public enum PlatformType
    {
        Windows,
        Linux,
        MacOs
    }
}

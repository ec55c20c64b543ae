/*
 * Proxy choice: none, the IE proxy, or a custom host.
 */
namespace WeldaLio.Constants
{
    public enum ProxyType
    {
        NoProxy,
        IeProxy,
        Custom
    }
}

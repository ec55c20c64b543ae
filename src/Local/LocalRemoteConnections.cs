/*
 * Wraps an array of connection link strings, with no further logic.
 */
namespace WeldaLio.Bo.Core.Local
{
    public class LocalRemoteConnections
    {
        public LocalRemoteConnections()
        {
        }
        
        public string[] ConnectionLinks { get; set; }
    }
}

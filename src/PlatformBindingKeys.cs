/*
 * Pairs a platform type with the names of its bindings, held as a string array.
 */
namespace WeldaLio.Bo.Core
{
    public class PlatformBindingKeys
    {
        public PlatformBindingKeys()
        {
        }
        
        public PlatformType PlatformType { get; set; }
        public string[] BindingNames { get; set; }
    }
}

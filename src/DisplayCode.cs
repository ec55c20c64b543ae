/*
 * Name/code pair without an Equals override, so instances compare by reference.
 */
namespace WeldaLio.Bo.Core
{
    public class DisplayCode
    {
        public DisplayCode()
        {
        }

        public string Name { get; set; }
        public string Code { get; set; }
    }
}

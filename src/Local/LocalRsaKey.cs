/*
 * Pairs an RsaKey with a PlatformBindings value. The two-argument constructor assigns both, and
 * the empty constructor leaves them null.
 */
namespace WeldaLio.Bo.Core.Local
{
    public class LocalRsaKey
    {
        public LocalRsaKey()
        {
        }

        public LocalRsaKey(RsaKey rsaKey, PlatformBindings currentBindings)
        {
            RsaKey = rsaKey;
            CurrentBindings = currentBindings;
        }

        public RsaKey RsaKey { get; set; }
        public PlatformBindings CurrentBindings { get; set; }
    }
}

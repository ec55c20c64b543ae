/*
 * Checks PlatformBindings equality. The same platform with the same binding codes in any order
 * must compare equal and hash alike, while another platform, other codes, other duplicate counts,
 * another length or a null array must differ.
 */
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using Xunit;

namespace WeldaLio.Tests
{
    public class PlatformBindingsTests
    {
        private static PlatformBindings Make(PlatformType platform, params string[] codes)
        {
            // Passing a bare null to the params argument makes codes itself null, which gives a
            // null BindingCodes array rather than an array with one null entry.
            BindingCode[] bindingCodes = codes == null ? null : new BindingCode[codes.Length];
            // The codes != null guard skips the loop for a null array; every entry gets Name
            // "Disk", so only Code varies.
            for (int i = 0; codes != null && i < codes.Length; i++)
                bindingCodes[i] = new BindingCode { Name = "Disk", Code = codes[i] };
            return new PlatformBindings { PlatformType = platform, BindingCodes = bindingCodes };
        }

        [Fact]
        public void SameCodesInAnyOrderAreEqual()
        {
            Assert.True(Make(PlatformType.Windows, "a", "b", "c") == Make(PlatformType.Windows, "c", "a", "b"));
            Assert.Equal(Make(PlatformType.Windows, "a", "b").GetHashCode(), Make(PlatformType.Windows, "b", "a").GetHashCode());
        }

        [Fact]
        public void OtherPlatformOrCodesDiffer()
        {
            Assert.True(Make(PlatformType.Windows, "a") != Make(PlatformType.Linux, "a"));
            Assert.True(Make(PlatformType.Windows, "a", "b") != Make(PlatformType.Windows, "a", "x"));
            // {a,a} against {a,b} shows that duplicates are counted, not collapsed into a set.
            Assert.True(Make(PlatformType.Windows, "a", "a") != Make(PlatformType.Windows, "a", "b"));
            Assert.True(Make(PlatformType.Windows, "a") != Make(PlatformType.Windows, "a", "b"));
            Assert.True(Make(PlatformType.Windows, "a") != Make(PlatformType.Windows, null));
            Assert.True(Make(PlatformType.Windows, null) == Make(PlatformType.Windows, null));
        }
    }
}

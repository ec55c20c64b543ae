/*
 * Checks PopupCounter's counter for each key, kept in the current user's registry under SubKey.
 * The value name is the full SubKey path plus the braced Guid, and the stored value is the count's
 * decimal text in Encoding.Default, then base64. Each test uses a fresh Guid so counts don't mix.
 */
using System;
using System.Text;
using Microsoft.Win32;
using Xunit;

namespace WeldaLio.Tests
{
    public class PopupCounterTests
    {
        private const string SubKey = "Software\\PriraDex\\PopupWindow";

        private static string ValueName(Guid key)
        {
            return SubKey + "\\" + key.ToString("B");
        }

        [Fact]
        public void CountIsKeptPerWindow()
        {
            Guid key = Guid.NewGuid();
            Assert.True(PopupCounter.IncreaseKeyDownCount(key));
            Assert.True(PopupCounter.IncreaseKeyDownCount(key));

            using (RegistryKey stored = Registry.CurrentUser.OpenSubKey(SubKey))
            {
                string value = (string)stored.GetValue(ValueName(key));
                Assert.Equal("2", Encoding.Default.GetString(Convert.FromBase64String(value)));
            }
        }

        [Fact]
        public void NewWindowShowsThenEveryPeriodthRun()
        {
            Guid key = Guid.NewGuid();
            // With period 3, a new key shows at once, stays hidden after one and after two
            // increases, and shows again after the third.
            Assert.True(PopupCounter.ShouldShowWindow(key, 3));
            PopupCounter.IncreaseKeyDownCount(key);
            Assert.False(PopupCounter.ShouldShowWindow(key, 3));
            PopupCounter.IncreaseKeyDownCount(key);
            Assert.False(PopupCounter.ShouldShowWindow(key, 3));
            PopupCounter.IncreaseKeyDownCount(key);
            Assert.True(PopupCounter.ShouldShowWindow(key, 3));
        }

        [Fact]
        public void StoredValueThatIsNotANumberStartsAgain()
        {
            Guid key = Guid.NewGuid();
            using (RegistryKey stored = Registry.CurrentUser.CreateSubKey(SubKey))
            {
                // Stores "x" in the expected encoding, so only the non-numeric content is under
                // test.
                stored.SetValue(ValueName(key), Convert.ToBase64String(Encoding.Default.GetBytes("x")));
            }
            // Expected to start again from zero: the popup shows now and is hidden at period 2
            // after one increase.
            Assert.True(PopupCounter.ShouldShowWindow(key, 2));
            PopupCounter.IncreaseKeyDownCount(key);
            Assert.False(PopupCounter.ShouldShowWindow(key, 2));
        }
    }
}

using Xunit;

namespace X100.Tests.Common
{
    using Common = global::X100.Common;

    public class KeyTests
    {
        private readonly Common common = new Common();

        // The hotkey panel's stored usages (Alt+F4, Win+D, Ctrl+C/V/X/Z/Y/N, Tab, Space, Ctrl+'='/'-'/'0'),
        // the keys the macro recorder maps, and the modifiers.
        [Theory]
        [InlineData(115, 61)]   // F4
        [InlineData(32, 44)]    // Space
        [InlineData(88, 27)]    // X
        [InlineData(78, 17)]    // N
        [InlineData(68, 7)]     // D
        [InlineData(9, 43)]     // Tab
        [InlineData(67, 6)]     // C
        [InlineData(86, 25)]    // V
        [InlineData(90, 29)]    // Z
        [InlineData(89, 28)]    // Y
        [InlineData(187, 46)]   // =
        [InlineData(189, 45)]   // -
        [InlineData(48, 39)]    // 0
        [InlineData(13, 40)]    // Enter
        [InlineData(108, 88)]   // keypad Enter as the recorder stores it
        [InlineData(37, 80)]    // Left
        [InlineData(96, 98)]    // keypad 0
        [InlineData(162, 224)]  // left Ctrl
        [InlineData(92, 231)]   // right Win
        public void KeyMapsToUsageAndBack(int vk, int usage)
        {
            Assert.Equal(usage, common.mapkey((byte)vk, 0));
            Assert.Equal(vk, common.Dekey(usage));
        }

        [Fact]
        public void ExtendedEnterIsKeypadEnter_UnknownKeyIsZero()
        {
            Assert.Equal(0x58, common.mapkey(13, 1));
            Assert.Equal(0, common.mapkey(255, 0));
            Assert.Equal(0, common.Dekey(0xFF));
        }
    }
}

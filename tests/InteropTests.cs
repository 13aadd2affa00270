namespace LCD数字
{
    using Xunit;

    public class InteropTests
    {
        [Fact]
        public void OptionsCarryTheControlsNumbers()
        {
            Assert.Equal(2, (int) LCDPicModeOptions.Tiled);
            Assert.Equal(6, (int) LCDThemeOptions.f);
            Assert.Equal(1, (int) SegmentFillStyleOptions.Solid);
            Assert.Equal(2, (int) SegmentStyleOptions.Rectangular);
            Assert.Equal(1, (int) SeparatorOptions.Period);
        }
    }
}

/*
 * Checks the option enums' numbers and the event provider's lifecycle: built from an LCDControl it
 * keeps a connection point in its private m_ConnectionPoint field, Dispose clears it, and a plain
 * object as argument fails.
 */
namespace LCD数字
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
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

        [Fact]
        public void EventProviderHoldsTheControlsConnectionPointUntilDisposed()
        {
            Type providerType = typeof(__LCD_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            FieldInfo point = providerType.GetField("m_ConnectionPoint", BindingFlags.NonPublic | BindingFlags.Instance);
            LCDControl control = new LCDControl();
            object provider = Activator.CreateInstance(providerType, control);
            Assert.IsAssignableFrom<__LCD_Event>(provider);
            // The stub's FindConnectionPoint hands back the control itself, so the stored point is
            // that same instance.
            Assert.Same(control, point.GetValue(provider));
            ((IDisposable) provider).Dispose();
            Assert.Null(point.GetValue(provider));
            // Activator wraps a constructor's exception in TargetInvocationException, so the cast
            // failure on a plain object shows up as the inner exception.
            Exception error = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(providerType, new object()));
            Assert.IsType<InvalidCastException>(error.InnerException);
        }
    }
}

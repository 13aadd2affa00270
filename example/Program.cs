/*
 * Prints two option values by name and number, then builds the event provider named by
 * __LCD_Event's attribute around an LCDControl, prints the source interface's name and GUID, and
 * disposes the provider.
 */
namespace LCD数字
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class Program
    {
        public static void Main()
        {
            SegmentStyleOptions style = SegmentStyleOptions.Rectangular;
            SeparatorOptions separator = SeparatorOptions.Period;
            Console.WriteLine(style + " = " + (int) style + ", " + separator + " = " + (int) separator);
            ComEventInterfaceAttribute events = typeof(__LCD_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            // Activator passes the control as the provider constructor's single argument.
            IDisposable provider = (IDisposable) Activator.CreateInstance(events.EventProvider, new LCDControl());
            Console.WriteLine(events.SourceInterface.Name + " " + events.SourceInterface.GUID);
            provider.Dispose();
        }
    }
}

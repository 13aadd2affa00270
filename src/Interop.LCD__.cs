namespace LCD数字
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Each option enum carries a fixed GUID attribute, giving it a stable identity when the type
    /// is exposed through COM.
    /// </summary>
    [Guid("B106988D-82DC-410D-98E8-269E8798F556")]
    public enum LCDPicModeOptions
    {
        Normal,
        Stretch,
        Tiled
    }

    [Guid("FD175ECD-0BCA-49E2-A846-A2333FC47E94")]
    public enum LCDThemeOptions
    {
        None,
        a,
        b,
        c,
        d,
        e,
        f
    }

    [Guid("5D62FE87-8E87-4761-961C-4A76327269B1")]
    public enum SegmentFillStyleOptions
    {
        Filament,
        Solid
    }

    [Guid("F26D7BEB-7B1F-42EF-A59A-1A7B7FB4ECFE")]
    public enum SegmentStyleOptions
    {
        Hexagonal,
        Trapezoidal,
        Rectangular
    }

    [Guid("319B3451-CF7D-4667-9C97-ECEE0809EB9B")]
    public enum SeparatorOptions
    {
        Comma,
        Period
    }

    [ComImport, Guid("3BFD5348-9856-4EF9-8EF8-6F227BF72790"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __LCD
    {
    }

    /// <summary>
    /// ComEventInterface ties this event interface to __LCD as its source interface and to
    /// __LCD_EventProvider as the class that implements it.
    /// </summary>
    [ComEventInterface(typeof(__LCD), typeof(__LCD_EventProvider))]
    public interface __LCD_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __LCD_SinkHelper : __LCD
    {
        /// <summary>
        /// Connection cookie that Finalize hands to Unadvise; it starts at zero.
        /// </summary>
        public int m_dwCookie;

        internal __LCD_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class __LCD_EventProvider : __LCD_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // Interface ID that the container uses to pick the matching connection point.
            Guid riid = new Guid(new byte[] { 
                0x48, 0x53, 0xfd, 0x3b, 0x56, 0x98, 0xf9, 0x4e, 0x8e, 0xf8, 0x6f, 0x22, 0x7b, 0xf7, 0x27, 0x90
             });
            // Needs m_ConnectionPointContainer already set, which is why the constructor assigns
            // it before calling Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public __LCD_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
            this.Init();
        }

        public void Dispose()
        {
            // Unadvises first, then suppresses finalization so the connection cleanup is not
            // repeated by the garbage collector.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void Finalize()
        {
            // The null check, together with clearing the field afterwards, makes a second call do
            // nothing; with an empty helper list the connection point is still dropped.
            if (this.m_ConnectionPoint != null)
            {
                foreach (__LCD_SinkHelper helper in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                this.m_ConnectionPoint = null;
            }
        }
    }
}

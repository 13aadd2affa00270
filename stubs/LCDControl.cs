// Stand-in for the LCD数字 ActiveX control, which COM cannot load here: it hands out its connection point for __LCD.
namespace LCD数字
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class LCDControl : IConnectionPointContainer, IConnectionPoint
    {
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(__LCD).GUID)
            {
                throw new COMException("CONNECT_E_NOCONNECTION", unchecked((int) 0x80040200));
            }
            ppCP = this;
        }

        /// <summary>
        /// Every connection-point method below throws in this stub, unlike a COM connection point,
        /// whose Advise registers the sink and returns a cookie.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void Advise(object pUnkSink, out int pdwCookie) => throw new NotImplementedException();
        public void Unadvise(int dwCookie) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}

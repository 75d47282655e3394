// Stand-in for the connection-point side of the component's objects (the component is not on
// this machine): one connection point, found by the IID of the object's source interface.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan.Stubs
{
    public abstract class ConnectionPointContainer : IConnectionPointContainer
    {
        private readonly Guid m_SourceInterface;

        protected ConnectionPointContainer(Type sourceInterface)
        {
            m_SourceInterface = sourceInterface.GUID;
        }

        public ConnectionPoint Point { get; } = new ConnectionPoint();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != m_SourceInterface)
            {
                throw new COMException("No connection point for " + riid, ConnectionPoint.CONNECT_E_NOCONNECTION);
            }
            ppCP = Point.GetObject();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}

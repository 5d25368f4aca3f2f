// Stand-in for the COM component's event source: one connection point for the event interface
// TSink, whose Raise calls every advised sink as the component does when it fires an event.
namespace WelraVan.Stubs {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class EventSource<TSink> : IConnectionPointContainer, IConnectionPoint {
        private readonly SortedDictionary<int, TSink> m_Sinks = new SortedDictionary<int, TSink>();
        private int m_LastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            ppCP = riid == typeof(TSink).GUID ? this : null;
        }
        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++this.m_LastCookie;
            this.m_Sinks.Add(pdwCookie, (TSink) pUnkSink);
        }
        public void Unadvise(int dwCookie) {
            this.m_Sinks.Remove(dwCookie);
        }
        public void Raise(Action<TSink> fire) {
            foreach ( TSink sink in new List<TSink>(this.m_Sinks.Values) ) {
                fire(sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            throw new NotImplementedException();
        }
        public void GetConnectionInterface(out Guid pIID) {
            throw new NotImplementedException();
        }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
            throw new NotImplementedException();
        }
        public void EnumConnections(out IEnumConnections ppEnum) {
            throw new NotImplementedException();
        }
    }
}

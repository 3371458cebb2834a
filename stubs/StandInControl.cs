// Stand-in for a hosted control of this library and for the runtime's binding of an event
// interface to its event provider. The native ActiveX controls and Windows COM are not on these
// machines: this class plays a control's connection points, calls the advised sinks by DispId
// as the control's IDispatch calls would, and hands out the event provider that the runtime
// binds to a control's _Event interface.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class StandInControl : IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();
        private readonly Dictionary<Type, object> providers = new Dictionary<Type, object>();

        /// <summary>One connection point per source interface, found by the interface's GUID.</summary>
        public StandInControl(params Type[] sourceInterfaces)
        {
            foreach (Type source in sourceInterfaces)
            {
                points[source.GUID] = new ConnectionPoint(this, source);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out ConnectionPoint point))
            {
                throw new COMException("This control has no connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Calls the member of the source interface that has this DispId on every sink advised now,
        /// and returns how many sinks it reached.
        /// </summary>
        public int Fire(Type sourceInterface, int dispId, params object[] args)
        {
            MethodInfo member = sourceInterface.GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>().Value == dispId);
            object[] sinks = points[sourceInterface.GUID].Sinks.Values.ToArray();
            foreach (object sink in sinks)
            {
                member.Invoke(sink, args);
            }
            return sinks.Length;
        }

        /// <summary>
        /// The event provider that T's ComEventInterfaceAttribute names, created once for this
        /// control as the runtime does for a COM object, and the same one on every later call.
        /// </summary>
        public T Events<T>()
        {
            if (!providers.TryGetValue(typeof(T), out object provider))
            {
                Type providerType = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                provider = Activator.CreateInstance(providerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                providers[typeof(T)] = provider;
            }
            return (T)provider;
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private readonly StandInControl control;
            private readonly Type source;
            private int lastCookie;

            internal readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

            internal ConnectionPoint(StandInControl control, Type source)
            {
                this.control = control;
                this.source = source;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                if (!source.IsInstanceOfType(pUnkSink))
                {
                    throw new COMException("The sink does not implement " + source.Name, CONNECT_E_CANNOTCONNECT);
                }
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                Sinks.Remove(dwCookie);
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = source.GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = control;
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}

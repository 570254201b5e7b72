// Stand-in for one of the engine's COM objects (EnginePxClass, AudioTaskPxClass, ...) in its
// event-source part only, for machines that have neither COM nor the native engine. It plays the
// object's connection points, the COM runtime's creation of the event provider behind
// `+=`, and the engine's calls to the advised sinks. It does not burn, scan or list drives, and
// the methods that call into the engine (IEnginePx.Start, IDataDiscTaskPx.RecordDisc, ...) are
// not stood in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RCEngineLib.Stubs
{
    public sealed class EngineComObject : IConnectionPointContainer
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();
        readonly Dictionary<Type, object> providers = new Dictionary<Type, object>();

        /// <summary>One connection point for each event interface the coclass names in [ComSourceInterfaces].</summary>
        public EngineComObject(Type coclass)
        {
            string names = coclass.GetCustomAttribute<ComSourceInterfacesAttribute>()?.Value ?? "";
            foreach (string name in names.Split('\0', StringSplitOptions.RemoveEmptyEntries))
            {
                Type source = coclass.Assembly.GetType(name, throwOnError: true);
                points[source.GUID] = new ConnectionPoint(this, source);
            }
        }

        /// <summary>The runtime's part: the provider named by T's [ComEventInterface], made once per object and interface with this object as its container.</summary>
        public T Events<T>() where T : class
        {
            if (!providers.TryGetValue(typeof(T), out object provider))
            {
                Type type = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                provider = Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                providers[typeof(T)] = provider;
            }
            return (T)provider;
        }

        /// <summary>The engine's part: calls every sink advised on TSource's point, in the order they were advised.</summary>
        public void Raise<TSource>(Action<TSource> call)
        {
            foreach (object sink in points[typeof(TSource).GUID].Sinks())
                call((TSource)sink);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out ConnectionPoint point))
                throw new COMException("The object does not source this event interface.", CONNECT_E_NOCONNECTION);
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        sealed class ConnectionPoint : IConnectionPoint
        {
            readonly EngineComObject container;
            readonly Type source;
            readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
            int lastCookie;

            public ConnectionPoint(EngineComObject container, Type source)
            {
                this.container = container;
                this.source = source;
            }

            public object[] Sinks() => sinks.Values.ToArray();

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                if (!source.IsInstanceOfType(pUnkSink))
                    throw new COMException("The sink does not implement " + source.Name + ".", CONNECT_E_CANNOTCONNECT);
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!sinks.Remove(dwCookie))
                    throw new COMException("No sink is advised with this cookie.", CONNECT_E_NOCONNECTION);
            }

            public void GetConnectionInterface(out Guid pIID) => pIID = source.GUID;

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = container;

            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        }
    }
}

// Stand-in for a Windows COM component that raises events through connection points, and for
// the runtime's part in creating an event provider over it. There is no COM here: each connection
// point is a native COM object built by hand (a vtable of IConnectionPoint's slots in unmanaged
// memory), so that the providers can release it with Marshal.ReleaseComObject.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public class ComComponent : IConnectionPointContainer
    {
        const int E_NOTIMPL = unchecked((int)0x80004001);
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        public ComComponent(params Type[] sourceInterfaces)
        {
            foreach (var type in sourceInterfaces)
            {
                points.Add(type.GUID, new ConnectionPoint(type.GUID));
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ConnectionPoint point;
            if (!points.TryGetValue(riid, out point))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(point.Pointer);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Raises an event: calls the method with that DispId on every sink advised at the source
        /// interface's connection point. Ref arguments come back changed in args.
        /// </summary>
        public int Raise(Type sourceInterface, int dispId, params object[] args)
        {
            var point = points[sourceInterface.GUID];
            var sinks = point.Sinks.Values.ToList();
            foreach (var sink in sinks)
            {
                var events = sink.GetType().GetInterfaces().First(i => i.GUID == point.Guid);
                var method = events.GetMethods().First(m => m.GetCustomAttribute<DispIdAttribute>().Value == dispId);
                method.Invoke(sink, args);
            }
            return sinks.Count;
        }

        /// <summary>
        /// Creates the provider that T's ComEventInterface attribute names over this component.
        /// </summary>
        public T Events<T>()
        {
            var provider = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (T)Activator.CreateInstance(provider, new object[] { this });
        }

        public int Connections(Type sourceInterface)
        {
            return points[sourceInterface.GUID].Sinks.Count;
        }

        public int References(Type sourceInterface)
        {
            return points[sourceInterface.GUID].References;
        }

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int QueryInterfaceSlot(IntPtr self, ref Guid riid, out IntPtr ppv);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int CountSlot(IntPtr self);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int AdviseSlot(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int UnadviseSlot(IntPtr self, int dwCookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int NotImplementedSlot(IntPtr self, IntPtr arg);

        /// <summary>
        /// A native COM object: a pointer to the shared vtable, then a weak handle to this object.
        /// The vtable's delegates are static, so they outlive every runtime wrapper over it.
        /// </summary>
        sealed class ConnectionPoint
        {
            static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
            static readonly NotImplementedSlot NotImplemented = (self, arg) => E_NOTIMPL;
            static readonly Delegate[] Slots =
            {
                new QueryInterfaceSlot(QueryInterface),
                new CountSlot(self => Count(self, 1)),
                new CountSlot(self => Count(self, -1)),
                NotImplemented,
                NotImplemented,
                new AdviseSlot(Advise),
                new UnadviseSlot(Unadvise),
                NotImplemented,
            };
            static readonly IntPtr Vtable = Marshal.AllocHGlobal(IntPtr.Size * Slots.Length);

            static ConnectionPoint()
            {
                for (int i = 0; i < Slots.Length; i++)
                {
                    Marshal.WriteIntPtr(Vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(Slots[i]));
                }
            }

            public readonly Guid Guid;
            public readonly IntPtr Pointer = Marshal.AllocHGlobal(IntPtr.Size * 2);
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            public int References = 1;
            int lastCookie;

            public ConnectionPoint(Guid guid)
            {
                Guid = guid;
                Marshal.WriteIntPtr(Pointer, Vtable);
                Marshal.WriteIntPtr(Pointer, IntPtr.Size, GCHandle.ToIntPtr(GCHandle.Alloc(this, GCHandleType.Weak)));
            }

            static ConnectionPoint From(IntPtr self)
            {
                return (ConnectionPoint)GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
            }

            /// <summary>
            /// AddRef and Release. A wrapper finalized after this object was collected counts on
            /// nothing.
            /// </summary>
            static int Count(IntPtr self, int change)
            {
                var point = From(self);
                return point == null ? 0 : point.References += change;
            }

            static int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppv)
            {
                if (riid == IID_IUnknown || riid == typeof(IConnectionPoint).GUID)
                {
                    ppv = self;
                    Count(self, 1);
                    return 0;
                }
                ppv = IntPtr.Zero;
                return E_NOINTERFACE;
            }

            static int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie)
            {
                var point = From(self);
                pdwCookie = ++point.lastCookie;
                point.Sinks.Add(pdwCookie, Marshal.GetObjectForIUnknown(pUnkSink));
                return 0;
            }

            static int Unadvise(IntPtr self, int dwCookie)
            {
                return From(self).Sinks.Remove(dwCookie) ? 0 : CONNECT_E_NOCONNECTION;
            }
        }
    }
}

// Stand-in for the component's connection point (the component is not on this machine).
// It is a real COM object, built from a vtable of delegates, because the event providers release
// it with Marshal.ReleaseComObject, which takes only COM objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace WelraVan.Stubs
{
    /// <summary>
    /// Keeps the advised sinks by cookie; Unadvise drops one. Sinks gives the advised ones in
    /// the order they were advised, for raising an event on each.
    /// </summary>
    public sealed class ConnectionPoint
    {
        private const int S_OK = 0;
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        private static readonly Guid IID_IConnectionPoint = typeof(System.Runtime.InteropServices.ComTypes.IConnectionPoint).GUID;

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid riid, out IntPtr ppv);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int CountMethod(IntPtr self);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int AdviseMethod(IntPtr self, IntPtr pUnkSink, out int pdwCookie);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int UnadviseMethod(IntPtr self, int dwCookie);

        /// <summary>
        /// GetConnectionInterface, GetConnectionPointContainer and EnumConnections, which nothing
        /// here calls.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int NotImplementedMethod(IntPtr self, IntPtr result);

        private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
        private readonly Delegate[] m_Methods;
        private readonly IntPtr m_Object;
        private int m_NextCookie = 1;

        /// <summary>
        /// Holds this point, and so the delegates behind its vtable, while COM references to it
        /// are out, as a COM object lives until its last Release.
        /// </summary>
        private GCHandle m_Root;

        public ConnectionPoint()
        {
            NotImplementedMethod notImplemented = (self, result) => E_NOTIMPL;
            m_Methods = new Delegate[]
            {
                (QueryInterfaceMethod)QueryInterface,
                (CountMethod)AddRef,
                (CountMethod)Release,
                notImplemented,
                notImplemented,
                (AdviseMethod)Advise,
                (UnadviseMethod)Unadvise,
                notImplemented
            };
            // Never freed: the runtime may still release the object while the process ends.
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * m_Methods.Length);
            for (int i = 0; i < m_Methods.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(m_Methods[i]));
            }
            m_Object = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(m_Object, vtable);
        }

        /// <summary>
        /// References held on the COM object: what AddRef gave less what Release took back.
        /// </summary>
        public int References { get; private set; }

        public object[] Sinks
        {
            get { lock (m_Sinks) { return m_Sinks.Values.ToArray(); } }
        }

        /// <summary>
        /// The COM object, as a runtime callable wrapper, the way FindConnectionPoint hands it out.
        /// </summary>
        public System.Runtime.InteropServices.ComTypes.IConnectionPoint GetObject()
        {
            return (System.Runtime.InteropServices.ComTypes.IConnectionPoint)Marshal.GetObjectForIUnknown(m_Object);
        }

        private int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppv)
        {
            if (riid == IID_IUnknown || riid == IID_IConnectionPoint)
            {
                ppv = self;
                AddRef(self);
                return S_OK;
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        private int AddRef(IntPtr self)
        {
            lock (m_Sinks)
            {
                if (References++ == 0)
                {
                    m_Root = GCHandle.Alloc(this);
                }
                return References;
            }
        }

        private int Release(IntPtr self)
        {
            lock (m_Sinks)
            {
                if (--References == 0)
                {
                    m_Root.Free();
                }
                return References;
            }
        }

        private int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie)
        {
            lock (m_Sinks)
            {
                pdwCookie = m_NextCookie++;
                m_Sinks.Add(pdwCookie, Marshal.GetObjectForIUnknown(pUnkSink));
            }
            return S_OK;
        }

        private int Unadvise(IntPtr self, int dwCookie)
        {
            lock (m_Sinks)
            {
                return m_Sinks.Remove(dwCookie) ? S_OK : CONNECT_E_NOCONNECTION;
            }
        }
    }
}

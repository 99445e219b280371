/*
 * Holds the native session address that vpn_session passes to the permission request, heartbeat,
 * disconnect and delete calls. Those calls send IntPtr.Zero when given a null wrapper. Wrappers
 * come from an IntPtr, which is borrowed, or from an __Internal value, which is copied into
 * unmanaged memory, owned and registered in NativeToManagedMap.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Opaque object that contains the information about a connection attempt to a server.</para>
    /// </summary>
    public unsafe partial class XcVpnSession
    {
        public System.IntPtr __Instance
        {
            get;
            protected set;
        }

        /// <summary>
        /// True only for wrappers built from an __Internal copy; the pointer constructor never sets
        /// it, so borrowed addresses stay false.
        /// </summary>
        protected bool __ownsNativeInstance;

        internal static XcVpnSession __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcVpnSession(native.ToPointer(), skipVTables);
        }

        internal static XcVpnSession __CreateInstance(XcVpnSession.__Internal native, bool skipVTables = false)
        {
            return new XcVpnSession(native, skipVTables);
        }

        private static void* __CopyValue(XcVpnSession.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(XcVpnSession.__Internal));
            *((XcVpnSession.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private XcVpnSession(XcVpnSession.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected XcVpnSession(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcVpnSession>
            NativeToManagedMap =
                new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcVpnSession>();
    }
}

/*
 * Wraps the native server list returned by XcVpnRootCopyServerList and read through server_list.
 * The object holds the list's address and, for the struct-built path, also owns an unmanaged copy
 * and appears in NativeToManagedMap. The copy getter consults that map before creating a wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// Opaque object that contains a list of servers.
    /// </summary>
    /// <remarks>
    /// Can be obtained from the XCVpnRoot.
    /// You can copy an item at a specific index in the list.
    /// </remarks>
    public unsafe partial class XcServerList
    {
        public System.IntPtr __Instance
        {
            get;
            protected set;
        }

        protected bool __ownsNativeInstance;

        internal static XcServerList __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            // ToPointer hands the raw address to the protected constructor. No copy is made and
            // the address is not added to the map, so a later lookup of the same address builds
            // another wrapper.
            return new XcServerList(native.ToPointer(), skipVTables);
        }

        internal static XcServerList __CreateInstance(XcServerList.__Internal native, bool skipVTables = false)
        {
            return new XcServerList(native, skipVTables);
        }

        private static void* __CopyValue(XcServerList.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(XcServerList.__Internal));
            *((XcServerList.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private XcServerList(XcServerList.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected XcServerList(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcServerList>
            NativeToManagedMap =
                new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcServerList>();
    }
}

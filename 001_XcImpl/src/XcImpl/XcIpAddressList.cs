using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Opaque object that contains a list of strings, each a representation of an IP address.</para>
    /// </summary>
    /// <remarks>
    /// <para>Obtained when querying the information in a XCServer.</para>
    /// <para>You can copy an item at a specific index in the list.</para>
    /// </remarks>
    public unsafe partial class XcIpAddressList
    {
        public System.IntPtr __Instance
        {
            get;
            protected set;
        }

        protected bool __ownsNativeInstance;

        internal static XcIpAddressList __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcIpAddressList(native.ToPointer(), skipVTables);
        }

        internal static XcIpAddressList __CreateInstance(XcIpAddressList.__Internal native, bool skipVTables = false)
        {
            return new XcIpAddressList(native, skipVTables);
        }

        private static void* __CopyValue(XcIpAddressList.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(XcIpAddressList.__Internal));
            *((XcIpAddressList.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private XcIpAddressList(XcIpAddressList.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected XcIpAddressList(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcIpAddressList>
            NativeToManagedMap =
                new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcIpAddressList>();
    }
}

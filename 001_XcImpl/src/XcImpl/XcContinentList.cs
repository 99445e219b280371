/*
 * Holds the address of a native continent list for the getters in continent_list and vpn_root. An
 * object made from an IntPtr only borrows that address and is never put into NativeToManagedMap.
 * One made from an __Internal value gets its own unmanaged copy, is flagged as owner and is
 * registered under the copy's address. XcVpnRootCopyContinentList checks that map before building
 * a new wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Opaque object that contains a list of continents.</para>
    /// </summary>
    /// <remarks>
    /// <para>Can be obtained from the XcVpnRoot.</para>
    /// <para>You can copy an item at a specific index in the list.</para>
    /// </remarks>
    public unsafe partial class XcContinentList
    {
        public System.IntPtr __Instance
        {
            get;
            protected set;
        }

        protected bool __ownsNativeInstance;

        internal static XcContinentList __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcContinentList(native.ToPointer(), skipVTables);
        }

        internal static XcContinentList __CreateInstance(XcContinentList.__Internal native, bool skipVTables = false)
        {
            return new XcContinentList(native, skipVTables);
        }

        private static void* __CopyValue(XcContinentList.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(XcContinentList.__Internal));
            *((XcContinentList.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private XcContinentList(XcContinentList.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected XcContinentList(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at IntPtr.Zero; the getters then pass zero to the
            // native functions, exactly as they do for a null wrapper.
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcContinentList>
            NativeToManagedMap =
                new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcContinentList>();
    }
}

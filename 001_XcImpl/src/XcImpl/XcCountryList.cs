/*
 * Managed handle for a native country list, returned by XcContinentCopyCountryList and
 * XcVpnRootCopyRecommendedList. Those callers take an address and reuse the wrapper already
 * registered for it in NativeToManagedMap. Otherwise they wrap it through the IntPtr factory,
 * which does not register it. Only the __Internal path allocates unmanaged memory, copies the
 * struct into it and records ownership.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Opaque structure containing a list of countries.</para>
    /// </summary>
    /// <remarks>
    /// <para>You can copy an item at a specific index in the list.</para>
    /// </remarks>
    public unsafe partial class XcCountryList
    {
        public System.IntPtr __Instance
        {
            get;
            protected set;
        }

        protected bool __ownsNativeInstance;

        internal static XcCountryList __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcCountryList(native.ToPointer(), skipVTables);
        }

        internal static XcCountryList __CreateInstance(XcCountryList.__Internal native, bool skipVTables = false)
        {
            return new XcCountryList(native, skipVTables);
        }

        private static void* __CopyValue(XcCountryList.__Internal native)
        {
            // Allocates exactly sizeof(__Internal) bytes and copies the struct into it bit for
            // bit, giving the wrapper an address that outlives the caller's value.
            var ret = Marshal.AllocHGlobal(sizeof(XcCountryList.__Internal));
            *((XcCountryList.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private XcCountryList(XcCountryList.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected XcCountryList(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcCountryList>
            NativeToManagedMap =
                new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcCountryList>();
    }
}

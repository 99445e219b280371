using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Getters and release functions for the XCContinentList object.</para>
    /// </summary>
    public unsafe class continent_list
    {
        /// <param name="continent_list">Can be null.</param>
        public static ulong XcContinentListGetCount(XcImpl.XcContinentList continent_list)
        {
            var __arg0 = ReferenceEquals(continent_list, null)
                ? global::System.IntPtr.Zero
                : continent_list.__Instance;
            var __ret = __Internal.XcContinentListGetCount(__arg0);
            return __ret;
        }

        /// <param name="continent_list">Can be null.</param>
        /// <param name="index">Zero based.</param>
        /// <remarks>
        /// <para>Returns NULL if the provided continent list was NULL, or the provided index is out of range.</para>
        /// </remarks>
        public static XcImpl.XcContinent XcContinentListCopyItemAtIndex(XcImpl.XcContinentList continent_list,
            ulong index)
        {
            var __arg0 = ReferenceEquals(continent_list, null)
                ? global::System.IntPtr.Zero
                : continent_list.__Instance;
            var __ret = __Internal.XcContinentListCopyItemAtIndex(__arg0, index);
            XcImpl.XcContinent __result0;
            if (__ret == IntPtr.Zero) __result0 = null;
            else if (XcImpl.XcContinent.NativeToManagedMap.ContainsKey(__ret))
                __result0 = (XcImpl.XcContinent) XcImpl.XcContinent.NativeToManagedMap[__ret];
            else __result0 = XcImpl.XcContinent.__CreateInstance(__ret);
            return __result0;
        }

        /// <param name="continent_list">Can be null.</param>
        /// <remarks>
        /// <para>Releases the provided object.</para>
        /// </remarks>
        public static void XcContinentListDelete(XcImpl.XcContinentList continent_list)
        {
            var __arg0 = ReferenceEquals(continent_list, null)
                ? global::System.IntPtr.Zero
                : continent_list.__Instance;
            __Internal.XcContinentListDelete(__arg0);
        }

        public struct __Internal
        {
            /// <param name="continent_list">Can be null.</param>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_continent_list_get_count")]
            internal static extern ulong XcContinentListGetCount(global::System.IntPtr continent_list);

            /// <param name="continent_list">Can be null.</param>
            /// <param name="index">Zero based.</param>
            /// <remarks>
            /// <para>Returns NULL if the provided continent list was NULL, or the provided index is out of range.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_continent_list_copy_item_at_index")]
            internal static extern global::System.IntPtr XcContinentListCopyItemAtIndex(
                global::System.IntPtr continent_list, ulong index);

            /// <param name="continent_list">Can be null.</param>
            /// <remarks>
            /// <para>Releases the provided object.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_continent_list_delete")]
            internal static extern void XcContinentListDelete(global::System.IntPtr continent_list);
        }
    }
}

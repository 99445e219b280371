using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Getters for the XCCountryList object.</para>
    /// </summary>
    public unsafe class country_list
    {
        /// <param name="country_list">Can be null.</param>
        public static ulong XcCountryListGetCount(XcImpl.XcCountryList country_list)
        {
            var __arg0 = ReferenceEquals(country_list, null) ? global::System.IntPtr.Zero : country_list.__Instance;
            var __ret = __Internal.XcCountryListGetCount(__arg0);
            return __ret;
        }

        /// <param name="country_list">Can be null.</param>
        /// <param name="index">Zero based.</param>
        /// <remarks>
        /// <para>Returns NULL if the provided country list was null, or the index is out of range.</para>
        /// </remarks>
        public static XcImpl.XcCountry XcCountryListCopyItemAtIndex(XcImpl.XcCountryList country_list, ulong index)
        {
            var __arg0 = ReferenceEquals(country_list, null) ? global::System.IntPtr.Zero : country_list.__Instance;
            var __ret = __Internal.XcCountryListCopyItemAtIndex(__arg0, index);
            XcImpl.XcCountry __result0;
            if (__ret == IntPtr.Zero) __result0 = null;
            else if (XcImpl.XcCountry.NativeToManagedMap.ContainsKey(__ret))
                __result0 = (XcImpl.XcCountry) XcImpl.XcCountry.NativeToManagedMap[__ret];
            else __result0 = XcImpl.XcCountry.__CreateInstance(__ret);
            return __result0;
        }

        /// <param name="country_list">Can be null.</param>
        /// <remarks>
        /// <para>Finish using a country_list object.</para>
        /// </remarks>
        public static void XcCountryListDelete(XcImpl.XcCountryList country_list)
        {
            var __arg0 = ReferenceEquals(country_list, null) ? global::System.IntPtr.Zero : country_list.__Instance;
            __Internal.XcCountryListDelete(__arg0);
        }

        public struct __Internal
        {
            /// <param name="country_list">Can be null.</param>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_country_list_get_count")]
            internal static extern ulong XcCountryListGetCount(global::System.IntPtr country_list);

            /// <param name="country_list">Can be null.</param>
            /// <param name="index">Zero based.</param>
            /// <remarks>
            /// <para>Returns NULL if the provided country list was null, or the index is out of range.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_country_list_copy_item_at_index")]
            internal static extern global::System.IntPtr XcCountryListCopyItemAtIndex(global::System.IntPtr country_list,
                ulong index);

            /// <param name="country_list">Can be null.</param>
            /// <remarks>
            /// <para>Finish using a country_list object.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_country_list_delete")]
            internal static extern void XcCountryListDelete(global::System.IntPtr country_list);
        }
    }
}

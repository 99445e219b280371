using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Getters and release functions for the XCContinent object.</para>
    /// </summary>
    public unsafe class continent
    {
        /// <returns>A NULL terminated UTF-8 string.</returns>
        /// <param name="continent">Can be null.</param>
        public static unsafe string XcContinentGetId(XcImpl.XcContinent continent)
        {
            var __arg0 = ReferenceEquals(continent, null) ? global::System.IntPtr.Zero : continent.__Instance;
            var __ret = __Internal.XcContinentGetId(__arg0);
            var __ret_0 = __ret == IntPtr.Zero ? null : Marshal.PtrToStringUTF8(__ret);
            return __ret_0;
        }

        /// <returns>A NULL terminated UTF-8 string.</returns>
        /// <param name="continent">Can be null.</param>
        public static unsafe string XcContinentGetName(XcImpl.XcContinent continent)
        {
            var __arg0 = ReferenceEquals(continent, null) ? global::System.IntPtr.Zero : continent.__Instance;
            var __ret = __Internal.XcContinentGetName(__arg0);
            var __ret_0 = __ret == IntPtr.Zero ? null : Marshal.PtrToStringUTF8(__ret);
            return __ret_0;
        }

        /// <returns>NULL if 'continent' was null.</returns>
        /// <param name="continent">Can be null.</param>
        public static XcImpl.XcCountryList XcContinentCopyCountryList(XcImpl.XcContinent continent)
        {
            var __arg0 = ReferenceEquals(continent, null) ? global::System.IntPtr.Zero : continent.__Instance;
            var __ret = __Internal.XcContinentCopyCountryList(__arg0);
            XcImpl.XcCountryList __result0;
            if (__ret == IntPtr.Zero) __result0 = null;
            else if (XcImpl.XcCountryList.NativeToManagedMap.ContainsKey(__ret))
                __result0 = (XcImpl.XcCountryList) XcImpl.XcCountryList.NativeToManagedMap[__ret];
            else __result0 = XcImpl.XcCountryList.__CreateInstance(__ret);
            return __result0;
        }

        /// <param name="continent">Can be null.</param>
        /// <remarks>
        /// <para>Finish using a continent object.</para>
        /// </remarks>
        public static void XcContinentDelete(XcImpl.XcContinent continent)
        {
            var __arg0 = ReferenceEquals(continent, null) ? global::System.IntPtr.Zero : continent.__Instance;
            __Internal.XcContinentDelete(__arg0);
        }

        public struct __Internal
        {
            /// <returns>A NULL terminated UTF-8 string.</returns>
            /// <param name="continent">Can be null.</param>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_continent_get_id")]
            internal static extern global::System.IntPtr XcContinentGetId(global::System.IntPtr continent);

            /// <returns>A NULL terminated UTF-8 string.</returns>
            /// <param name="continent">Can be null.</param>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_continent_get_name")]
            internal static extern global::System.IntPtr XcContinentGetName(global::System.IntPtr continent);

            /// <returns>NULL if 'continent' was null.</returns>
            /// <param name="continent">Can be null.</param>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_continent_copy_country_list")]
            internal static extern global::System.IntPtr XcContinentCopyCountryList(global::System.IntPtr continent);

            /// <param name="continent">Can be null.</param>
            /// <remarks>
            /// <para>Finish using a continent object.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_continent_delete")]
            internal static extern void XcContinentDelete(global::System.IntPtr continent);
        }
    }
}

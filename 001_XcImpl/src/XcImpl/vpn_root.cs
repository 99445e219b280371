using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Getters and release functions for the XCVpnRoot object.</para>
    /// </summary>
    public unsafe class vpn_root
    {
        /// <remarks>
        /// <para>The programmer must release all objects created via Copy using the corresponding Delete function.</para>
        /// </remarks>
        public static XcImpl.XcContinentList XcVpnRootCopyContinentList(XcImpl.XcVpnRoot root)
        {
            var __arg0 = ReferenceEquals(root, null) ? global::System.IntPtr.Zero : root.__Instance;
            var __ret = __Internal.XcVpnRootCopyContinentList(__arg0);
            XcImpl.XcContinentList __result0;
            if (__ret == IntPtr.Zero) __result0 = null;
            else if (XcImpl.XcContinentList.NativeToManagedMap.ContainsKey(__ret))
                __result0 = (XcImpl.XcContinentList) XcImpl.XcContinentList.NativeToManagedMap[__ret];
            else __result0 = XcImpl.XcContinentList.__CreateInstance(__ret);
            return __result0;
        }

        /// <remarks>
        /// <para>The programmer must release all objects created via Copy using the corresponding Delete function.</para>
        /// </remarks>
        public static XcImpl.XcCountryList XcVpnRootCopyRecommendedList(XcImpl.XcVpnRoot root)
        {
            var __arg0 = ReferenceEquals(root, null) ? global::System.IntPtr.Zero : root.__Instance;
            var __ret = __Internal.XcVpnRootCopyRecommendedList(__arg0);
            XcImpl.XcCountryList __result0;
            if (__ret == IntPtr.Zero) __result0 = null;
            else if (XcImpl.XcCountryList.NativeToManagedMap.ContainsKey(__ret))
                __result0 = (XcImpl.XcCountryList) XcImpl.XcCountryList.NativeToManagedMap[__ret];
            else __result0 = XcImpl.XcCountryList.__CreateInstance(__ret);
            return __result0;
        }

        /// <remarks>
        /// <para>The programmer must release all objects created via Copy using the corresponding Delete function.</para>
        /// </remarks>
        public static XcImpl.XcServerList XcVpnRootCopyServerList(XcImpl.XcVpnRoot root)
        {
            var __arg0 = ReferenceEquals(root, null) ? global::System.IntPtr.Zero : root.__Instance;
            var __ret = __Internal.XcVpnRootCopyServerList(__arg0);
            XcImpl.XcServerList __result0;
            if (__ret == IntPtr.Zero) __result0 = null;
            else if (XcImpl.XcServerList.NativeToManagedMap.ContainsKey(__ret))
                __result0 = (XcImpl.XcServerList) XcImpl.XcServerList.NativeToManagedMap[__ret];
            else __result0 = XcImpl.XcServerList.__CreateInstance(__ret);
            return __result0;
        }

        /// <remarks>
        /// <para>Release the vpn root object and all child content.</para>
        /// </remarks>
        public static void XcVpnRootDelete(XcImpl.XcVpnRoot root)
        {
            var __arg0 = ReferenceEquals(root, null) ? global::System.IntPtr.Zero : root.__Instance;
            __Internal.XcVpnRootDelete(__arg0);
        }

        public struct __Internal
        {
            /// <remarks>
            /// <para>The programmer must release all objects created via Copy using the corresponding Delete function.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_vpn_root_copy_continent_list")]
            internal static extern global::System.IntPtr XcVpnRootCopyContinentList(global::System.IntPtr root);

            /// <remarks>
            /// <para>The programmer must release all objects created via Copy using the corresponding Delete function.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_vpn_root_copy_recommended_list")]
            internal static extern global::System.IntPtr XcVpnRootCopyRecommendedList(global::System.IntPtr root);

            /// <remarks>
            /// <para>The programmer must release all objects created via Copy using the corresponding Delete function.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_vpn_root_copy_server_list")]
            internal static extern global::System.IntPtr XcVpnRootCopyServerList(global::System.IntPtr root);

            /// <remarks>
            /// <para>Release the vpn root object and all child content.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_vpn_root_delete")]
            internal static extern void XcVpnRootDelete(global::System.IntPtr root);
        }
    }
}

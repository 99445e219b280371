using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Getters and release functions for the XCServer object.</para>
    /// </summary>
    public unsafe class server
    {
        /// <param name="server">Can be null.</param>
        public static uint XcServerGetLocationId(XcImpl.XcServer server)
        {
            var __arg0 = ReferenceEquals(server, null) ? global::System.IntPtr.Zero : server.__Instance;
            var __ret = __Internal.XcServerGetLocationId(__arg0);
            return __ret;
        }

        /// <param name="server">Can be null.</param>
        /// <remarks>
        /// <para>Gets a list object containing the server IP addresses.</para>
        /// <para>Returns NULL if the provided server value is NULL.</para>
        /// </remarks>
        public static XcImpl.XcIpAddressList XcServerCopyIpAddressList(XcImpl.XcServer server)
        {
            var __arg0 = ReferenceEquals(server, null) ? global::System.IntPtr.Zero : server.__Instance;
            var __ret = __Internal.XcServerCopyIpAddressList(__arg0);
            XcImpl.XcIpAddressList __result0;
            if (__ret == IntPtr.Zero) __result0 = null;
            else if (XcImpl.XcIpAddressList.NativeToManagedMap.ContainsKey(__ret))
                __result0 = (XcImpl.XcIpAddressList) XcImpl.XcIpAddressList.NativeToManagedMap[__ret];
            else __result0 = XcImpl.XcIpAddressList.__CreateInstance(__ret);
            return __result0;
        }

        /// <param name="server">Can be null.</param>
        /// <remarks>
        /// <para>Finish using the server.</para>
        /// </remarks>
        public static void XcServerDelete(XcImpl.XcServer server)
        {
            var __arg0 = ReferenceEquals(server, null) ? global::System.IntPtr.Zero : server.__Instance;
            __Internal.XcServerDelete(__arg0);
        }

        public struct __Internal
        {
            /// <param name="server">Can be null.</param>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_server_get_location_id")]
            internal static extern uint XcServerGetLocationId(global::System.IntPtr server);

            /// <param name="server">Can be null.</param>
            /// <remarks>
            /// <para>Gets a list object containing the server IP addresses.</para>
            /// <para>Returns NULL if the provided server value is NULL.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_server_copy_ip_address_list")]
            internal static extern global::System.IntPtr XcServerCopyIpAddressList(global::System.IntPtr server);

            /// <param name="server">Can be null.</param>
            /// <remarks>
            /// <para>Finish using the server.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_server_delete")]
            internal static extern void XcServerDelete(global::System.IntPtr server);
        }
    }
}

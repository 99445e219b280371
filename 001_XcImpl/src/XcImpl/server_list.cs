using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Getters and release function for the XCServerList object.</para>
    /// </summary>
    public unsafe class server_list
    {
        /// <param name="server_list">Can be null.</param>
        public static ulong XcServerListGetCount(XcImpl.XcServerList server_list)
        {
            var __arg0 = ReferenceEquals(server_list, null) ? global::System.IntPtr.Zero : server_list.__Instance;
            var __ret = __Internal.XcServerListGetCount(__arg0);
            return __ret;
        }

        /// <param name="server_list">Can be null.</param>
        /// <param name="index">Zero based.</param>
        /// <remarks>
        /// <para>Returns NULL if the provided server list was NULL, or the provided index is out of range.</para>
        /// </remarks>
        public static XcImpl.XcServer XcServerListCopyItemAtIndex(XcImpl.XcServerList server_list, ulong index)
        {
            var __arg0 = ReferenceEquals(server_list, null) ? global::System.IntPtr.Zero : server_list.__Instance;
            var __ret = __Internal.XcServerListCopyItemAtIndex(__arg0, index);
            XcImpl.XcServer __result0;
            if (__ret == IntPtr.Zero) __result0 = null;
            else if (XcImpl.XcServer.NativeToManagedMap.ContainsKey(__ret))
                __result0 = (XcImpl.XcServer) XcImpl.XcServer.NativeToManagedMap[__ret];
            else __result0 = XcImpl.XcServer.__CreateInstance(__ret);
            return __result0;
        }

        /// <param name="server_list">Can be null.</param>
        /// <remarks>
        /// <para>Finish using a server list object.</para>
        /// </remarks>
        public static void XcServerListDelete(XcImpl.XcServerList server_list)
        {
            var __arg0 = ReferenceEquals(server_list, null) ? global::System.IntPtr.Zero : server_list.__Instance;
            __Internal.XcServerListDelete(__arg0);
        }

        public struct __Internal
        {
            /// <param name="server_list">Can be null.</param>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_server_list_get_count")]
            internal static extern ulong XcServerListGetCount(global::System.IntPtr server_list);

            /// <param name="server_list">Can be null.</param>
            /// <param name="index">Zero based.</param>
            /// <remarks>
            /// <para>Returns NULL if the provided server list was NULL, or the provided index is out of range.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_server_list_copy_item_at_index")]
            internal static extern global::System.IntPtr XcServerListCopyItemAtIndex(global::System.IntPtr server_list,
                ulong index);

            /// <param name="server_list">Can be null.</param>
            /// <remarks>
            /// <para>Finish using a server list object.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_server_list_delete")]
            internal static extern void XcServerListDelete(global::System.IntPtr server_list);
        }
    }
}

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Special functions for when using the generic XC Client to make a connection.</para>
    /// </summary>
    public unsafe class vpn_session
    {
        /// <remarks>
        /// <para>This is called when the protocol is started up and must request permission to connect.</para>
        /// </remarks>
        public static void XcVpnSessionRequestPermissionToConnect(XcImpl.XcVpnSession session,
            global::System.IntPtr context, XcVpnSessionConnectPermissionCb done_cb)
        {
            var __arg0 = ReferenceEquals(session, null) ? global::System.IntPtr.Zero : session.__Instance;
            var __arg2 = done_cb == null
                ? global::System.IntPtr.Zero
                : Marshal.GetFunctionPointerForDelegate(done_cb);
            __Internal.XcVpnSessionRequestPermissionToConnect(__arg0, context, __arg2);
        }

        /// <remarks>
        /// <para>This is called whenever the protocol needs to check if it's still connected.</para>
        /// </remarks>
        public static void XcVpnSessionHeartbeat(XcImpl.XcVpnSession session)
        {
            var __arg0 = ReferenceEquals(session, null) ? global::System.IntPtr.Zero : session.__Instance;
            __Internal.XcVpnSessionHeartbeat(__arg0);
        }

        /// <remarks>
        /// <para>This is called when the protocol needs to disconnect the VPN tunnel.</para>
        /// </remarks>
        public static void XcVpnSessionDisconnected(XcImpl.XcVpnSession session, global::System.IntPtr context,
            XcVpnSessionDisconnectCb done_cb)
        {
            var __arg0 = ReferenceEquals(session, null) ? global::System.IntPtr.Zero : session.__Instance;
            var __arg2 = done_cb == null
                ? global::System.IntPtr.Zero
                : Marshal.GetFunctionPointerForDelegate(done_cb);
            __Internal.XcVpnSessionDisconnected(__arg0, context, __arg2);
        }

        /// <remarks>
        /// <para>Call this function when the XCVpnSession is stopped to clean up storage and state.</para>
        /// </remarks>
        public static void XcVpnSessionDelete(XcImpl.XcVpnSession session)
        {
            var __arg0 = ReferenceEquals(session, null) ? global::System.IntPtr.Zero : session.__Instance;
            __Internal.XcVpnSessionDelete(__arg0);
        }

        public struct __Internal
        {
            /// <remarks>
            /// <para>This is called when the protocol is started up and must request permission to connect.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_vpn_session_request_permission_to_connect")]
            internal static extern void XcVpnSessionRequestPermissionToConnect(global::System.IntPtr session,
                global::System.IntPtr context, global::System.IntPtr done_cb);

            /// <remarks>
            /// <para>This is called whenever the protocol needs to check if it's still connected.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_vpn_session_heartbeat")]
            internal static extern void XcVpnSessionHeartbeat(global::System.IntPtr session);

            /// <remarks>
            /// <para>This is called when the protocol needs to disconnect the VPN tunnel.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_vpn_session_disconnected")]
            internal static extern void XcVpnSessionDisconnected(global::System.IntPtr session,
                global::System.IntPtr context, global::System.IntPtr done_cb);

            /// <remarks>
            /// <para>Call this function when the XCVpnSession is stopped to clean up storage and state.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_vpn_session_delete")]
            internal static extern void XcVpnSessionDelete(global::System.IntPtr session);
        }
    }
}

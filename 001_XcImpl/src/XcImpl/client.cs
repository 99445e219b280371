// Functions of the XCClient object: create it, and copy or create the objects it hands out.
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// Managed entry points for libxvclient's client functions; each converts a wrapper to its
    /// native address, calls the matching __Internal import and wraps a non-zero result.
    /// </summary>
    public unsafe class client
    {
        /// <summary>
        /// Returns null when xc_client_new gives back a zero pointer, so Xc.Client can end up
        /// holding a null impl.
        /// </summary>
        public static XcImpl.XcClient XcClientNew()
        {
            var __ret = __Internal.XcClientNew();
            return __ret == IntPtr.Zero ? null : XcImpl.XcClient.__CreateInstance(__ret);
        }

        /// <summary>
        /// A null client is sent as IntPtr.Zero; the returned tree is wrapped without copying or
        /// taking ownership.
        /// </summary>
        public static XcImpl.XcVpnRoot XcClientCopyVpnRoot(XcImpl.XcClient client)
        {
            var __arg0 = ReferenceEquals(client, null) ? global::System.IntPtr.Zero : client.__Instance;
            var __ret = __Internal.XcClientCopyVpnRoot(__arg0);
            return __ret == IntPtr.Zero ? null : XcImpl.XcVpnRoot.__CreateInstance(__ret);
        }

        /// <summary>
        /// Zero from the native call becomes null; otherwise the pointer is wrapped with
        /// __CreateInstance(IntPtr), which does not copy it.
        /// </summary>
        public static XcImpl.XcSoldavelMgrT XcClientCopySoldavelMgr(XcImpl.XcClient client)
        {
            var __arg0 = ReferenceEquals(client, null) ? global::System.IntPtr.Zero : client.__Instance;
            var __ret = __Internal.XcClientCopySoldavelMgr(__arg0);
            return __ret == IntPtr.Zero ? null : XcImpl.XcSoldavelMgrT.__CreateInstance(__ret);
        }

        public static XcImpl.XcVpnSession XcClientCreateVpnSession(XcImpl.XcClient client)
        {
            var __arg0 = ReferenceEquals(client, null) ? global::System.IntPtr.Zero : client.__Instance;
            var __ret = __Internal.XcClientCreateVpnSession(__arg0);
            return __ret == IntPtr.Zero ? null : XcImpl.XcVpnSession.__CreateInstance(__ret);
        }

        /// <summary>
        /// The email is marshalled per the import's LPUTF8Str attribute: a temporary
        /// null-terminated UTF-8 copy lives only for the call, and a null email is passed as a null
        /// pointer.
        /// </summary>
        public static XcImpl.XcWebSignInRequestRef XcClientCreateWebSignInRequest(XcImpl.XcClient client, string email)
        {
            var __arg0 = ReferenceEquals(client, null) ? global::System.IntPtr.Zero : client.__Instance;
            var __ret = __Internal.XcClientCreateWebSignInRequest(__arg0, email);
            return __ret == IntPtr.Zero ? null : XcImpl.XcWebSignInRequestRef.__CreateInstance(__ret);
        }

        /// <summary>
        /// P/Invoke imports into libxvclient.dll using cdecl, matching the native exports named in
        /// each EntryPoint.
        /// </summary>
        public struct __Internal
        {
            /// <summary>
            /// SuppressUnmanagedCodeSecurity skips the code-access security stack walk on each call
            /// under .NET Framework; it has no effect on .NET Core.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_client_new")]
            internal static extern global::System.IntPtr XcClientNew();

            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_client_copy_vpn_root")]
            internal static extern global::System.IntPtr XcClientCopyVpnRoot(global::System.IntPtr client);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_client_copy_soldavel_mgr")]
            internal static extern global::System.IntPtr XcClientCopySoldavelMgr(global::System.IntPtr client);

            /// <summary>
            /// Returns the raw session address; XcClientCreateVpnSession maps zero to null.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_client_create_vpn_session")]
            internal static extern global::System.IntPtr XcClientCreateVpnSession(global::System.IntPtr client);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_client_create_web_sign_in_request")]
            internal static extern global::System.IntPtr XcClientCreateWebSignInRequest(global::System.IntPtr client,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string email);
        }
    }
}

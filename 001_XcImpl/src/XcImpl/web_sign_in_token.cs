// Release function of the XCWebSignInToken object.
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    public unsafe class web_sign_in_token
    {
        /// <summary>
        /// Releases the native token, passing IntPtr.Zero for a null wrapper; the wrapper's
        /// __Instance is left unchanged, so it must not be passed here again or used after this
        /// call.
        /// </summary>
        public static void XcWebSignInTokenDelete(XcImpl.XcWebSignInToken token)
        {
            var __arg0 = ReferenceEquals(token, null) ? global::System.IntPtr.Zero : token.__Instance;
            __Internal.XcWebSignInTokenDelete(__arg0);
        }

        /// <summary>
        /// Single cdecl import of xc_web_sign_in_token_delete from libxvclient.dll.
        /// </summary>
        public struct __Internal
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_web_sign_in_token_delete")]
            internal static extern void XcWebSignInTokenDelete(global::System.IntPtr token);
        }
    }
}

// Setters and release function of the XCWebSignInRequest object.
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// Wrappers over libxvclient's web sign-in request setters and release; each turns a null
    /// request into IntPtr.Zero and forwards the call with no result.
    /// </summary>
    public unsafe class web_sign_in_request
    {
        /// <summary>
        /// The string is copied into a temporary null-terminated UTF-8 buffer for the call; a null
        /// name goes through as a null pointer.
        /// </summary>
        public static void XcWebSignInRequestSetDeviceName(XcImpl.XcWebSignInRequestRef request, string device_name)
        {
            var __arg0 = ReferenceEquals(request, null) ? global::System.IntPtr.Zero : request.__Instance;
            __Internal.XcWebSignInRequestSetDeviceName(__arg0, device_name);
        }

        /// <summary>
        /// Like the other setters, returns nothing, so the caller gets no sign of whether native
        /// code accepted the name.
        /// </summary>
        public static void XcWebSignInRequestSetOsName(XcImpl.XcWebSignInRequestRef request, string os_name)
        {
            var __arg0 = ReferenceEquals(request, null) ? global::System.IntPtr.Zero : request.__Instance;
            __Internal.XcWebSignInRequestSetOsName(__arg0, os_name);
        }

        /// <summary>
        /// os_version is passed as a string, not parsed into parts; any format the caller chooses
        /// reaches native code as given.
        /// </summary>
        public static void XcWebSignInRequestSetOsVersion(XcImpl.XcWebSignInRequestRef request, string os_version)
        {
            var __arg0 = ReferenceEquals(request, null) ? global::System.IntPtr.Zero : request.__Instance;
            __Internal.XcWebSignInRequestSetOsVersion(__arg0, os_version);
        }

        /// <summary>
        /// Frees the native request but leaves request.__Instance unchanged and the wrapper alive,
        /// so the setters must not be called on it afterwards.
        /// </summary>
        public static void XcWebSignInRequestDelete(XcImpl.XcWebSignInRequestRef request)
        {
            var __arg0 = ReferenceEquals(request, null) ? global::System.IntPtr.Zero : request.__Instance;
            __Internal.XcWebSignInRequestDelete(__arg0);
        }

        /// <summary>
        /// Cdecl imports from libxvclient.dll; the three setters mark their string parameter
        /// LPUTF8Str, so managed UTF-16 strings are converted to UTF-8 at the boundary.
        /// </summary>
        public struct __Internal
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_web_sign_in_request_set_device_name")]
            internal static extern void XcWebSignInRequestSetDeviceName(global::System.IntPtr request,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string device_name);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_web_sign_in_request_set_os_name")]
            internal static extern void XcWebSignInRequestSetOsName(global::System.IntPtr request,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string os_name);

            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_web_sign_in_request_set_os_version")]
            internal static extern void XcWebSignInRequestSetOsVersion(global::System.IntPtr request,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string os_version);

            /// <summary>
            /// Takes only the request address; nothing here removes a wrapper from
            /// NativeToManagedMap.
            /// </summary>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_web_sign_in_request_delete")]
            internal static extern void XcWebSignInRequestDelete(global::System.IntPtr request);
        }
    }
}

// Memory function of libfenvelix: frees what its copy functions return.
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    public unsafe class fenvelix
    {
        /// <summary>
        /// Forwards the raw pointer to xc_free unchanged; no wrapper or NativeToManagedMap entry
        /// for that address is updated, so a wrapper holding it must not be used afterwards.
        /// </summary>
        public static void XcFree(global::System.IntPtr ptr)
        {
            __Internal.XcFree(ptr);
        }

        public struct __Internal
        {
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libfenvelix.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_free")]
            internal static extern void XcFree(global::System.IntPtr ptr);
        }
    }
}

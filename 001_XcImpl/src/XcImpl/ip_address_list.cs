using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Getters and release functions for the XCIpAddressList object.</para>
    /// </summary>
    public unsafe class ip_address_list
    {
        /// <param name="ip_address_list">Can be null.</param>
        /// <remarks>
        /// <para>Returns the number of strings in the list.</para>
        /// <para>Returns 0 if the provided ip address list value is null.</para>
        /// </remarks>
        public static ulong XcIpAddressListGetCount(XcImpl.XcIpAddressList ip_address_list)
        {
            var __arg0 = ReferenceEquals(ip_address_list, null)
                ? global::System.IntPtr.Zero
                : ip_address_list.__Instance;
            var __ret = __Internal.XcIpAddressListGetCount(__arg0);
            return __ret;
        }

        /// <returns>A NULL terminated UTF-8 string.</returns>
        /// <param name="ip_address_list">Can be null.</param>
        /// <param name="index">Zero based.</param>
        /// <remarks>
        /// <para>Returns NULL if the object is null, or the provided index is out of range.</para>
        /// </remarks>
        public static unsafe string XcIpAddressListGetItemAtIndex(XcImpl.XcIpAddressList ip_address_list, ulong index)
        {
            var __arg0 = ReferenceEquals(ip_address_list, null)
                ? global::System.IntPtr.Zero
                : ip_address_list.__Instance;
            var __ret = __Internal.XcIpAddressListGetItemAtIndex(__arg0, index);
            var __ret_0 = __ret == IntPtr.Zero ? null : Marshal.PtrToStringUTF8(__ret);
            return __ret_0;
        }

        /// <param name="ip_address_list">Can be null.</param>
        /// <remarks>
        /// <para>Releases the data in the XCIpAddressList structure.</para>
        /// </remarks>
        public static void XcIpAddressListDelete(XcImpl.XcIpAddressList ip_address_list)
        {
            var __arg0 = ReferenceEquals(ip_address_list, null)
                ? global::System.IntPtr.Zero
                : ip_address_list.__Instance;
            __Internal.XcIpAddressListDelete(__arg0);
        }

        public struct __Internal
        {
            /// <param name="ip_address_list">Can be null.</param>
            /// <remarks>
            /// <para>Returns the number of strings in the list.</para>
            /// <para>Returns 0 if the provided ip address list value is null.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_ip_address_list_get_count")]
            internal static extern ulong XcIpAddressListGetCount(global::System.IntPtr ip_address_list);

            /// <returns>A NULL terminated UTF-8 string.</returns>
            /// <param name="ip_address_list">Can be null.</param>
            /// <param name="index">Zero based.</param>
            /// <remarks>
            /// <para>Returns NULL if the object is null, or the provided index is out of range.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_ip_address_list_get_item_at_index")]
            internal static extern global::System.IntPtr XcIpAddressListGetItemAtIndex(
                global::System.IntPtr ip_address_list, ulong index);

            /// <param name="ip_address_list">Can be null.</param>
            /// <remarks>
            /// <para>Releases the data in the XCIpAddressList structure.</para>
            /// </remarks>
            [SuppressUnmanagedCodeSecurity]
            [DllImport("libxvclient.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
                EntryPoint="xc_ip_address_list_delete")]
            internal static extern void XcIpAddressListDelete(global::System.IntPtr ip_address_list);
        }
    }
}

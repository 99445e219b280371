/*
 * Carries the address of the native root object that vpn_root uses to copy continent,
 * recommended-country and server lists and to delete the root. Both factories end in the protected
 * pointer constructor. The struct path first copies the value into AllocHGlobal memory and
 * afterwards marks ownership and registers the copy in NativeToManagedMap.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Opaque object that contains all the XCVPN information.</para>
    /// </summary>
    /// <remarks>
    /// <para>Use object release functions to destroy the objects.</para>
    /// </remarks>
    public unsafe partial class XcVpnRoot
    {
        public System.IntPtr __Instance
        {
            get;
            protected set;
        }

        protected bool __ownsNativeInstance;

        internal static XcVpnRoot __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcVpnRoot(native.ToPointer(), skipVTables);
        }

        internal static XcVpnRoot __CreateInstance(XcVpnRoot.__Internal native, bool skipVTables = false)
        {
            return new XcVpnRoot(native, skipVTables);
        }

        private static void* __CopyValue(XcVpnRoot.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(XcVpnRoot.__Internal));
            *((XcVpnRoot.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        /// <summary>
        /// Chains to the pointer constructor with the freshly allocated copy, so __Instance is
        /// already set when the body flags ownership and adds the map entry.
        /// </summary>
        private XcVpnRoot(XcVpnRoot.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected XcVpnRoot(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcVpnRoot>
            NativeToManagedMap =
                new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcVpnRoot>();
    }
}

// Handle of a connectable VPN endpoint: opaque native object.
namespace XcImpl
{
    using System;
    using System.Runtime.InteropServices;
    
    public unsafe partial class XcVpnEndpoint
    {
        public System.IntPtr __Instance { get; protected set; }
        
        /// <summary>
        /// True only for wrappers made from an __Internal value, whose memory came from
        /// Marshal.AllocHGlobal in __CopyValue.
        /// </summary>
        protected bool __ownsNativeInstance;
        
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcVpnEndpoint> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcVpnEndpoint>();
        
        /// <summary>
        /// No lookup happens here, so wrapping the same pointer twice yields two distinct wrapper
        /// objects with equal __Instance values.
        /// </summary>
        internal static XcVpnEndpoint __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcVpnEndpoint(native.ToPointer(), skipVTables);
        }
        
        internal static XcVpnEndpoint __CreateInstance(XcVpnEndpoint.__Internal native, bool skipVTables = false)
        {
            return new XcVpnEndpoint(native, skipVTables);
        }
        
        /// <summary>
        /// Example: the empty __Internal has sizeof 1, so a one-byte block is allocated, the value
        /// copied in and its address returned.
        /// </summary>
        private static void* __CopyValue(XcVpnEndpoint.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(XcVpnEndpoint.__Internal));
            *(XcVpnEndpoint.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        /// <summary>
        /// Runs the pointer constructor on the fresh copy first, then marks the copy owned and maps
        /// its address to this wrapper.
        /// </summary>
        private XcVpnEndpoint(XcVpnEndpoint.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }
        
        protected XcVpnEndpoint(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new System.IntPtr(native);
        }
        
        public struct __Internal
        {
        }
    }
}

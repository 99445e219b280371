/*
 * Wraps a native pointer in a managed XcClient. __CreateInstance either adopts an existing pointer
 * or copies an __Internal struct into newly allocated unmanaged memory. In the copying case the
 * wrapper owns that memory and is registered in a static map keyed by its address.
 */
namespace XcImpl
{
    using System;
    using System.Runtime.InteropServices;
    
    public unsafe partial class XcClient
    {
        public System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcClient> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcClient>();
        
        internal static XcClient __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcClient(native.ToPointer(), skipVTables);
        }
        
        internal static XcClient __CreateInstance(XcClient.__Internal native, bool skipVTables = false)
        {
            return new XcClient(native, skipVTables);
        }
        
        private static void* __CopyValue(XcClient.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(XcClient.__Internal));
            *(XcClient.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        /// <summary>
        /// Only this constructor marks the wrapper as owning its memory and adds it to
        /// NativeToManagedMap. The pointer-adopting path does neither.
        /// </summary>
        private XcClient(XcClient.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }
        
        protected XcClient(void* native, bool skipVTables = false)
        {
            // A null pointer leaves __Instance at IntPtr.Zero.
            if (native == null)
                return;
            __Instance = new System.IntPtr(native);
        }
    }
}

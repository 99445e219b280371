// Handle of the Soldavel manager (from xc_client_copy_soldavel_mgr): opaque native object.
namespace XcImpl
{
    using System;
    using System.Runtime.InteropServices;
    
    public unsafe partial class XcSoldavelMgrT
    {
        public System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        /// <summary>
        /// Address-to-wrapper lookup shared by all instances; only the copying constructor adds to
        /// it, keyed by the address of the fresh copy.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcSoldavelMgrT> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcSoldavelMgrT>();
        
        /// <summary>
        /// Path taken by client.XcClientCopySoldavelMgr and the ImplShim conversion: the returned
        /// wrapper refers to the manager without owning it, and is not entered in the map.
        /// </summary>
        internal static XcSoldavelMgrT __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcSoldavelMgrT(native.ToPointer(), skipVTables);
        }
        
        internal static XcSoldavelMgrT __CreateInstance(XcSoldavelMgrT.__Internal native, bool skipVTables = false)
        {
            return new XcSoldavelMgrT(native, skipVTables);
        }
        
        private static void* __CopyValue(XcSoldavelMgrT.__Internal native)
        {
            // Allocates sizeof(__Internal) bytes, which is 1 for this empty struct, with
            // Marshal.AllocHGlobal.
            var ret = Marshal.AllocHGlobal(sizeof(XcSoldavelMgrT.__Internal));
            *(XcSoldavelMgrT.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private XcSoldavelMgrT(XcSoldavelMgrT.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }
        
        protected XcSoldavelMgrT(void* native, bool skipVTables = false)
        {
            // A null pointer returns early, leaving __Instance at IntPtr.Zero, the same value the
            // client functions pass for a null wrapper.
            if (native == null)
                return;
            __Instance = new System.IntPtr(native);
        }
        
        public struct __Internal
        {
        }
    }
}

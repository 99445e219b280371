// Handle of a country of the VPN location tree (from XcCountryList): opaque native object.
namespace XcImpl
{
    using System;
    using System.Runtime.InteropServices;
    
    public unsafe partial class XcCountry
    {
        /// <summary>
        /// Native address of the country; stays IntPtr.Zero when the wrapper was built from a null
        /// pointer.
        /// </summary>
        public System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcCountry> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcCountry>();
        
        /// <summary>
        /// Wraps the pointer as it is: no copy is made, no NativeToManagedMap entry is added and
        /// __ownsNativeInstance stays false.
        /// </summary>
        internal static XcCountry __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcCountry(native.ToPointer(), skipVTables);
        }
        
        internal static XcCountry __CreateInstance(XcCountry.__Internal native, bool skipVTables = false)
        {
            return new XcCountry(native, skipVTables);
        }
        
        /// <summary>
        /// The empty __Internal has a sizeof of 1, so this allocates one byte of unmanaged memory
        /// and copies the value into it.
        /// </summary>
        private static void* __CopyValue(XcCountry.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(XcCountry.__Internal));
            *(XcCountry.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        /// <summary>
        /// Copying path: the wrapper points at the block from __CopyValue, owns it, and is recorded
        /// in the map under that block's address.
        /// </summary>
        private XcCountry(XcCountry.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }
        
        protected XcCountry(void* native, bool skipVTables = false)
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

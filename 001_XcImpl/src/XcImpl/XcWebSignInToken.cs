// Handle of a web sign-in token: opaque native object.
namespace XcImpl
{
    using System;
    using System.Runtime.InteropServices;
    
    public unsafe partial class XcWebSignInToken
    {
        public System.IntPtr __Instance { get; protected set; }
        
        /// <summary>
        /// Set to true only by the copying constructor; wrappers made from a pointer leave it
        /// false.
        /// </summary>
        protected bool __ownsNativeInstance;
        
        /// <summary>
        /// Entries are added only when a token is copied from an __Internal value, keyed by the
        /// copy's address.
        /// </summary>
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcWebSignInToken> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcWebSignInToken>();
        
        /// <summary>
        /// Reached through the ImplShim conversion: wraps the token pointer directly, and
        /// web_sign_in_token.XcWebSignInTokenDelete later frees the native token by that same
        /// __Instance.
        /// </summary>
        internal static XcWebSignInToken __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcWebSignInToken(native.ToPointer(), skipVTables);
        }
        
        internal static XcWebSignInToken __CreateInstance(XcWebSignInToken.__Internal native, bool skipVTables = false)
        {
            return new XcWebSignInToken(native, skipVTables);
        }
        
        /// <summary>
        /// One byte for the empty struct (sizeof is 1), filled with the given value.
        /// </summary>
        private static void* __CopyValue(XcWebSignInToken.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(XcWebSignInToken.__Internal));
            *(XcWebSignInToken.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        private XcWebSignInToken(XcWebSignInToken.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }
        
        /// <summary>
        /// A null pointer leaves __Instance as IntPtr.Zero, which XcWebSignInTokenDelete would then
        /// pass on as is.
        /// </summary>
        protected XcWebSignInToken(void* native, bool skipVTables = false)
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

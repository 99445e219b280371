// Handle of a web sign-in request (from xc_client_create_web_sign_in_request): opaque native object.
namespace XcImpl
{
    using System;
    using System.Runtime.InteropServices;
    
    public unsafe partial class XcWebSignInRequestRef
    {
        /// <summary>
        /// Sent as the request argument by each web_sign_in_request function; a wrapper built from
        /// null carries IntPtr.Zero here.
        /// </summary>
        public System.IntPtr __Instance { get; protected set; }
        
        protected bool __ownsNativeInstance;
        
        internal static readonly global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcWebSignInRequestRef> NativeToManagedMap = new global::System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcWebSignInRequestRef>();
        
        /// <summary>
        /// Used by client.XcClientCreateWebSignInRequest and ImplShim: the wrapper refers to the
        /// native request without copying or owning it, and
        /// web_sign_in_request.XcWebSignInRequestDelete releases the native side.
        /// </summary>
        internal static XcWebSignInRequestRef __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcWebSignInRequestRef(native.ToPointer(), skipVTables);
        }
        
        internal static XcWebSignInRequestRef __CreateInstance(XcWebSignInRequestRef.__Internal native, bool skipVTables = false)
        {
            return new XcWebSignInRequestRef(native, skipVTables);
        }
        
        /// <summary>
        /// Copies an __Internal into a new HGlobal block sized by sizeof, which is 1 for this empty
        /// struct.
        /// </summary>
        private static void* __CopyValue(XcWebSignInRequestRef.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(XcWebSignInRequestRef.__Internal));
            *(XcWebSignInRequestRef.__Internal*) ret = native;
            return ret.ToPointer();
        }
        
        /// <summary>
        /// Owning path: registers this wrapper in NativeToManagedMap under the copy's address; the
        /// pointer-wrapping path never does.
        /// </summary>
        private XcWebSignInRequestRef(XcWebSignInRequestRef.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }
        
        /// <summary>
        /// Null input leaves the wrapper with a zero __Instance rather than failing.
        /// </summary>
        protected XcWebSignInRequestRef(void* native, bool skipVTables = false)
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

/*
 * Represents one native server entry obtained through XcServerListCopyItemAtIndex and read with
 * the functions in server.cs. The wrapper stores only the native address. Building it from an
 * IntPtr borrows that address. Building it from an __Internal value copies the struct into
 * AllocHGlobal memory, sets __ownsNativeInstance and adds the result to NativeToManagedMap.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Opaque object that contains the information about a server.</para>
    /// </summary>
    /// <remarks>
    /// <para>Can be obtained from the XCServerList.</para>
    /// </remarks>
    public unsafe partial class XcServer
    {
        public System.IntPtr __Instance
        {
            get;
            protected set;
        }

        protected bool __ownsNativeInstance;

        internal static XcServer __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcServer(native.ToPointer(), skipVTables);
        }

        internal static XcServer __CreateInstance(XcServer.__Internal native, bool skipVTables = false)
        {
            return new XcServer(native, skipVTables);
        }

        private static void* __CopyValue(XcServer.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(XcServer.__Internal));
            *((XcServer.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private XcServer(XcServer.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            __ownsNativeInstance = true;
            // Indexer assignment overwrites any earlier entry for the same address, so the latest
            // struct-built wrapper is the one later lookups return.
            NativeToManagedMap[__Instance] = this;
        }

        protected XcServer(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcServer>
            NativeToManagedMap =
                new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcServer>();
    }
}

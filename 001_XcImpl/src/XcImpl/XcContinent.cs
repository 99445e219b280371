/*
 * Wraps a native continent handle in a managed object that keeps its address in __Instance. The
 * pointer factory wraps an existing native address without taking ownership. The struct factory
 * copies the value into unmanaged memory from Marshal.AllocHGlobal, marks it as owned and
 * registers it in NativeToManagedMap. Copy getters such as XcContinentListCopyItemAtIndex look in
 * that map first, so a registered address keeps returning the same wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XcImpl
{
    /// <summary>
    /// <para>Opaque object that contains the information about a continent.</para>
    /// </summary>
    /// <remarks>
    /// <para>Can be obtained from the XCContinentList.</para>
    /// </remarks>
    public unsafe partial class XcContinent
    {
        public System.IntPtr __Instance
        {
            get;
            // The protected setter lets only this class and its subclasses change the address that
            // the native calls receive.
            protected set;
        }

        protected bool __ownsNativeInstance;

        internal static XcContinent __CreateInstance(global::System.IntPtr native, bool skipVTables = false)
        {
            return new XcContinent(native.ToPointer(), skipVTables);
        }

        internal static XcContinent __CreateInstance(XcContinent.__Internal native, bool skipVTables = false)
        {
            return new XcContinent(native, skipVTables);
        }

        private static void* __CopyValue(XcContinent.__Internal native)
        {
            var ret = Marshal.AllocHGlobal(sizeof(XcContinent.__Internal));
            *((XcContinent.__Internal*) ret) = native;
            return ret.ToPointer();
        }

        private XcContinent(XcContinent.__Internal native, bool skipVTables = false)
            : this(__CopyValue(native), skipVTables)
        {
            // Set after the chained constructor has stored the new block's address, so the map key
            // below is the address of that copy rather than of the caller's struct.
            __ownsNativeInstance = true;
            NativeToManagedMap[__Instance] = this;
        }

        protected XcContinent(void* native, bool skipVTables = false)
        {
            if (native == null)
                return;
            __Instance = new global::System.IntPtr(native);
        }

        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcContinent>
            NativeToManagedMap =
                new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, XcContinent>();
    }
}

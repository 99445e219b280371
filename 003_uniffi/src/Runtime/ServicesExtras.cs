// Runtime addition of the services group: the logging crate's externs name the library "dalnelor_manager", the
// name its crate had before it became kp_sdk_logging of kp_sdk_manager; that name is loaded as kp_sdk_manager.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;

namespace uniffi {
static class ServicesExtras {
    [ModuleInitializer]
    internal static void JoinLibraryNames() {
        AssemblyLoadContext.Default.ResolvingUnmanagedDll += (assembly, name) =>
            name == "dalnelor_manager" ? NativeLibrary.Load("kp_sdk_manager", assembly, null) : IntPtr.Zero;
    }
}
}

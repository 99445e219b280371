// Shared UniFFI runtime: the callback stub type native code calls, and the base converter of
// callback interfaces, which hands native code a ulong handle for each C# object it lowers.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace uniffi {

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate int ForeignCallback(ulong handle, uint method, IntPtr argsData, int argsLength, ref RustBuffer outBuf);

public abstract class FfiConverterCallbackInterface<T> : FfiConverter<T, ulong> where T : class {
    readonly object handleLock = new object();
    readonly Dictionary<ulong, T> handles = new Dictionary<ulong, T>();
    ulong lastHandle = 0;

    public abstract void Register();

    public override T Lift(ulong handle) {
        lock (handleLock) {
            if (!handles.TryGetValue(handle, out var value)) {
                throw new InternalException(String.Format("No callback in handlemap for handle {0}", handle));
            }
            return value;
        }
    }

    public override ulong Lower(T value) {
        lock (handleLock) {
            var handle = ++lastHandle;
            handles[handle] = value;
            return handle;
        }
    }

    public void Drop(ulong handle) {
        lock (handleLock) {
            handles.Remove(handle);
        }
    }

    public override T Read(BigEndianStream stream) => Lift(stream.ReadULong());
    public override int AllocationSize(T value) => 8;
    public override void Write(T value, BigEndianStream stream) => stream.WriteULong(Lower(value));
}
}

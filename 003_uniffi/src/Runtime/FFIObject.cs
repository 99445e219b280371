// Shared UniFFI runtime: the safe handle of a native object and the base class of object wrappers.
using System;
using System.Runtime.InteropServices;

namespace uniffi {

public abstract class FFISafeHandle : SafeHandle {
    public FFISafeHandle() : base(IntPtr.Zero, true) {}

    public FFISafeHandle(IntPtr pointer) : this() {
        SetHandle(pointer);
    }

    public override bool IsInvalid => handle == IntPtr.Zero;

    public IntPtr DangerousGetRawFfiValue() {
        return handle;
    }
}

public abstract class FFIObject<THandle> where THandle : FFISafeHandle {
    readonly THandle pointer;

    public FFIObject(THandle pointer) {
        this.pointer = pointer;
    }

    public THandle GetHandle() {
        return pointer;
    }
}
}

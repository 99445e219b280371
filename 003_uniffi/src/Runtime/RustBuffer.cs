// Shared UniFFI runtime (contract version 24): the native buffer, call status and byte structs,
// and the process-wide allocator that every crate binds through RustBufferAlloc.SetOnce.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace uniffi {

/// <summary>
/// Sequential layout keeps the fields in declared order (capacity, len, then data) when the struct
/// is passed by value to and from native code. capacity is the allocated size and len is the number
/// of bytes in use.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct RustBuffer {
    public int capacity;
    public int len;
    public IntPtr data;

    // Reads native-owned memory (callback arguments); the caller never frees it.
    public static BigEndianStream MemoryStream(IntPtr data, int length) {
        return new BigEndianStream(OpenStream(data, length, FileAccess.Read));
    }

    /// <summary>
    /// A null pointer or zero length gets an empty managed stream instead of an unmanaged one over
    /// no memory. That stream is writable unless access is Read, so writing a zero-size value still
    /// works.
    /// </summary>
    internal static unsafe Stream OpenStream(IntPtr data, int length, FileAccess access) {
        if (data == IntPtr.Zero || length == 0) {
            return new System.IO.MemoryStream(new byte[0], access != FileAccess.Read);
        }
        // Length and capacity are both set to length, so a writer cannot go past the end of the
        // buffer and a reader sees exactly length bytes.
        return new UnmanagedMemoryStream((byte*)data, length, length, access);
    }
}

[StructLayout(LayoutKind.Sequential)]
public struct ForeignBytes {
    public int len;
    public IntPtr data;
}

[StructLayout(LayoutKind.Sequential)]
public struct RustCallStatus {
    public sbyte code;
    public RustBuffer error_buf;
}

public static class RustCallStatusCode {
    public const sbyte SUCCESS = 0;
    public const sbyte ERROR = 1;
    public const sbyte UNEXPECTED_ERROR = 2;
}

public delegate RustBuffer ffi_rustbuffer_alloc(int size, ref RustCallStatus status);
public delegate void ffi_rustbuffer_free(RustBuffer buffer, ref RustCallStatus status);

// One allocator for all crates: the first SetOnce binds it, later calls change nothing.
public static class RustBufferAlloc {
    static readonly object bindLock = new object();
    /// <summary>
    /// Both delegates stay null until the first SetOnce call; until then, Alloc and Free throw
    /// instead of calling native code.
    /// </summary>
    static ffi_rustbuffer_alloc? allocFunc;
    static ffi_rustbuffer_free? freeFunc;

    public static void SetOnce(ffi_rustbuffer_alloc alloc, ffi_rustbuffer_free free) {
        lock (bindLock) {
            if (allocFunc == null) {
                allocFunc = alloc;
                freeFunc = free;
            }
        }
    }

    // Same as SetOnce(alloc, free), for callers naming the arguments uniffiAlloc/uniffiFree.
    public static void SetOnce(ffi_rustbuffer_alloc uniffiAlloc, ffi_rustbuffer_free uniffiFree, bool unused = false) {
        SetOnce(uniffiAlloc, uniffiFree);
    }

    public static RustBuffer Alloc(int size) {
        var alloc = allocFunc ?? throw new InternalException("RustBufferAlloc: no allocator bound yet");
        var status = new RustCallStatus();
        var buffer = alloc(size, ref status);
        // A failed status counts as a failure, and so does a null data pointer for a nonzero size;
        // a zero-size request may come back with no memory at all.
        if (status.code != RustCallStatusCode.SUCCESS || (size > 0 && buffer.data == IntPtr.Zero)) {
            throw new InternalException(String.Format("RustBufferAlloc: allocation of {0} bytes failed", size));
        }
        return buffer;
    }

    public static void Free(RustBuffer buffer) {
        // A buffer with no pointer and zero capacity, such as a default RustBuffer, is skipped, so
        // freeing it does not need a bound allocator.
        if (buffer.data == IntPtr.Zero && buffer.capacity == 0) {
            return;
        }
        var free = freeFunc ?? throw new InternalException("RustBufferAlloc: no allocator bound yet");
        var status = new RustCallStatus();
        free(buffer, ref status);
        if (status.code != RustCallStatusCode.SUCCESS) {
            throw new InternalException("RustBufferAlloc: free failed");
        }
    }
}
}

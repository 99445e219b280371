/*
 * Declares the entry points of the native kp_sdk_manager library that the kp_token_helpers
 * bindings call through P/Invoke, all with the Cdecl calling convention, and checks before first
 * use that the library matches these bindings. The RustBuffer functions allocate, wrap, grow and
 * release the buffers that carry serialized values across the boundary. The rust_future functions
 * work on a native future through its IntPtr handle, with one group of poll, cancel, free and
 * complete for each result type. The buffer functions and every complete function report their
 * outcome through a RustCallStatus that the caller passes by reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;


namespace uniffi.kp_token_helpers {
/// <summary>
/// Has no fields. Each extern is bound to kp_sdk_manager the first time it is called, and the
/// static constructor below runs before any member is used.
/// </summary>
static class _UniFFILib {
    /// <summary>
    /// Requests a new buffer of the given size in bytes. The return slot holds the buffer itself,
    /// so a failure can only be reported through the RustCallStatus the caller passes by reference.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_token_helpers_rustbuffer_alloc(int size, ref RustCallStatus _uniffi_out_err
    );
    
    /// <summary>
    /// Builds a RustBuffer from a ForeignBytes struct passed by value, reporting its outcome
    /// through the ref status like the other buffer calls.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_token_helpers_rustbuffer_from_bytes(ForeignBytes bytes, ref RustCallStatus _uniffi_out_err
    );
    
    /// <summary>
    /// The buffer is passed by value, so this call cannot clear the caller's copy. That copy keeps
    /// its old fields after the buffer has been released.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rustbuffer_free(RustBuffer buf, ref RustCallStatus _uniffi_out_err
    );
    
    /// <summary>
    /// The buffer goes in by value and the enlarged one comes back as the return value. Callers
    /// must continue with the returned RustBuffer, because the struct they passed in is not
    /// updated.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_token_helpers_rustbuffer_reserve(RustBuffer buf, int additional, ref RustCallStatus _uniffi_out_err
    );
    
    /// <summary>
    /// Registers a single function pointer with the native side. It takes no status and returns
    /// nothing, so managed code cannot see a failure here.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_continuation_callback_set(IntPtr callback
    );
    
    /// <summary>
    /// Each result type from u8 through void has the same four entry points, all keyed by a
    /// future's handle. Poll also takes a callback pointer, cancel and free take only the handle,
    /// and complete returns the typed result while writing errors to the ref status.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_u8(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    /// <summary>
    /// Neither cancel nor free takes a status or returns a value, so neither can report anything
    /// back.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_u8(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_u8(
        IntPtr handle
    );
                
    /// <summary>
    /// An unsigned 8-bit result comes back as a C# byte. The signedness of each C# return type has
    /// to match the suffix, or values would be misread.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_kp_token_helpers_rust_future_complete_u8(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_i8(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_i8(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_i8(
        IntPtr handle
    );
                
    /// <summary>
    /// A signed 8-bit result maps to sbyte, so a native -1 arrives as -1 instead of being read as
    /// 255.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_kp_token_helpers_rust_future_complete_i8(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_u16(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_u16(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_u16(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_kp_token_helpers_rust_future_complete_u16(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_i16(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_i16(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_i16(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_kp_token_helpers_rust_future_complete_i16(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_u32(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_u32(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_u32(
        IntPtr handle
    );
                
    /// <summary>
    /// u32 maps to uint and i32 maps to int, and the 16-bit and 64-bit groups pair up the same way.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_token_helpers_rust_future_complete_u32(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_i32(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_i32(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_i32(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_kp_token_helpers_rust_future_complete_i32(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_u64(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_u64(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_u64(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_kp_token_helpers_rust_future_complete_u64(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_i64(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_i64(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_i64(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_kp_token_helpers_rust_future_complete_i64(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_f32(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_f32(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_f32(
        IntPtr handle
    );
                
    /// <summary>
    /// f32 maps to float and f64 maps to double.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_kp_token_helpers_rust_future_complete_f32(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_f64(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_f64(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_f64(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_kp_token_helpers_rust_future_complete_f64(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_pointer(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_pointer(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_pointer(
        IntPtr handle
    );
                
    /// <summary>
    /// The pointer group returns the native pointer as a bare IntPtr.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_kp_token_helpers_rust_future_complete_pointer(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_rust_buffer(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_rust_buffer(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_rust_buffer(
        IntPtr handle
    );
                
    /// <summary>
    /// The rust_buffer group returns a whole RustBuffer by value. Structured results therefore come
    /// back in the same buffer type that the functions above allocate and free.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_token_helpers_rust_future_complete_rust_buffer(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_poll_void(
        IntPtr handle,
        IntPtr uniffiCallback
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_cancel_void(
        IntPtr handle
    );
                
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_free_void(
        IntPtr handle
    );
                
    /// <summary>
    /// The void group's complete has no return value, so the ref status is the only thing it
    /// produces.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_helpers_rust_future_complete_void(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes no arguments and returns the contract version the native library reports, which
    /// uniffiCheckContractApiVersion compares with 24.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_token_helpers_uniffi_contract_version(
        
    );

    /// <summary>
    /// The runtime runs this once, before the first access to any member, including the extern
    /// calls. If a check throws, that access and every later one fail with a
    /// TypeInitializationException that wraps the original exception.
    /// </summary>
    static _UniFFILib() {
        // The version check runs first, so a mismatched library is rejected before its alloc and
        // free functions are handed to RustBufferAlloc.
        uniffiCheckContractApiVersion();
        uniffiCheckApiChecksums();
        uniffiBindAllocFunctions();
    }

    private static void uniffiCheckContractApiVersion() {
        var scaffolding_contract_version = ffi_kp_token_helpers_uniffi_contract_version();
        // Only an exact match passes: a library reporting 23 or 25 is rejected alike, and the
        // message includes the number it returned.
        if (24 != scaffolding_contract_version) {
            throw new UniffiContractVersionException($"uniffi.kp_token_helpers: uniffi bindings expected version `24`, library returned `{scaffolding_contract_version}`");
        }
    }

    private static void uniffiCheckApiChecksums() {
    }

    /// <summary>
    /// Passes the alloc and free externs as method-group delegates, so RustBufferAlloc receives
    /// both functions of this library together. Because the method is public, code outside the
    /// static constructor can call it too.
    /// </summary>
    static public void uniffiBindAllocFunctions() {
        RustBufferAlloc.SetOnce(
            ffi_kp_token_helpers_rustbuffer_alloc,
            ffi_kp_token_helpers_rustbuffer_free
        );
    }
}
}

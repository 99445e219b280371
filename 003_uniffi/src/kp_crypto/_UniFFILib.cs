/*
 * Declares the native entry points that the kp_crypto bindings call in the kp_sdk_manager library,
 * and checks once that the loaded library matches these bindings. Every import uses the C calling
 * convention. The buffer functions move RustBuffer values across the boundary. Each result type
 * (u8 through f64, pointer, RustBuffer and void) has its own poll, cancel, free and complete set,
 * and each set works on an opaque IntPtr future handle. The static constructor runs before a
 * caller's first use of any _UniFFILib member, so the version check and the binding of the alloc
 * and free functions happen before that use.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable 8625
#pragma warning disable 8632

namespace uniffi.kp_crypto {
/// <summary>
/// Holds only static members. Because the class has an explicit static constructor, the runtime
/// runs that constructor before the first access to any of them, including the extern methods
/// below.
/// </summary>
internal static class _UniFFILib {
    /// <summary>
    /// Requests a new buffer of size bytes. Size is a 32-bit int, so from this side one request
    /// can't exceed int.MaxValue bytes. The native side can write a failure into _uniffi_out_err,
    /// which is passed by ref so the write reaches the caller; read the status after the call.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rustbuffer_alloc", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_crypto_rustbuffer_alloc(
        int size, ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Builds a RustBuffer from a ForeignBytes value. ForeignBytes is passed by value, so only the
    /// struct's own fields cross the boundary, not a managed array.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rustbuffer_from_bytes", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_crypto_rustbuffer_from_bytes(
        ForeignBytes bytes, ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// RustBuffer is passed by value, so the caller's copy keeps the same fields after this call.
    /// Nothing here clears it, and using that copy again is the caller's responsibility to avoid.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rustbuffer_free", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rustbuffer_free(
        RustBuffer buf, ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Takes a copy of buf and returns a RustBuffer with room for additional more bytes. Callers
    /// must continue with the returned value, not the one they passed in.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rustbuffer_reserve", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_crypto_rustbuffer_reserve(
        RustBuffer buf, int additional, ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Takes the callback as a raw IntPtr, so the marshaller keeps no delegate alive behind it.
    /// Whoever builds the pointer must keep its delegate referenced for as long as the native side
    /// may call it.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_continuation_callback_set", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_continuation_callback_set(
        IntPtr callback
    );

    /// <summary>
    /// Each result type repeats one pattern on a single handle. Poll takes the handle and a
    /// callback pointer, complete returns the typed result and fills a RustCallStatus, and cancel
    /// and free take the handle alone. For u8 the result marshals as a C# byte (0 to 255).
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_u8", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_u8(
        IntPtr handle, IntPtr uniffiCallback
    );

    /// <summary>
    /// Takes only the handle and reports no status, so nothing tells the caller whether the cancel
    /// took effect.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_u8", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_u8(
        IntPtr handle
    );

    /// <summary>
    /// Takes the handle alone. Once it has been freed, that IntPtr is not passed to any other
    /// import in this class.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_u8", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_u8(
        IntPtr handle
    );

    /// <summary>
    /// Returns the value as byte next to a status. Read _uniffi_out_err before trusting the
    /// returned byte.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_u8", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_kp_crypto_rust_future_complete_u8(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_i8", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_i8(
        IntPtr handle, IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_i8", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_i8(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_i8", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_i8(
        IntPtr handle
    );

    /// <summary>
    /// Returns sbyte (-128 to 127), unlike the u8 set above, which returns byte (0 to 255) for the
    /// same 8-bit width.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_i8", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_kp_crypto_rust_future_complete_i8(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_u16", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_u16(
        IntPtr handle, IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_u16", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_u16(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_u16", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_u16(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_u16", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_kp_crypto_rust_future_complete_u16(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_i16", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_i16(
        IntPtr handle, IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_i16", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_i16(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_i16", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_i16(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_i16", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_kp_crypto_rust_future_complete_i16(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_u32", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_u32(
        IntPtr handle, IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_u32", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_u32(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_u32", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_u32(
        IntPtr handle
    );

    /// <summary>
    /// Unsigned 32-bit results come back as uint, so values above int.MaxValue stay positive.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_u32", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_crypto_rust_future_complete_u32(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_i32", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_i32(
        IntPtr handle, IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_i32", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_i32(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_i32", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_i32(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_i32", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_kp_crypto_rust_future_complete_i32(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_u64", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_u64(
        IntPtr handle, IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_u64", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_u64(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_u64", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_u64(
        IntPtr handle
    );

    /// <summary>
    /// Returns ulong, so results from 2^63 up to 2^64 - 1 fit without becoming negative, as they
    /// would as long.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_u64", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_kp_crypto_rust_future_complete_u64(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_i64", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_i64(
        IntPtr handle, IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_i64", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_i64(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_i64", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_i64(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_i64", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_kp_crypto_rust_future_complete_i64(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_f32", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_f32(
        IntPtr handle, IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_f32", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_f32(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_f32", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_f32(
        IntPtr handle
    );

    /// <summary>
    /// Returns float, a 4-byte IEEE single. The f64 set below returns an 8-byte double.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_f32", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_kp_crypto_rust_future_complete_f32(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_f64", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_f64(
        IntPtr handle, IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_f64", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_f64(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_f64", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_f64(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_f64", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_kp_crypto_rust_future_complete_f64(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_pointer", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_pointer(
        IntPtr handle, IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_pointer", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_pointer(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_pointer", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_pointer(
        IntPtr handle
    );

    /// <summary>
    /// Returns IntPtr, whose width follows the process: 4 bytes in a 32-bit process and 8 in a
    /// 64-bit one.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_pointer", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_kp_crypto_rust_future_complete_pointer(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_rust_buffer", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_rust_buffer(
        IntPtr handle, IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_rust_buffer", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_rust_buffer(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_rust_buffer", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_rust_buffer(
        IntPtr handle
    );

    /// <summary>
    /// Returns a whole RustBuffer struct by value, rather than a scalar, alongside the status.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_rust_buffer", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_crypto_rust_future_complete_rust_buffer(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_poll_void", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_poll_void(
        IntPtr handle, IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_cancel_void", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_cancel_void(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_free_void", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_free_void(
        IntPtr handle
    );

    /// <summary>
    /// Returns nothing, so the filled _uniffi_out_err is the only result the caller gets.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_rust_future_complete_void", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_crypto_rust_future_complete_void(
        IntPtr handle, ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Takes no arguments and returns the library's contract number as uint.
    /// uniffiCheckContractApiVersion compares this number with its own fixed value.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint = "ffi_kp_crypto_uniffi_contract_version", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_crypto_uniffi_contract_version(
        
    );



    /// <summary>
    /// The order matters. The version check runs first, so a mismatched library fails before any
    /// buffer function is bound. If any step throws, the runtime wraps the exception in
    /// TypeInitializationException. Every later use of _UniFFILib in the same AppDomain then throws
    /// again, and this constructor does not run a second time.
    /// </summary>
    static _UniFFILib() {
        uniffiCheckContractApiVersion();
        uniffiCheckApiChecksums();
        uniffiBindAllocFunctions();
    }

    /// <summary>
    /// Compares the fixed bindings number with the one the loaded library reports. It throws on any
    /// difference and does nothing when the two are equal.
    /// </summary>
    private static void uniffiCheckContractApiVersion() {

        // Get the bindings contract version from our ComponentInterface
        UInt32 bindings_contract_version = 24;
        // Get the scaffolding contract version by calling the into the dylib
        UInt32 scaffolding_contract_version = _UniFFILib.ffi_kp_crypto_uniffi_contract_version();
        // For example, with the bindings at 24, a library reporting 25 reaches the throw, and a
        // library reporting 24 passes.
        if (bindings_contract_version != scaffolding_contract_version) {
            // The message puts the expected number first and the library's number second, so the
            // log shows which side differs.
            throw new UniffiContractVersionException(String.Format("uniffi.kp_crypto: uniffi bindings expected version `{0}`, library returned `{1}`", bindings_contract_version, scaffolding_contract_version));
        }
    }

    private static void uniffiCheckApiChecksums() {
    }

    /// <summary>
    /// Public, so it can also be called outside the static constructor. The method-group arguments
    /// become delegates that pair the native allocator with its matching release function.
    /// </summary>
    public static void uniffiBindAllocFunctions()
        {
            RustBufferAlloc.SetOnce(_UniFFILib.ffi_kp_crypto_rustbuffer_alloc, _UniFFILib.ffi_kp_crypto_rustbuffer_free);

        }

}
} // namespace uniffi.kp_crypto

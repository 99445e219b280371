/*
 * Binds the native kp_sdk_manager library's anti-censorship entry points to C# and wraps its
 * native AntiCensorship object in a managed class whose one operation starts a proxy and returns
 * an NtProxyHandle. The _UniFFILib static constructor checks the library's contract version and
 * per-method checksums, then registers this library's buffer alloc and free functions, all before
 * any call goes through the class. AntiCensorship holds its native pointer in
 * AntiCensorshipSafeHandle, whose ReleaseHandle calls the native free function when the handle is
 * released. FfiConverterTypeAntiCensorship moves the object across the boundary either as a safe
 * handle or as an 8-byte pointer value in a stream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Numerics;
using System.Runtime.InteropServices;
using uniffi.abigen;
using uniffi.kp_rust_binding;
using uniffi.kp_sdk_rust_binding;
namespace uniffi.kp_sdk_anti_censorship {
/// <summary>
/// Holds every native import for this module; its static constructor runs the compatibility checks
/// and buffer registration before any member of the class is used.
/// </summary>
static class _UniFFILib {
    /// <summary>
    /// The order matters: the contract version is checked first, so a library built against a
    /// different ABI fails before its checksum functions are called, and buffer functions are bound
    /// only after both checks pass. Any exception thrown here fails type initialization, so every
    /// later use of _UniFFILib fails as well.
    /// </summary>
    static _UniFFILib() {
        _UniFFILib.uniffiCheckContractApiVersion();
        _UniFFILib.uniffiCheckApiChecksums();
        _UniFFILib.uniffiBindAllocFunctions();
    }

    /// <summary>
    /// Takes a raw IntPtr rather than a safe handle because it is called from
    /// AntiCensorshipSafeHandle.ReleaseHandle, where only the raw handle value is available.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_kp_sdk_anti_censorship_fn_free_anticensorship"
    )]
    public static extern void uniffi_kp_sdk_anti_censorship_fn_free_anticensorship(IntPtr ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The native pointer that comes back is marshaled straight into an NtProxyHandleSafeHandle, so
    /// the proxy handle's lifetime is owned by a safe handle from the moment the call returns.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_kp_sdk_anti_censorship_fn_method_anticensorship_start_nt_proxy"
    )]
    public static extern NtProxyHandleSafeHandle uniffi_kp_sdk_anti_censorship_fn_method_anticensorship_start_nt_proxy(AntiCensorshipSafeHandle ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Free function for proxy handles; like the other free function, it takes a raw pointer rather
    /// than a safe handle.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_kp_sdk_anti_censorship_fn_free_ntproxyhandle"
    )]
    public static extern void uniffi_kp_sdk_anti_censorship_fn_free_ntproxyhandle(IntPtr ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The running flag crosses the boundary as an sbyte, not a C# bool.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_kp_sdk_anti_censorship_fn_method_ntproxyhandle_is_running"
    )]
    public static extern sbyte uniffi_kp_sdk_anti_censorship_fn_method_ntproxyhandle_is_running(NtProxyHandleSafeHandle ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Unlike the scalar getters beside it, the address comes back in a RustBuffer and must be
    /// decoded and freed on the managed side.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_kp_sdk_anti_censorship_fn_method_ntproxyhandle_local_addr"
    )]
    public static extern RustBuffer uniffi_kp_sdk_anti_censorship_fn_method_ntproxyhandle_local_addr(NtProxyHandleSafeHandle ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The port is returned directly as a 16-bit unsigned value, so it spans 0 to 65535 without any
    /// buffer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_kp_sdk_anti_censorship_fn_method_ntproxyhandle_port"
    )]
    public static extern ushort uniffi_kp_sdk_anti_censorship_fn_method_ntproxyhandle_port(NtProxyHandleSafeHandle ptr, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_kp_sdk_anti_censorship_fn_method_ntproxyhandle_stop"
    )]
    public static extern void uniffi_kp_sdk_anti_censorship_fn_method_ntproxyhandle_stop(NtProxyHandleSafeHandle ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Buffer allocation entry point; it is registered with RustBufferAlloc in
    /// uniffiBindAllocFunctions together with the matching free function.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rustbuffer_alloc"
    )]
    public static extern RustBuffer ffi_kp_sdk_anti_censorship_rustbuffer_alloc(int size, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Builds a native-owned RustBuffer from bytes described by a ForeignBytes value.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rustbuffer_from_bytes"
    )]
    public static extern RustBuffer ffi_kp_sdk_anti_censorship_rustbuffer_from_bytes(ForeignBytes bytes, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Frees a RustBuffer made by this library; it is the free half registered alongside
    /// rustbuffer_alloc.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rustbuffer_free"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rustbuffer_free(RustBuffer buf, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a buffer with room for additional bytes; the returned RustBuffer is used in place of
    /// the one passed in.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rustbuffer_reserve"
    )]
    public static extern RustBuffer ffi_kp_sdk_anti_censorship_rustbuffer_reserve(RustBuffer buf, int additional, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Registers one continuation callback pointer for the future functions that follow.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_continuation_callback_set"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_continuation_callback_set(IntPtr callback
    );
    /// <summary>
    /// Starts a group of four functions per result type (poll, cancel, free, complete) for native
    /// futures; this group handles u8 results, and the same pattern repeats below for each other
    /// type.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_u8"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_u8(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_u8"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_u8(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_u8"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_u8(IntPtr handle
    );
    /// <summary>
    /// Gets the finished future's result; errors are reported through the RustCallStatus argument
    /// instead of the return value.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_u8"
    )]
    public static extern byte ffi_kp_sdk_anti_censorship_rust_future_complete_u8(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_i8"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_i8(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_i8"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_i8(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_i8"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_i8(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_i8"
    )]
    public static extern sbyte ffi_kp_sdk_anti_censorship_rust_future_complete_i8(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_u16"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_u16(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_u16"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_u16(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_u16"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_u16(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_u16"
    )]
    public static extern ushort ffi_kp_sdk_anti_censorship_rust_future_complete_u16(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_i16"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_i16(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_i16"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_i16(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_i16"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_i16(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_i16"
    )]
    public static extern short ffi_kp_sdk_anti_censorship_rust_future_complete_i16(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_u32"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_u32(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_u32"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_u32(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_u32"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_u32(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_u32"
    )]
    public static extern uint ffi_kp_sdk_anti_censorship_rust_future_complete_u32(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_i32"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_i32(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_i32"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_i32(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_i32"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_i32(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_i32"
    )]
    public static extern int ffi_kp_sdk_anti_censorship_rust_future_complete_i32(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_u64"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_u64(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_u64"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_u64(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_u64"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_u64(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_u64"
    )]
    public static extern ulong ffi_kp_sdk_anti_censorship_rust_future_complete_u64(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_i64"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_i64(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_i64"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_i64(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_i64"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_i64(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_i64"
    )]
    public static extern long ffi_kp_sdk_anti_censorship_rust_future_complete_i64(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_f32"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_f32(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_f32"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_f32(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_f32"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_f32(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_f32"
    )]
    public static extern float ffi_kp_sdk_anti_censorship_rust_future_complete_f32(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_f64"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_f64(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_f64"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_f64(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_f64"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_f64(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_f64"
    )]
    public static extern double ffi_kp_sdk_anti_censorship_rust_future_complete_f64(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Pointer-returning futures pass their result as a raw IntPtr, unlike start_nt_proxy, which
    /// returns a safe handle.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_pointer"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_pointer(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_pointer"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_pointer(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_pointer"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_pointer(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_pointer"
    )]
    public static extern IntPtr ffi_kp_sdk_anti_censorship_rust_future_complete_pointer(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Futures whose result is serialized data complete with a RustBuffer instead of a scalar.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_rust_buffer"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_rust_buffer(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_rust_buffer"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_rust_buffer(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_rust_buffer"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_rust_buffer(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_rust_buffer"
    )]
    public static extern RustBuffer ffi_kp_sdk_anti_censorship_rust_future_complete_rust_buffer(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Futures with no result value still need poll, cancel, free and complete like the others.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_poll_void"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_poll_void(IntPtr handle, IntPtr uniffiCallback
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_cancel_void"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_cancel_void(IntPtr handle
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_free_void"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_free_void(IntPtr handle
    );
    /// <summary>
    /// Void completion returns nothing, so the RustCallStatus argument is the only place an error
    /// can appear.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_rust_future_complete_void"
    )]
    public static extern void ffi_kp_sdk_anti_censorship_rust_future_complete_void(IntPtr handle, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The checksum functions take no arguments and return a 16-bit value that
    /// uniffiCheckApiChecksums compares against a fixed constant.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_kp_sdk_anti_censorship_checksum_method_anticensorship_start_nt_proxy"
    )]
    public static extern ushort uniffi_kp_sdk_anti_censorship_checksum_method_anticensorship_start_nt_proxy(
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_is_running"
    )]
    public static extern ushort uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_is_running(
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_local_addr"
    )]
    public static extern ushort uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_local_addr(
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_port"
    )]
    public static extern ushort uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_port(
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_stop"
    )]
    public static extern ushort uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_stop(
    );
    /// <summary>
    /// Reports the library's contract version, which uniffiCheckContractApiVersion requires to be
    /// exactly 24.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_kp_sdk_anti_censorship_uniffi_contract_version"
    )]
    public static extern uint ffi_kp_sdk_anti_censorship_uniffi_contract_version(
    );
    
    /// <summary>
    /// Called first in the static constructor; a library that reports any version other than 24 is
    /// rejected before any other entry point is called.
    /// </summary>
    static void uniffiCheckContractApiVersion() {
        var scaffolding_contract_version = _UniFFILib.ffi_kp_sdk_anti_censorship_uniffi_contract_version();
        // Exact equality: a library with a higher version fails here too.
        if (24 != scaffolding_contract_version) {
            throw new UniffiContractVersionException($"uniffi.kp_sdk_anti_censorship: uniffi bindings expected version `24`, library returned `{scaffolding_contract_version}`");
        }
    }

    /// <summary>
    /// Compares each checksum function's result with its fixed expected value and throws
    /// UniffiContractChecksumException at the first mismatch, so later methods are not checked.
    /// Each check sits in its own block so the local name checksum can be reused.
    /// </summary>
    static void uniffiCheckApiChecksums() {
        {
            // Checks the only AntiCensorship method; the four checks below cover the NtProxyHandle
            // methods.
            var checksum = _UniFFILib.uniffi_kp_sdk_anti_censorship_checksum_method_anticensorship_start_nt_proxy();
            if (checksum != 19858) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_anti_censorship: uniffi bindings expected function `uniffi_kp_sdk_anti_censorship_checksum_method_anticensorship_start_nt_proxy` checksum `19858`, library returned `{checksum}`");
            }
        }
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_is_running();
            if (checksum != 36927) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_anti_censorship: uniffi bindings expected function `uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_is_running` checksum `36927`, library returned `{checksum}`");
            }
        }
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_local_addr();
            if (checksum != 62464) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_anti_censorship: uniffi bindings expected function `uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_local_addr` checksum `62464`, library returned `{checksum}`");
            }
        }
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_port();
            if (checksum != 34882) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_anti_censorship: uniffi bindings expected function `uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_port` checksum `34882`, library returned `{checksum}`");
            }
        }
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_stop();
            if (checksum != 43467) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_anti_censorship: uniffi bindings expected function `uniffi_kp_sdk_anti_censorship_checksum_method_ntproxyhandle_stop` checksum `43467`, library returned `{checksum}`");
            }
        }
    }

    /// <summary>
    /// Public so that AntiCensorship's static constructor can call it as well as _UniFFILib's own.
    /// It passes this library's alloc and free functions to RustBufferAlloc.SetOnce as a matched
    /// pair.
    /// </summary>
    public static void uniffiBindAllocFunctions() {
        RustBufferAlloc.SetOnce(
            new ffi_rustbuffer_alloc(_UniFFILib.ffi_kp_sdk_anti_censorship_rustbuffer_alloc),
            new ffi_rustbuffer_free(_UniFFILib.ffi_kp_sdk_anti_censorship_rustbuffer_free));
    }
}




/// <summary>
/// Owns one native AntiCensorship pointer; releasing the handle frees the native object through
/// ReleaseHandle.
/// </summary>
public class AntiCensorshipSafeHandle : FFISafeHandle {
    /// <summary>
    /// The parameterless constructor is kept alongside the pointer constructor, since P/Invoke
    /// marshaling builds safe handles returned by native calls through it.
    /// </summary>
    public AntiCensorshipSafeHandle() : base() {}
    public AntiCensorshipSafeHandle(IntPtr pointer) : base(pointer) {}
    /// <summary>
    /// The free call runs inside RustCall so that a native error status is checked. True is
    /// returned only once the call has returned; an error status from the free call surfaces
    /// through RustCall rather than through a false result.
    /// </summary>
    protected override bool ReleaseHandle()
    {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => {
            _UniFFILib.uniffi_kp_sdk_anti_censorship_fn_free_anticensorship(
            handle, ref status);
        });
        return true;
    }
}

/// <summary>
/// The proxy-starting operation of AntiCensorship, split out as an interface.
/// </summary>
public interface IAntiCensorship {
    
    NtProxyHandle StartNtProxy();
    
}

/// <summary>
/// Managed wrapper around a native AntiCensorship object; its native pointer lives in the
/// AntiCensorshipSafeHandle given to the base class.
/// </summary>
public class AntiCensorship: FFIObject<AntiCensorshipSafeHandle>, IAntiCensorship {
    /// <summary>
    /// Calling into _UniFFILib first runs that class's static constructor, so the version and
    /// checksum checks happen before the buffer functions are bound here.
    /// </summary>
    static AntiCensorship() {
        
            _UniFFILib.uniffiBindAllocFunctions();
        
    }
    /// <summary>
    /// Takes ownership of an existing safe handle.
    /// </summary>
    public AntiCensorship(AntiCensorshipSafeHandle pointer): base(pointer) {
        
    }
    /// <summary>
    /// GetHandle supplies the object's safe handle to the native start call. RustCallWithError
    /// reads the status: an error status is turned into an AntiCensorshipException through
    /// FfiConverterTypeAntiCensorshipException and thrown, so Lift runs only on success. Lift then
    /// wraps the returned NtProxyHandleSafeHandle in an NtProxyHandle.
    /// </summary>
    public NtProxyHandle StartNtProxy() =>
        FfiConverterTypeNtProxyHandle.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<NtProxyHandleSafeHandle, AntiCensorshipException>(FfiConverterTypeAntiCensorshipException.INSTANCE, (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_anti_censorship_fn_method_anticensorship_start_nt_proxy(
        GetHandle(), ref _status)
    ));
    



}

/// <summary>
/// Converts AntiCensorship objects to and from their safe handle for direct calls, and to and from
/// an 8-byte pointer value for stream serialization.
/// </summary>
class FfiConverterTypeAntiCensorship: FfiConverter<AntiCensorship, AntiCensorshipSafeHandle> {
    /// <summary>
    /// One shared converter used through INSTANCE.
    /// </summary>
    public static FfiConverterTypeAntiCensorship INSTANCE = new FfiConverterTypeAntiCensorship();

    /// <summary>
    /// Returns the object's own safe handle, not a new one, so the handle stays owned by the
    /// AntiCensorship object.
    /// </summary>
    public override AntiCensorshipSafeHandle Lower(AntiCensorship value) {
        return value.GetHandle();
    }

    /// <summary>
    /// Wraps the given handle in a new AntiCensorship, which takes ownership of it.
    /// </summary>
    public override AntiCensorship Lift(AntiCensorshipSafeHandle value) {
        return new AntiCensorship(value);
    }

    /// <summary>
    /// Reads an 8-byte value, casts it to IntPtr and wraps it in a fresh safe handle, so the new
    /// object owns that pointer and frees it when its handle is released.
    /// </summary>
    public override AntiCensorship Read(BigEndianStream stream) {
        return Lift(new AntiCensorshipSafeHandle((IntPtr)stream.ReadLong()));
    }

    /// <summary>
    /// Always 8, the width of the long that Write emits and Read consumes, whatever the value.
    /// </summary>
    public override int AllocationSize(AntiCensorship value) {
        return 8;
    }

    /// <summary>
    /// Writes the handle's raw pointer value as a long; the safe handle itself stays with the
    /// object, so the stream holds a plain copy of the pointer value.
    /// </summary>
    public override void Write(AntiCensorship value, BigEndianStream stream) {
        stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
    }
}
}

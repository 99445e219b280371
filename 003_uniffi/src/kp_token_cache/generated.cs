/*
 * Binds the kp_sdk_manager native library for the kp_token_cache namespace through P/Invoke and
 * defines one record type that crosses the boundary in serialized form. _UniFFILib declares Cdecl
 * entry points for native buffer management and for typed async results. Its static constructor
 * checks the library's contract version and then registers the alloc and free entry points with
 * RustBufferAlloc, before any entry point can be used. DipLocationMeta holds four strings, and
 * FfiConverterTypeDIPLocationMeta serializes them to or from a stream in one fixed field order
 * that both directions must share, with AllocationSize measuring the space first.
 */
namespace uniffi.kp_token_cache;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every member is static, so the first call to any entry point triggers the static constructor
/// below. If that constructor throws, the type stays unusable for the rest of the process, and
/// every later access throws TypeInitializationException.
/// </summary>
internal static class _UniFFILib {

    /// <summary>
    /// Asks the library for a new buffer of size bytes. Errors are reported through the
    /// RustCallStatus passed by reference, which the caller has to inspect after the call returns.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_token_cache_rustbuffer_alloc(
    int size,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Builds a RustBuffer from a ForeignBytes value. Like alloc, it reports errors through the
    /// status argument rather than through its return value.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_token_cache_rustbuffer_from_bytes(
    ForeignBytes bytes,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// This is the release half of the pair handed to RustBufferAlloc in uniffiBindAllocFunctions.
    /// A buffer passed here must not be read or freed again afterwards.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rustbuffer_free(
    RustBuffer buf,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// The buffer is passed by value, so any change the library makes to its pointer or capacity is
    /// visible only through the returned RustBuffer. Callers must continue with the returned
    /// struct, not the argument.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_token_cache_rustbuffer_reserve(
    RustBuffer buf,
    int additional,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Registers a native-callable function pointer with the library. The pointer must stay valid
    /// for as long as the library may call it; when it comes from a delegate, that delegate must be
    /// kept alive so the garbage collector does not reclaim it.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_continuation_callback_set(
    IntPtr callback
    );

    /// <summary>
    /// This starts the async result families. Each result type has poll, cancel, free and complete
    /// entry points that take the same future handle. In UniFFI's async protocol a future is polled
    /// with a callback until it is ready, then completed to read its value, then freed.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_u8(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_u8(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_u8(
    IntPtr handle
    );

    /// <summary>
    /// Complete is the only member of each family that takes a RustCallStatus, so errors raised by
    /// the future surface here. Its return type (byte for u8) fixes how the native result is
    /// marshalled.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_kp_token_cache_rust_future_complete_u8(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_i8(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_i8(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_i8(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_kp_token_cache_rust_future_complete_i8(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_u16(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_u16(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_u16(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_kp_token_cache_rust_future_complete_u16(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_i16(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_i16(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_i16(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_kp_token_cache_rust_future_complete_i16(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_u32(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_u32(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_u32(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_token_cache_rust_future_complete_u32(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_i32(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_i32(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_i32(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_kp_token_cache_rust_future_complete_i32(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// The 64-bit families return ulong and long, which match u64 and i64 in width, so values are
    /// not truncated in marshalling.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_u64(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_u64(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_u64(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_kp_token_cache_rust_future_complete_u64(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_i64(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_i64(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_i64(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_kp_token_cache_rust_future_complete_i64(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_f32(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_f32(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_f32(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_kp_token_cache_rust_future_complete_f32(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_f64(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_f64(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_f64(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_kp_token_cache_rust_future_complete_f64(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// This family carries results that are native pointers rather than plain numeric values, using
    /// the same handle protocol.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_pointer(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_pointer(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_pointer(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_kp_token_cache_rust_future_complete_pointer(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Results serialized into a RustBuffer come through this family. Complete returns the buffer
    /// itself, which still has to be decoded to get a typed value.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_rust_buffer(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_rust_buffer(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_rust_buffer(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_token_cache_rust_future_complete_rust_buffer(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// The void family lets async calls with no return value still report completion and errors
    /// through the same handle protocol.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_poll_void(
    IntPtr handle,
    IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_cancel_void(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_free_void(
    IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_token_cache_rust_future_complete_void(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Takes no status argument, so it cannot report failure itself. Its result is only compared
    /// against the version the bindings require.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_token_cache_uniffi_contract_version(

    );



    /// <summary>
    /// The order matters: the version is checked first, so a mismatched library throws before its
    /// buffer functions are registered. No other member of this class can run until all three steps
    /// finish.
    /// </summary>
    static _UniFFILib() {
        uniffiCheckContractApiVersion();
        uniffiCheckApiChecksums();
        uniffiBindAllocFunctions();
    }


    /// <summary>
    /// Compares the library's contract version with 24, the version these bindings require. For
    /// example, a library returning 25 makes this throw UniffiContractVersionException with both
    /// numbers in the message, and callers see it wrapped in a TypeInitializationException.
    /// </summary>
    static void uniffiCheckContractApiVersion() {
        uint scaffolding_contract_version = ffi_kp_token_cache_uniffi_contract_version();
        if (24 != scaffolding_contract_version) {
            throw new UniffiContractVersionException($"uniffi.kp_token_cache: uniffi bindings expected version `24`, library returned `{scaffolding_contract_version}`");
        }
    }

    static void uniffiCheckApiChecksums() {
    }

    // Bind the buffer allocation functions declared above
    public static void uniffiBindAllocFunctions() {
        // Passes the alloc and free entry points as a pair, so buffers obtained through
        // RustBufferAlloc are released by the same library that created them.
        RustBufferAlloc.SetOnce(ffi_kp_token_cache_rustbuffer_alloc, ffi_kp_token_cache_rustbuffer_free);

    }
}
/// <summary>
/// A positional record, so its four properties are init-only, and two instances are equal when all
/// four strings are equal. The parameter order here does not control the serialized layout; the
/// converter below does.
/// </summary>
public record DipLocationMeta(
    string country, string continent, string region, string name) {}
/// <summary>
/// Maps DipLocationMeta to and from the buffer format by handing each field to FfiConverterString,
/// one after another in a single stream.
/// </summary>
class FfiConverterTypeDIPLocationMeta : FfiConverterRustBuffer<DipLocationMeta> {
    /// <summary>
    /// The converter holds no per-call state, so this one shared instance serves every conversion.
    /// </summary>
    public static FfiConverterTypeDIPLocationMeta INSTANCE = new FfiConverterTypeDIPLocationMeta();

    /// <summary>
    /// Fields are read in the order country, continent, region, name, which must match Write
    /// exactly. Each Read advances the stream, so swapping two lines would silently swap field
    /// values rather than fail.
    /// </summary>
    public override DipLocationMeta Read(BigEndianStream stream) {
        return new DipLocationMeta(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sizes the four fields independently and adds them, so the whole record can be reserved at
    /// once. For example, if the strings need 9, 13, 8 and 10 bytes, 40 bytes is reserved. This
    /// must agree with what Write actually emits, or the buffer is the wrong size.
    /// </summary>
    public override int AllocationSize(DipLocationMeta value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.country) +
            FfiConverterString.INSTANCE.AllocationSize(value.continent) +
            FfiConverterString.INSTANCE.AllocationSize(value.region) +
            FfiConverterString.INSTANCE.AllocationSize(value.name);
    }

    /// <summary>
    /// Writes in the same order Read expects, each string following the previous one in the stream.
    /// Changing this order without changing Read, and the native side's layout, breaks
    /// round-tripping.
    /// </summary>
    public override void Write(DipLocationMeta value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.country, stream);
            FfiConverterString.INSTANCE.Write(value.continent, stream);
            FfiConverterString.INSTANCE.Write(value.region, stream);
            FfiConverterString.INSTANCE.Write(value.name, stream);
    }
}

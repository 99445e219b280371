/*
 * Declares the native entry points for a speedtest object and checks that the loaded native
 * library matches these declarations before any of them is used. The static constructor of
 * _UniFFILib runs before the first use of any of its members. So every native call first passes a
 * contract-version check and five per-method checksum checks. Only then are the buffer allocation
 * functions bound and the progress-callback converter registered. Method entry points take a
 * SpeedtestSafeHandle plus RustBuffer arguments and report errors through a RustCallStatus passed
 * by reference, while SpeedtestSafeHandle owns the native pointer and hands it to the free
 * function when released.
 */
namespace uniffi.kp_sdk_speedtest;

using System;
using System.Runtime.InteropServices;

// Contains loading, initialization code,
// and the FFI function declarations of the native library.
static class _UniFFILib {
    /// <summary>
    /// Frees the native speedtest object behind a raw pointer. It takes an IntPtr rather than a
    /// SpeedtestSafeHandle because SpeedtestSafeHandle.ReleaseHandle calls it with its own raw
    /// handle value while that safe handle is already being released.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_fn_free_speedtest(IntPtr ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Entry points taking a SpeedtestSafeHandle let the interop marshaller hold a reference on the
    /// handle for the length of the call, so a concurrent Dispose cannot release the native object
    /// while this call still uses it. Nothing is returned; errors are written into the status
    /// struct.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_fn_method_speedtest_cancel_ongoing_operation(SpeedtestSafeHandle ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Subscription id and config travel as RustBuffer values and so does the result, while the
    /// callback argument is a plain 64-bit integer rather than a delegate, so no function pointer
    /// is marshalled for it here.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_speedtest_fn_method_speedtest_create_speedtest_measurement(SpeedtestSafeHandle ptr, RustBuffer subscriptionId, RustBuffer config, ulong callback, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes four RustBuffer arguments in the order subscription id, ranking, model, language.
    /// Since all four share one type, swapping two of them still compiles, so call sites must keep
    /// this order themselves.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_speedtest_fn_method_speedtest_explain_ranking_with_ai(SpeedtestSafeHandle ptr, RustBuffer subscriptionId, RustBuffer ranking, RustBuffer model, RustBuffer language, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes all measurements as a single RustBuffer and returns the result in another, holding the
    /// SpeedtestSafeHandle referenced for the length of the call like the other method entry
    /// points.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_speedtest_fn_method_speedtest_rank_speedtest_measurements(SpeedtestSafeHandle ptr, RustBuffer measurements, ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Receives a ForeignCallback delegate that the native side can call back into. The marshaller
    /// turns it into a function pointer that stays valid only while the delegate object remains
    /// reachable from managed code.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_fn_init_callback_speedtestprogresscallback(ForeignCallback callbackStub, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Buffer management entry points. Alloc and free are the pair passed to
    /// RustBufferAlloc.SetOnce in uniffiBindAllocFunctions, and reserve takes an existing buffer
    /// plus an additional size and returns a RustBuffer value.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_speedtest_rustbuffer_alloc(
        int size,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Builds a RustBuffer from a ForeignBytes struct passed by value, with failures reported
    /// through the status struct.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_speedtest_rustbuffer_from_bytes(
        ForeignBytes bytes,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rustbuffer_free(
        RustBuffer buf,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_speedtest_rustbuffer_reserve(
        RustBuffer buf,
        int additional,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes the continuation callback as a raw IntPtr and has no status parameter, so unlike most
    /// entry points here it has no way to report a failure back to the caller.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_continuation_callback_set(
        IntPtr callback
    );
    /// <summary>
    /// Each result type from here down (u8, i8, u16, i16, u32, i32, u64, i64, f32, f64, pointer,
    /// rust_buffer, void) gets the same four entry points keyed by one IntPtr handle. Poll takes
    /// the handle and a callback pointer, cancel and free take only the handle, and complete
    /// returns the typed value and fills a RustCallStatus. The C# return type on each complete
    /// declaration decides how the returned value is marshalled.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_u8(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_u8(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_u8(
        IntPtr handle
    );


    /// <summary>
    /// The u8 variant completes as byte, an unsigned 8-bit C# type, while the i8 variant below
    /// completes as the signed sbyte.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_kp_sdk_speedtest_rust_future_complete_u8(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_i8(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_i8(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_i8(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_kp_sdk_speedtest_rust_future_complete_i8(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_u16(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_u16(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_u16(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_kp_sdk_speedtest_rust_future_complete_u16(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_i16(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_i16(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_i16(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_kp_sdk_speedtest_rust_future_complete_i16(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_u32(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_u32(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_u32(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_speedtest_rust_future_complete_u32(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_i32(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_i32(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_i32(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_kp_sdk_speedtest_rust_future_complete_i32(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_u64(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_u64(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_u64(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_kp_sdk_speedtest_rust_future_complete_u64(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_i64(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_i64(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_i64(
        IntPtr handle
    );


    /// <summary>
    /// The 64-bit variants map u64 to ulong and i64 to long, keeping the widths and signedness
    /// named in their suffixes.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_kp_sdk_speedtest_rust_future_complete_i64(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_f32(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_f32(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_f32(
        IntPtr handle
    );


    /// <summary>
    /// The floating-point variants map f32 to float and f64 to double.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_kp_sdk_speedtest_rust_future_complete_f32(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_f64(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_f64(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_f64(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_kp_sdk_speedtest_rust_future_complete_f64(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_pointer(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_pointer(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_pointer(
        IntPtr handle
    );


    /// <summary>
    /// Returns a bare IntPtr with no SafeHandle around it, so nothing in this declaration arranges
    /// for that pointer to be released.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_kp_sdk_speedtest_rust_future_complete_pointer(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_rust_buffer(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_rust_buffer(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_rust_buffer(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_speedtest_rust_future_complete_rust_buffer(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_poll_void(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_cancel_void(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_free_void(
        IntPtr handle
    );


    /// <summary>
    /// The void variant returns nothing, so the RustCallStatus is the only place its errors show
    /// up.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_rust_future_complete_void(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Checksum getters take no arguments and no status, and each returns a 16-bit value that
    /// uniffiCheckApiChecksums compares with one fixed constant.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_checksum_method_speedtest_cancel_ongoing_operation();
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_checksum_method_speedtest_create_speedtest_measurement();
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_checksum_method_speedtest_explain_ranking_with_ai();
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_checksum_method_speedtest_rank_speedtest_measurements();
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_checksum_method_speedtestprogresscallback_progress();
    /// <summary>
    /// Returns the library's contract version as a uint for uniffiCheckContractApiVersion to
    /// compare.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_speedtest_uniffi_contract_version();

    /// <summary>
    /// Runs once, before the first use of any static member of this class, including the extern
    /// methods, so no native call goes out until these checks pass. If any step throws, the runtime
    /// wraps the error in a TypeInitializationException, and every later access to _UniFFILib
    /// throws again for the life of the application domain.
    /// </summary>
    static _UniFFILib()
    {
        // The version check runs first, so a library built against another contract fails with a
        // version error before any checksum getter is called.
        uniffiCheckContractApiVersion();
        uniffiCheckApiChecksums();
        // Alloc functions are bound only after both checks have succeeded, so a mismatched library
        // never gets them registered.
        uniffiBindAllocFunctions();
        // Registration runs last, after the allocation functions are in place.
        FfiConverterTypeSpeedtestProgressCallback.INSTANCE.Register();

    }

/// <summary>
/// Compares the version built into these bindings with the one the loaded library reports. The test
/// is plain inequality, so a library version that is higher or lower both throw.
/// </summary>
private static void uniffiCheckContractApiVersion() {
    // Get the bindings contract version from our ComponentInterface
    uint bindingsContractVersion = 24;
    // Get the scaffolding contract version by calling the into the dylib
    uint scaffoldingContractVersion = ffi_kp_sdk_speedtest_uniffi_contract_version();
    // Example: if the library reports 23, then 24 != 23 and the message reads expected version
    // `24`, library returned `23`. Equal values return without effect.
    if (bindingsContractVersion != scaffoldingContractVersion) {
        throw new UniffiContractVersionException(
            String.Format("uniffi.kp_sdk_speedtest: uniffi bindings expected version `{0}`, library returned `{1}`",
            bindingsContractVersion, scaffoldingContractVersion));
    }
}
/// <summary>
/// Checks five checksums in a fixed order and stops at the first mismatch. Example: if the cancel
/// getter returned 34185 instead of 34184, the exception text ends with library returned `34185`,
/// and the create, explain, rank and progress getters are never called.
/// </summary>
private static void uniffiCheckApiChecksums() {
    ushort cancelChecksum = uniffi_kp_sdk_speedtest_checksum_method_speedtest_cancel_ongoing_operation();
    if (cancelChecksum != 34184) {
        throw new UniffiContractChecksumException("uniffi.kp_sdk_speedtest: uniffi bindings expected function `uniffi_kp_sdk_speedtest_checksum_method_speedtest_cancel_ongoing_operation` checksum `34184`, library returned `" +
            cancelChecksum + "`");
}
    ushort createChecksum = uniffi_kp_sdk_speedtest_checksum_method_speedtest_create_speedtest_measurement();
    if (createChecksum != 65531) {
        throw new UniffiContractChecksumException("uniffi.kp_sdk_speedtest: uniffi bindings expected function `uniffi_kp_sdk_speedtest_checksum_method_speedtest_create_speedtest_measurement` checksum `65531`, library returned `" +
            createChecksum + "`");
}
    ushort explainChecksum = uniffi_kp_sdk_speedtest_checksum_method_speedtest_explain_ranking_with_ai();
    if (explainChecksum != 43494) {
        throw new UniffiContractChecksumException("uniffi.kp_sdk_speedtest: uniffi bindings expected function `uniffi_kp_sdk_speedtest_checksum_method_speedtest_explain_ranking_with_ai` checksum `43494`, library returned `" +
            explainChecksum + "`");
}
    ushort rankChecksum = uniffi_kp_sdk_speedtest_checksum_method_speedtest_rank_speedtest_measurements();
    if (rankChecksum != 6406) {
        throw new UniffiContractChecksumException("uniffi.kp_sdk_speedtest: uniffi bindings expected function `uniffi_kp_sdk_speedtest_checksum_method_speedtest_rank_speedtest_measurements` checksum `6406`, library returned `" +
            rankChecksum + "`");
}
    ushort progressChecksum = uniffi_kp_sdk_speedtest_checksum_method_speedtestprogresscallback_progress();
    if (progressChecksum != 5524) {
        throw new UniffiContractChecksumException("uniffi.kp_sdk_speedtest: uniffi bindings expected function `uniffi_kp_sdk_speedtest_checksum_method_speedtestprogresscallback_progress` checksum `5524`, library returned `" +
            progressChecksum + "`");
}
}

    /// <summary>
    /// Hands the library's alloc and free entry points to RustBufferAlloc.SetOnce. Because it is
    /// public, calling it from outside first triggers the static constructor, which has already
    /// called it once.
    /// </summary>
    static public void uniffiBindAllocFunctions() {
        RustBufferAlloc.SetOnce(
            ffi_kp_sdk_speedtest_rustbuffer_alloc,
            ffi_kp_sdk_speedtest_rustbuffer_free);
    }

}

/// <summary>
/// Owns the pointer to one native speedtest object. The method entry points take this type so the
/// object stays alive for each call.
/// </summary>
public class SpeedtestSafeHandle: FFISafeHandle {
    /// <summary>
    /// The interop marshaller requires a parameterless constructor on SafeHandle types it creates
    /// from native return values.
    /// </summary>
    public SpeedtestSafeHandle() : base() {

    } 
    /// <summary>
    /// Wraps an existing native pointer, after which this handle is the one that frees it in
    /// ReleaseHandle.
    /// </summary>
    public SpeedtestSafeHandle(IntPtr pointer) : base(pointer) {

    }

    /// <summary>
    /// The runtime calls this at most once per handle, on Dispose or finalization. It frees the
    /// native object through the raw handle value because this safe handle is already closing and
    /// cannot be marshalled again.
    /// </summary>
    protected override bool ReleaseHandle()
    {
        // _UniffiHelpers.RustCall supplies the RustCallStatus that the free function writes into.
        _UniffiHelpers.RustCall(
            (ref RustCallStatus status) =>
        _UniFFILib.uniffi_kp_sdk_speedtest_fn_free_speedtest(
            this.handle,
            ref status)
);
        // Returns true whenever RustCall returns, since returning false would tell the runtime
        // that the release failed.
        return true;
    }
}

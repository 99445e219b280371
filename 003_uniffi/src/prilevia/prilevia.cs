/*
 * Loads the native library kp_sdk_manager through P/Invoke and checks that it was built against
 * the same uniffi interface as these bindings before any of its entry points can be used. The
 * static constructor of _UniFFILib runs on first use of any of its static members. It checks the
 * contract version, then checks per-method checksums, then registers the library's buffer alloc
 * and free functions with RustBufferAlloc, all before the first native call through this class.
 * Methods of two object kinds, ess and otpesim, take a safe handle, RustBuffer arguments and a ref
 * RustCallStatus, and most of them return a RustBuffer. Groups of rust_future entry points, one
 * group per result type, expose asynchronous native work.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace uniffi.prilevia {
/// <summary>
/// Thrown by uniffiCheckApiChecksums when a checksum reported by the library differs from the value
/// stored in these bindings. It carries only a message, which names the checksum function and both
/// numbers, so a caller must read the text to learn which method mismatched.
/// </summary>
public class UniffiContractChecksumException: Exception {
    public UniffiContractChecksumException(string message): base(message) {
    }
}

// Check whether the bindings' API version matches the shared library's API version.
// If it doesn't, a fatal exception will be thrown.

internal static class _UniFFILib {
/// <summary>
/// The C# runtime runs this once, before the first access to any static member, including every
/// extern declared below. If any step throws, the exception is wrapped in
/// TypeInitializationException, and every later use of _UniFFILib in the process fails the same way
/// without retrying the checks.
/// </summary>
static _UniFFILib()
{
    // Runs first because the checksum functions called next only give comparable values when both
    // sides follow the same contract version. A version mismatch stops here before any checksum
    // symbol is called.
    uniffiCheckContractApiVersion();
    uniffiCheckApiChecksums();
    // Runs only after both checks have passed, so RustBufferAlloc receives the alloc and free
    // functions only from a library these bindings have accepted.
    uniffiBindAllocFunctions();
}
/// <summary>
/// Compares the contract version the library reports with the 24 these bindings expect. For
/// example, a library that returns 25 makes this throw UniffiContractVersionException with both
/// numbers in the message, and no other entry point is reached.
/// </summary>
private static void uniffiCheckContractApiVersion()
{
    uint contractVersion = ffi_prilevia_uniffi_contract_version();
    if (24 != contractVersion)
    {
        throw new UniffiContractVersionException(
            $"uniffi.prilevia: uniffi bindings expected version `24`, library returned `{contractVersion}`"
        );
    }
}
/// <summary>
/// Asks the library for a 16-bit checksum of each exported method's interface and compares it with
/// the constant stored here, one method at a time, stopping at the first mismatch. A changed
/// parameter list on the native side thus fails at load time instead of at the first call to that
/// method. The two ess methods are checked first, then the eight otpesim methods.
/// </summary>
private static void uniffiCheckApiChecksums()
{
    // For example, if the library returns 61608 here, the exception names
    // uniffi_prilevia_checksum_method_ess_create_esim with expected 61607 and actual 61608, and
    // none of the checks below run.
    ushort createEsimChecksum = uniffi_prilevia_checksum_method_ess_create_esim();
    if (61607 != createEsimChecksum)
    {
        throw new UniffiContractChecksumException(
            $"uniffi.prilevia: uniffi bindings expected function `uniffi_prilevia_checksum_method_ess_create_esim` checksum `61607`, library returned `{createEsimChecksum}`"
        );
    }
    ushort getDataplanStatusChecksum = uniffi_prilevia_checksum_method_ess_get_dataplan_status();
    if (11072 != getDataplanStatusChecksum)
    {
        throw new UniffiContractChecksumException(
            $"uniffi.prilevia: uniffi bindings expected function `uniffi_prilevia_checksum_method_ess_get_dataplan_status` checksum `11072`, library returned `{getDataplanStatusChecksum}`"
        );
    }
    // The otpesim checks start here. Each one calls a checksum function declared near the end of
    // the class, which shares its name suffix with a method entry point declared in the middle of
    // the class.
    ushort cancelPollingChecksum = uniffi_prilevia_checksum_method_otpesim_cancel_ongoing_polling_operation();
    if (55723 != cancelPollingChecksum)
    {
        throw new UniffiContractChecksumException(
            $"uniffi.prilevia: uniffi bindings expected function `uniffi_prilevia_checksum_method_otpesim_cancel_ongoing_polling_operation` checksum `55723`, library returned `{cancelPollingChecksum}`"
        );
    }
    ushort forcefullyRecoverChecksum = uniffi_prilevia_checksum_method_otpesim_forcefully_recover_esim();
    if (12006 != forcefullyRecoverChecksum)
    {
        throw new UniffiContractChecksumException(
            $"uniffi.prilevia: uniffi bindings expected function `uniffi_prilevia_checksum_method_otpesim_forcefully_recover_esim` checksum `12006`, library returned `{forcefullyRecoverChecksum}`"
        );
    }
    ushort generateRecoverCodeChecksum = uniffi_prilevia_checksum_method_otpesim_generate_recover_code();
    if (19684 != generateRecoverCodeChecksum)
    {
        throw new UniffiContractChecksumException(
            $"uniffi.prilevia: uniffi bindings expected function `uniffi_prilevia_checksum_method_otpesim_generate_recover_code` checksum `19684`, library returned `{generateRecoverCodeChecksum}`"
        );
    }
    ushort getEsimLdapChecksum = uniffi_prilevia_checksum_method_otpesim_get_esim_ldap();
    if (25282 != getEsimLdapChecksum)
    {
        throw new UniffiContractChecksumException(
            $"uniffi.prilevia: uniffi bindings expected function `uniffi_prilevia_checksum_method_otpesim_get_esim_ldap` checksum `25282`, library returned `{getEsimLdapChecksum}`"
        );
    }
    ushort getEsimStatusChecksum = uniffi_prilevia_checksum_method_otpesim_get_esim_status();
    if (54388 != getEsimStatusChecksum)
    {
        throw new UniffiContractChecksumException(
            $"uniffi.prilevia: uniffi bindings expected function `uniffi_prilevia_checksum_method_otpesim_get_esim_status` checksum `54388`, library returned `{getEsimStatusChecksum}`"
        );
    }
    ushort getPurchaseUrlChecksum = uniffi_prilevia_checksum_method_otpesim_get_purchase_url();
    if (51296 != getPurchaseUrlChecksum)
    {
        throw new UniffiContractChecksumException(
            $"uniffi.prilevia: uniffi bindings expected function `uniffi_prilevia_checksum_method_otpesim_get_purchase_url` checksum `51296`, library returned `{getPurchaseUrlChecksum}`"
        );
    }
    ushort pollInitiationStatusChecksum = uniffi_prilevia_checksum_method_otpesim_poll_esim_initiation_status();
    if (4830 != pollInitiationStatusChecksum)
    {
        throw new UniffiContractChecksumException(
            $"uniffi.prilevia: uniffi bindings expected function `uniffi_prilevia_checksum_method_otpesim_poll_esim_initiation_status` checksum `4830`, library returned `{pollInitiationStatusChecksum}`"
        );
    }
    // Last of ten checks, one for each of the ten checksum functions declared below. Getting past
    // this one means every method entry point matched.
    ushort recoverEsimChecksum = uniffi_prilevia_checksum_method_otpesim_recover_esim();
    if (61451 != recoverEsimChecksum)
    {
        throw new UniffiContractChecksumException(
            $"uniffi.prilevia: uniffi bindings expected function `uniffi_prilevia_checksum_method_otpesim_recover_esim` checksum `61451`, library returned `{recoverEsimChecksum}`"
        );
    }
}
/// <summary>
/// Because this is a public static member, a call from outside first triggers the static
/// constructor, which already calls this method. In that case the pair reaches
/// RustBufferAlloc.SetOnce twice.
/// </summary>
public static void uniffiBindAllocFunctions()
{
    // The method groups are converted to delegates, and alloc and free are handed over together
    // from the same library.
    RustBufferAlloc.SetOnce(ffi_prilevia_rustbuffer_alloc, ffi_prilevia_rustbuffer_free);
}
    /// <summary>
    /// The free functions take a raw IntPtr rather than a safe handle, so the caller must supply
    /// the pointer value itself. The runtime resolves "kp_sdk_manager" with the platform's usual
    /// prefix and suffix, for example libkp_sdk_manager.so on Linux.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_prilevia_fn_free_ess(IntPtr ptr, 
        ref RustCallStatus _uniffi_out_err
        );

    /// <summary>
    /// Passing EssSafeHandle makes the marshaler add a reference to the handle for the length of
    /// the call, so the handle cannot be released while native code uses it. subscriptionId goes in
    /// as a RustBuffer by value, and the result comes back as another RustBuffer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_prilevia_fn_method_ess_create_esim(
        EssSafeHandle ptr,RustBuffer subscriptionId,
        ref RustCallStatus _uniffi_out_err
        );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_prilevia_fn_method_ess_get_dataplan_status(
        EssSafeHandle ptr,RustBuffer subscriptionId,
        ref RustCallStatus _uniffi_out_err
        );

    /// <summary>
    /// Same raw IntPtr form as the ess free function above, here for otpesim objects.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_prilevia_fn_free_otpesim(IntPtr ptr, 
        ref RustCallStatus _uniffi_out_err
        );

    /// <summary>
    /// The only method entry point with no return value, so its outcome is visible only through the
    /// status written into _uniffi_out_err.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_prilevia_fn_method_otpesim_cancel_ongoing_polling_operation(
        OtpEsimSafeHandle ptr,
        ref RustCallStatus _uniffi_out_err
        );

    /// <summary>
    /// Same signature as recover_esim below: the handle plus recoverCode serialized in a
    /// RustBuffer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_prilevia_fn_method_otpesim_forcefully_recover_esim(
        OtpEsimSafeHandle ptr,RustBuffer recoverCode,
        ref RustCallStatus _uniffi_out_err
        );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_prilevia_fn_method_otpesim_generate_recover_code(
        OtpEsimSafeHandle ptr,
        ref RustCallStatus _uniffi_out_err
        );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_prilevia_fn_method_otpesim_get_esim_ldap(
        OtpEsimSafeHandle ptr,
        ref RustCallStatus _uniffi_out_err
        );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_prilevia_fn_method_otpesim_get_esim_status(
        OtpEsimSafeHandle ptr,
        ref RustCallStatus _uniffi_out_err
        );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_prilevia_fn_method_otpesim_get_purchase_url(
        OtpEsimSafeHandle ptr,
        ref RustCallStatus _uniffi_out_err
        );

    /// <summary>
    /// Both durations are unsigned 64-bit values passed by value, so C# callers cannot pass
    /// negative numbers, and a zero reaches native code unchanged.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_prilevia_fn_method_otpesim_poll_esim_initiation_status(
        OtpEsimSafeHandle ptr,ulong pollIntervalSeconds,ulong timeoutSeconds,
        ref RustCallStatus _uniffi_out_err
        );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_prilevia_fn_method_otpesim_recover_esim(
        OtpEsimSafeHandle ptr,RustBuffer recoverCode,
        ref RustCallStatus _uniffi_out_err
        );

    /// <summary>
    /// size is a signed 32-bit int, so one allocation request from this side can ask for at most
    /// int.MaxValue bytes.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_prilevia_rustbuffer_alloc(int size,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// ForeignBytes is passed by value, so the native side gets a copy of the struct, not a
    /// reference to the caller's variable.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_prilevia_rustbuffer_from_bytes(ForeignBytes bytes,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// buf is passed by value, so after this call the caller's struct still holds the old pointer,
    /// which must not be used again.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rustbuffer_free(RustBuffer buf,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Because buf goes in by value, any moved data pointer or larger capacity appears only in the
    /// returned RustBuffer. The caller must keep the returned buffer in place of the one it passed.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_prilevia_rustbuffer_reserve(RustBuffer buf, int additional,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Takes one function pointer and no status argument, so this registration cannot report a
    /// failure back to C#.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_continuation_callback_set(IntPtr callback);

    /// <summary>
    /// Each result type from u8 to void has the same four entry points. poll takes the future
    /// handle and a callback pointer, and cancel and free take only the handle. complete is the
    /// only one with a status argument, so a failed future reports its error when the result is
    /// collected.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_u8(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_u8(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_u8(IntPtr handle);

    /// <summary>
    /// The return type of each complete function follows its suffix's width: u8 is byte, i8 is
    /// sbyte, u16 is ushort, and so on up to f64 as double.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_prilevia_rust_future_complete_u8(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_i8(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_i8(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_i8(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_prilevia_rust_future_complete_i8(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_u16(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_u16(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_u16(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_prilevia_rust_future_complete_u16(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_i16(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_i16(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_i16(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_prilevia_rust_future_complete_i16(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_u32(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_u32(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_u32(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_prilevia_rust_future_complete_u32(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_i32(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_i32(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_i32(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_prilevia_rust_future_complete_i32(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_u64(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_u64(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_u64(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_prilevia_rust_future_complete_u64(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_i64(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_i64(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_i64(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_prilevia_rust_future_complete_i64(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_f32(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_f32(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_f32(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_prilevia_rust_future_complete_f32(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_f64(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_f64(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_f64(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_prilevia_rust_future_complete_f64(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// complete_pointer returns a bare IntPtr, not a safe handle, so nothing on the C# side
    /// releases it automatically.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_pointer(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_pointer(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_pointer(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_prilevia_rust_future_complete_pointer(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_rust_buffer(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_rust_buffer(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_rust_buffer(IntPtr handle);

    /// <summary>
    /// The RustBuffer comes back by value, and its bytes stay in memory owned by the native library
    /// until ffi_prilevia_rustbuffer_free is given that buffer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_prilevia_rust_future_complete_rust_buffer(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_poll_void(IntPtr handle, IntPtr uniffiCallback);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_cancel_void(IntPtr handle);

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_free_void(IntPtr handle);

    /// <summary>
    /// With a void result, the status written into _uniffi_out_err is the only output of completing
    /// the future.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_prilevia_rust_future_complete_void(IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The checksum functions take no arguments and no status, so the returned number is their only
    /// output. uniffiCheckApiChecksums is the only caller here.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_prilevia_checksum_method_ess_create_esim();

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_prilevia_checksum_method_ess_get_dataplan_status();

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_prilevia_checksum_method_otpesim_cancel_ongoing_polling_operation();

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_prilevia_checksum_method_otpesim_forcefully_recover_esim();

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_prilevia_checksum_method_otpesim_generate_recover_code();

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_prilevia_checksum_method_otpesim_get_esim_ldap();

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_prilevia_checksum_method_otpesim_get_esim_status();

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_prilevia_checksum_method_otpesim_get_purchase_url();

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_prilevia_checksum_method_otpesim_poll_esim_initiation_status();

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_prilevia_checksum_method_otpesim_recover_esim();

    /// <summary>
    /// Called first by the static constructor. Calling it from inside the running type initializer
    /// does not start the initializer again, because the runtime allows a type's own static members
    /// to be used during its initialization.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_prilevia_uniffi_contract_version();
}
}

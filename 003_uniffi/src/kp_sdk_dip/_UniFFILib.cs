/*
 * Declares the P/Invoke entry points of the native library kp_sdk_manager for kp_sdk_dip and
 * checks that the loaded library matches them before any of them can be used. The DipApi method
 * imports take a DipApiSafeHandle and RustBuffer arguments, and they report failure through a
 * RustCallStatus passed by ref. The buffer imports allocate, build, grow and free RustBuffers.
 * Thirteen families of rust_future imports poll, cancel, free and complete asynchronous results,
 * one family per return type. The static constructor first checks the contract version, then each
 * method checksum, and only then registers the alloc and free imports with RustBufferAlloc; any
 * failed check throws and stops the later steps.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace uniffi.kp_sdk_dip {
/// <summary>
/// Has only static members, so any access to any member first runs the static constructor below,
/// which makes its checks a precondition for every native call made through this class.
/// </summary>
static class _UniFFILib {
    /// <summary>
    /// Takes a raw IntPtr rather than a DipApiSafeHandle and returns nothing, so failure shows only
    /// in the RustCallStatus written back through ref. Like every import here, the library is
    /// resolved on first call: a missing kp_sdk_manager raises DllNotFoundException, and a missing
    /// export raises EntryPointNotFoundException.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_dip_fn_free_dipapi(
        IntPtr ptr,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Returns void, so the only outcome visible to C# is the status the native side writes into
    /// the caller's struct through ref; the declaration itself never turns a failed status into an
    /// exception. Both identifiers cross as RustBuffer values.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_dip_fn_method_dipapi_assign_new_dip(
        DipApiSafeHandle ptr,
        RustBuffer subscriptionId,
        RustBuffer locationId,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Old and new passwords are two RustBuffer arguments, in that order after subscriptionId;
    /// swapping them at a call site would still compile, since all three have the same type.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_dip_fn_method_dipapi_change_backup_password(
        DipApiSafeHandle ptr,
        RustBuffer subscriptionId,
        RustBuffer oldBackupEncryptionPassword,
        RustBuffer newBackupEncryptionPassword,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Returns its result as a RustBuffer, so the caller sees only a buffer and must interpret its
    /// bytes itself, after checking the status.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_dip_fn_method_dipapi_get_available_dip_locations(
        DipApiSafeHandle ptr,
        RustBuffer subscriptionId,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// One of four imports whose only input besides the handle is subscriptionId; the others are
    /// get_available_dip_locations, get_dip_status and renew_dips.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_dip_fn_method_dipapi_get_backup_password(
        DipApiSafeHandle ptr,
        RustBuffer subscriptionId,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Takes ip after subscriptionId, also as a RustBuffer; the order must match the native export
    /// exactly, because P/Invoke binds arguments by position, not by name.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_dip_fn_method_dipapi_get_dip_health(
        DipApiSafeHandle ptr,
        RustBuffer subscriptionId,
        RustBuffer ip,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_dip_fn_method_dipapi_get_dip_status(
        DipApiSafeHandle ptr,
        RustBuffer subscriptionId,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Same parameter list as get_dip_health: handle, subscriptionId, ip, then status. Only the
    /// export name tells the two apart, so a call site can confuse them without any compile error.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_dip_fn_method_dipapi_get_protocol_configurations(
        DipApiSafeHandle ptr,
        RustBuffer subscriptionId,
        RustBuffer ip,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Returns a RustBuffer, unlike assign_new_dip and change_backup_password, which return void,
    /// so its outcome carries data besides the status.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_dip_fn_method_dipapi_renew_dips(
        DipApiSafeHandle ptr,
        RustBuffer subscriptionId,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Takes backupEncryptionPassword as a second RustBuffer after subscriptionId and returns a
    /// RustBuffer; this and change_backup_password are the two imports that accept password
    /// arguments.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_dip_fn_method_dipapi_restore_dips(
        DipApiSafeHandle ptr,
        RustBuffer subscriptionId,
        RustBuffer backupEncryptionPassword,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// size is a signed 32-bit int, so requests above int.MaxValue bytes cannot be expressed, and a
    /// negative value is passed to the native side unchecked. This is one of the two imports handed
    /// to RustBufferAlloc.SetOnce.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_dip_rustbuffer_alloc(
        int size,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Turns a ForeignBytes argument into a RustBuffer that is returned to the caller, with any
    /// failure reported through the status.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_dip_rustbuffer_from_bytes(
        ForeignBytes bytes,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Hands a RustBuffer back to the native side. It is paired with
    /// ffi_kp_sdk_dip_rustbuffer_alloc when both are passed to RustBufferAlloc.SetOnce at the end
    /// of the static constructor.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rustbuffer_free(
        RustBuffer buf,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Takes an existing buffer and an additional byte count and returns a RustBuffer as its
    /// result; additional is a signed int, with the same range limit as size in the alloc import.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_dip_rustbuffer_reserve(
        RustBuffer buf,
        int additional,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Registers one callback pointer and has no status parameter, so a failure here cannot be
    /// reported back. If the pointer comes from Marshal.GetFunctionPointerForDelegate, the delegate
    /// must stay reachable for as long as native code might call it, or the garbage collector can
    /// reclaim it.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_continuation_callback_set(
        IntPtr callback
    );

    /// <summary>
    /// First of thirteen families with the same four entry points (poll, cancel, free, complete)
    /// that differ only in the type complete returns. Poll takes the future handle and a callback
    /// pointer and reports no status.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_u8(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    /// <summary>
    /// Cancel and free take only the handle and, like poll, have no status parameter.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_u8(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_u8(
        IntPtr handle
    );

    /// <summary>
    /// Within each family only complete takes a RustCallStatus, so it is the one point where the
    /// native side can report an error for a future. Here u8 maps to byte.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_kp_sdk_dip_rust_future_complete_u8(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_i8(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_i8(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_i8(
        IntPtr handle
    );

    /// <summary>
    /// Signed counterpart of the u8 family, returning sbyte; each C# return type must keep the
    /// width and signedness of its suffix, or results will be misread.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_kp_sdk_dip_rust_future_complete_i8(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_u16(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_u16(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_u16(
        IntPtr handle
    );

    /// <summary>
    /// The mapping continues in this order: u16 to ushort, i16 to short, u32 to uint, i32 to int,
    /// u64 to ulong, i64 to long, f32 to float and f64 to double.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_kp_sdk_dip_rust_future_complete_u16(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_i16(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_i16(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_i16(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_kp_sdk_dip_rust_future_complete_i16(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_u32(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_u32(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_u32(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_dip_rust_future_complete_u32(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_i32(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_i32(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_i32(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_kp_sdk_dip_rust_future_complete_i32(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_u64(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_u64(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_u64(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_kp_sdk_dip_rust_future_complete_u64(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_i64(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_i64(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_i64(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_kp_sdk_dip_rust_future_complete_i64(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_f32(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_f32(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_f32(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_kp_sdk_dip_rust_future_complete_f32(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_f64(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_f64(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_f64(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_kp_sdk_dip_rust_future_complete_f64(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_pointer(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_pointer(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_pointer(
        IntPtr handle
    );

    /// <summary>
    /// The only family whose result is a raw IntPtr; its size follows the process bitness, 4 bytes
    /// in a 32-bit process and 8 in a 64-bit one.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_kp_sdk_dip_rust_future_complete_pointer(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_rust_buffer(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_rust_buffer(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_rust_buffer(
        IntPtr handle
    );

    /// <summary>
    /// Gives back a RustBuffer, the same result type that most DipApi method imports above return
    /// directly.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_dip_rust_future_complete_rust_buffer(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_poll_void(
        IntPtr handle,
        IntPtr uniffiCallback
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_cancel_void(
        IntPtr handle
    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_free_void(
        IntPtr handle
    );

    /// <summary>
    /// This complete returns nothing, so the status written through ref is the only outcome it
    /// yields.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_dip_rust_future_complete_void(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// The nine checksum imports take no arguments and return a ushort. Each one matches by name
    /// one dipapi method import above and is compared with a constant in uniffiCheckApiChecksums.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_dip_checksum_method_dipapi_assign_new_dip(

    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_dip_checksum_method_dipapi_change_backup_password(

    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_dip_checksum_method_dipapi_get_available_dip_locations(

    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_dip_checksum_method_dipapi_get_backup_password(

    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_dip_checksum_method_dipapi_get_dip_health(

    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_dip_checksum_method_dipapi_get_dip_status(

    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_dip_checksum_method_dipapi_get_protocol_configurations(

    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_dip_checksum_method_dipapi_renew_dips(

    );

    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_dip_checksum_method_dipapi_restore_dips(

    );

    /// <summary>
    /// Returns the library's contract version as a uint, which uniffiCheckContractApiVersion
    /// compares with 24 before anything else is checked.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_dip_uniffi_contract_version(

    );

    /// <summary>
    /// Runs once, before the first use of any member of this class. If any step throws, the runtime
    /// wraps the exception in TypeInitializationException, and every later access to the class
    /// throws again, so a mismatched library leaves all imports here unusable.
    /// </summary>
    static _UniFFILib() {
        // Runs first, so a library with a different contract version is rejected before any
        // checksum export is queried.
        uniffiCheckContractApiVersion();
        // Runs second, so per-method mismatches are reported only after the version has matched.
        uniffiCheckApiChecksums();
        // Runs last, so RustBufferAlloc receives the alloc and free imports only after every check
        // has passed.
        uniffiBindAllocFunctions();
    }

    /// <summary>
    /// Fails fast when the version differs. For example, a library that returns 25 produces an
    /// exception whose message ends with "expected version `24`, library returned `25`".
    /// </summary>
    private static void uniffiCheckContractApiVersion() {
        var scaffolding_contract_version = _UniFFILib.ffi_kp_sdk_dip_uniffi_contract_version();
        // The comparison is exact, so an older and a newer version fail the same way.
        if (24 != scaffolding_contract_version) {
            throw new UniffiContractVersionException(String.Format("uniffi.kp_sdk_dip: uniffi bindings expected version `24`, library returned `{0}`", scaffolding_contract_version));
        }
    }

    /// <summary>
    /// Checks the nine checksums in a fixed order and throws UniffiContractChecksumException at the
    /// first mismatch, so later ones are never queried. For example, if assign_new_dip returns
    /// 38475 but change_backup_password returns anything other than 52389, the exception names
    /// change_backup_password and the last seven are skipped. Each check sits in its own block so
    /// the local name checksum can be reused.
    /// </summary>
    static void uniffiCheckApiChecksums() {
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_dip_checksum_method_dipapi_assign_new_dip();
            if (checksum != 38475) {
                // The message holds both the expected constant and the returned value, which ties
                // a mismatch to one export.
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_dip: uniffi bindings expected function `uniffi_kp_sdk_dip_checksum_method_dipapi_assign_new_dip` checksum `38475`, library returned `{0}`", checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_dip_checksum_method_dipapi_change_backup_password();
            if (checksum != 52389) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_dip: uniffi bindings expected function `uniffi_kp_sdk_dip_checksum_method_dipapi_change_backup_password` checksum `52389`, library returned `{0}`", checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_dip_checksum_method_dipapi_get_available_dip_locations();
            if (checksum != 51485) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_dip: uniffi bindings expected function `uniffi_kp_sdk_dip_checksum_method_dipapi_get_available_dip_locations` checksum `51485`, library returned `{0}`", checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_dip_checksum_method_dipapi_get_backup_password();
            if (checksum != 64277) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_dip: uniffi bindings expected function `uniffi_kp_sdk_dip_checksum_method_dipapi_get_backup_password` checksum `64277`, library returned `{0}`", checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_dip_checksum_method_dipapi_get_dip_health();
            if (checksum != 48975) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_dip: uniffi bindings expected function `uniffi_kp_sdk_dip_checksum_method_dipapi_get_dip_health` checksum `48975`, library returned `{0}`", checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_dip_checksum_method_dipapi_get_dip_status();
            if (checksum != 27205) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_dip: uniffi bindings expected function `uniffi_kp_sdk_dip_checksum_method_dipapi_get_dip_status` checksum `27205`, library returned `{0}`", checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_dip_checksum_method_dipapi_get_protocol_configurations();
            if (checksum != 29041) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_dip: uniffi bindings expected function `uniffi_kp_sdk_dip_checksum_method_dipapi_get_protocol_configurations` checksum `29041`, library returned `{0}`", checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_dip_checksum_method_dipapi_renew_dips();
            if (checksum != 36101) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_dip: uniffi bindings expected function `uniffi_kp_sdk_dip_checksum_method_dipapi_renew_dips` checksum `36101`, library returned `{0}`", checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_kp_sdk_dip_checksum_method_dipapi_restore_dips();
            if (checksum != 40245) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_sdk_dip: uniffi bindings expected function `uniffi_kp_sdk_dip_checksum_method_dipapi_restore_dips` checksum `40245`, library returned `{0}`", checksum));
            }
        }
    }

    /// <summary>
    /// Passes the alloc and free imports as method groups to RustBufferAlloc.SetOnce. Unlike the
    /// two check methods it is public, and the static constructor calls it last.
    /// </summary>
    public static void uniffiBindAllocFunctions() {
        RustBufferAlloc.SetOnce(
            _UniFFILib.ffi_kp_sdk_dip_rustbuffer_alloc,
            _UniFFILib.ffi_kp_sdk_dip_rustbuffer_free
        );
    }
}

}

/*
 * Declares the native entry points that link this C# layer to the kp_sdk_manager library for the
 * kp_sdk_auth component, and checks on first use that the library matches these bindings. Each
 * AuthApi call takes an AuthApiSafeHandle, arguments encoded as RustBuffers, and a RustCallStatus
 * passed by reference, through which the native side reports failure. Calls that return a value
 * hand it back as a RustBuffer. One group of functions per result type drives asynchronous native
 * futures, and the buffer functions allocate, grow and release native memory. The static
 * constructor checks the contract version, then every method checksum, then registers the buffer
 * allocator.
 */
using System;
using System.Runtime.InteropServices;

namespace uniffi.kp_sdk_auth {


/// <summary>
/// Thrown by the static constructor of _UniFFILib when the contract version reported by the native
/// library differs from the one built into these bindings. Callers see it wrapped in a
/// TypeInitializationException, because the runtime wraps any exception that escapes a static
/// constructor.
/// </summary>
internal class UniffiContractVersionException: UniffiException {
    public UniffiContractVersionException(string message): base(message) {}
}

/// <summary>
/// Thrown when one method's checksum from the native library differs from the constant expected
/// here, so that method's native signature no longer matches its declaration. Like the version
/// error, it stops the type from initializing.
/// </summary>
internal class UniffiContractChecksumException: UniffiException {
    public UniffiContractChecksumException(string message): base(message) {}
}


/// <summary>
/// Holds every P/Invoke declaration plus the load-time checks. Because the checks run in the static
/// constructor, touching any member here verifies the library first. If that verification throws,
/// the runtime rethrows the same TypeInitializationException on every later use of the type.
/// </summary>
internal static class _UniFFILib {

    /// <summary>
    /// Releases the native AuthApi object behind ptr. It takes a raw IntPtr rather than an
    /// AuthApiSafeHandle, so the caller controls the pointer's lifetime and must not pass it to any
    /// other call afterwards.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_auth_fn_free_authapi(
        IntPtr ptr,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Passes the user id and the token as RustBuffers the caller has already encoded. The return
    /// type is void, so the only signal of success or failure is _uniffi_out_err, which the caller
    /// must inspect after the call returns.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_auth_fn_method_authapi_authenticate_with_opaque_token(
        AuthApiSafeHandle ptr,
        RustBuffer userId,RustBuffer token,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Takes a single serialized credentials argument. As with every call that takes a
    /// RustCallStatus, errors come back through that struct and not through a return value or an
    /// exception.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_auth_fn_method_authapi_authenticate_with_xv_legacy_auth_credentials(
        AuthApiSafeHandle ptr,
        RustBuffer authCredentials,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Username and password travel as two separate RustBuffers in that order. Both have the same
    /// type, so swapping them would still marshal without any complaint.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_auth_fn_method_authapi_authenticate_with_xv_legacy_username_password(
        AuthApiSafeHandle ptr,
        RustBuffer username,RustBuffer password,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Returns the session serialized in a RustBuffer. Its contents are meaningful only when
    /// _uniffi_out_err reports success, and the caller must decode them.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_auth_fn_method_authapi_get_authentication_session(
        AuthApiSafeHandle ptr,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Has the same calling shape as get_authentication_session: no argument besides the handle,
    /// and the result comes back in a RustBuffer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_auth_fn_method_authapi_get_last_successful_authentication_session(
        AuthApiSafeHandle ptr,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Returns a RustBuffer whose encoding is fixed by the native side. The C# reader that decodes
    /// it must match that layout exactly, or it will misread the bytes.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_auth_fn_method_authapi_get_openid_acr_value(
        AuthApiSafeHandle ptr,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Same shape as the acr getter above: only the handle goes in, and a serialized RustBuffer
    /// comes out.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_auth_fn_method_authapi_get_openid_amr_values(
        AuthApiSafeHandle ptr,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Takes no argument besides the handle. Like every declaration here it is a synchronous
    /// P/Invoke, so the calling thread blocks until the native work finishes.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_auth_fn_method_authapi_get_reachable_auth_server(
        AuthApiSafeHandle ptr,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Void and without arguments, so a failure shows up only through _uniffi_out_err.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_auth_fn_method_authapi_logout(
        AuthApiSafeHandle ptr,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Takes one serialized credentials buffer, matching the legacy credentials call above in shape
    /// but reaching a separate native entry point with its own checksum.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_auth_fn_method_authapi_openid_authenticate_with_auth_credentials(
        AuthApiSafeHandle ptr,
        RustBuffer authCredentials,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Takes the authorization code as a single RustBuffer and returns nothing. The outcome is read
    /// from _uniffi_out_err.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_auth_fn_method_authapi_openid_authenticate_with_authorization_code(
        AuthApiSafeHandle ptr,
        RustBuffer authorizationCode,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Takes username and password in that order, like the legacy username and password call, but
    /// through its own native entry point.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_auth_fn_method_authapi_openid_authenticate_with_username_password(
        AuthApiSafeHandle ptr,
        RustBuffer username,RustBuffer password,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// The only AuthApi call that both takes an argument and returns a RustBuffer. The clientId
    /// buffer goes in, and the generated token comes back serialized.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_auth_fn_method_authapi_openid_generate_login_token(
        AuthApiSafeHandle ptr,
        RustBuffer clientId,
        ref RustCallStatus _uniffi_out_err

    );
    /// <summary>
    /// Passes the new email address as a single RustBuffer. The result is reported only through
    /// _uniffi_out_err.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_auth_fn_method_authapi_set_email_address(
        AuthApiSafeHandle ptr,
        RustBuffer newEmail,
        ref RustCallStatus _uniffi_out_err

    )
    ;
    /// <summary>
    /// Asks the library for a RustBuffer with capacity for size bytes. size is an int, so the
    /// largest single request is int.MaxValue bytes.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_auth_rustbuffer_alloc(
        int size,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Builds a library-side RustBuffer from a ForeignBytes view of bytes held on the C# side.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_auth_rustbuffer_from_bytes(
        ForeignBytes bytes,
        ref RustCallStatus _uniffi_out_err
    );


    /// <summary>
    /// Returns a buffer to the allocator that created it. The struct is passed by value, so the
    /// caller's copy still holds the old pointer and must not be read or freed again.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rustbuffer_free(
        RustBuffer buf,
        ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Asks for room for additional more bytes in buf. buf is passed by value, so the caller should
    /// go on using the returned struct and not its own earlier copy.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_auth_rustbuffer_reserve(
        RustBuffer buf,
        int additional,
        ref RustCallStatus _uniffi_out_err
    );




    /// <summary>
    /// Registers one function pointer that the library calls when a pending future can make
    /// progress. The delegate behind that pointer must stay reachable from managed code while
    /// futures may run, or the garbage collector can reclaim it.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_continuation_callback_set(
        IntPtr callback
    );


    /// <summary>
    /// Each result type has the same four calls. Poll registers the continuation callback for the
    /// handle, complete fetches the value and fills the status, cancel asks for an early stop, and
    /// free releases the handle. Complete has to come before free, because the handle is gone
    /// afterwards.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_u8(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_u8(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_u8(
        IntPtr handle
    );


    /// <summary>
    /// Returns a u8 result as a byte. The value should be trusted only after _uniffi_out_err has
    /// been checked.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_kp_sdk_auth_rust_future_complete_u8(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_i8(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_i8(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_i8(
        IntPtr handle
    );


    /// <summary>
    /// The suffix in each name fixes the C# return type: i8 is marshalled as sbyte, while u8 above
    /// comes back as byte.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_kp_sdk_auth_rust_future_complete_i8(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_u16(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_u16(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_u16(
        IntPtr handle
    );


    /// <summary>
    /// u16 results come back as ushort, and i16 below as short.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_kp_sdk_auth_rust_future_complete_u16(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_i16(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_i16(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_i16(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_kp_sdk_auth_rust_future_complete_i16(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_u32(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_u32(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_u32(
        IntPtr handle
    );


    /// <summary>
    /// u32 results come back as uint, and i32 below as int.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_auth_rust_future_complete_u32(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_i32(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_i32(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_i32(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_kp_sdk_auth_rust_future_complete_i32(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_u64(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_u64(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_u64(
        IntPtr handle
    );


    /// <summary>
    /// u64 results come back as ulong, and i64 below as long.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_kp_sdk_auth_rust_future_complete_u64(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_i64(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_i64(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_i64(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_kp_sdk_auth_rust_future_complete_i64(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_f32(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_f32(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_f32(
        IntPtr handle
    );


    /// <summary>
    /// f32 and f64 results come back as float and double respectively.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_kp_sdk_auth_rust_future_complete_f32(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_f64(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_f64(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_f64(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_kp_sdk_auth_rust_future_complete_f64(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_pointer(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_pointer(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_pointer(
        IntPtr handle
    );


    /// <summary>
    /// Pointer results come back as a raw IntPtr with no safe handle owning it yet, so whoever
    /// receives it is responsible for its lifetime.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_kp_sdk_auth_rust_future_complete_pointer(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_rust_buffer(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_rust_buffer(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_rust_buffer(
        IntPtr handle
    );


    /// <summary>
    /// Structured results arrive in a RustBuffer and are decoded the same way as the RustBuffers
    /// returned by the synchronous getters.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_auth_rust_future_complete_rust_buffer(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_poll_void(
        IntPtr handle,
        IntPtr uniffiCallback
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_cancel_void(
        IntPtr handle
    );


    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_free_void(
        IntPtr handle
    );


    /// <summary>
    /// The void completion returns nothing, but it still has to be called so that any error reaches
    /// _uniffi_out_err.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_auth_rust_future_complete_void(
        IntPtr handle,
        ref RustCallStatus _uniffi_out_err
    );



    /// <summary>
    /// Each checksum function takes no arguments and reports a 16-bit value for one AuthApi method.
    /// uniffiCheckApiChecksums compares that value with a constant.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_authenticate_with_opaque_token(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_authenticate_with_xv_legacy_auth_credentials(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_authenticate_with_xv_legacy_username_password(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_get_authentication_session(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_get_last_successful_authentication_session(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_get_openid_acr_value(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_get_openid_amr_values(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_get_reachable_auth_server(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_logout(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_openid_authenticate_with_auth_credentials(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_openid_authenticate_with_authorization_code(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_openid_authenticate_with_username_password(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_openid_generate_login_token(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_auth_checksum_method_authapi_set_email_address(
        );
    /// <summary>
    /// Reports the contract version the library was built against. uniffiCheckContractApiVersion
    /// reads it.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_auth_uniffi_contract_version(
        );
    /// <summary>
    /// The order matters. The version check runs first, so an incompatible library fails before its
    /// checksum functions are trusted. The allocator is registered last, so nothing is bound for a
    /// library that failed either check.
    /// </summary>
    static _UniFFILib() {
        uniffiCheckContractApiVersion();
        uniffiCheckApiChecksums();
        uniffiBindAllocFunctions();
    }
    /// <summary>
    /// Compares the fixed value 24 with the library's value. For example, a library reporting 25
    /// makes this throw, with a message naming both numbers.
    /// </summary>
    private static void uniffiCheckContractApiVersion() {
        // Get the bindings contract version from our ComponentInterface
        uint bindingsContractVersion = 24;
        // Get the scaffolding contract version by calling the into the dylib
        uint scaffoldingContractVersion = ffi_kp_sdk_auth_uniffi_contract_version();
        // Only exact equality passes. A newer or an older library version is rejected alike.
        if (bindingsContractVersion != scaffoldingContractVersion) {
            throw new UniffiContractVersionException($"uniffi.kp_sdk_auth: uniffi bindings expected version `{bindingsContractVersion}`, library returned `{scaffoldingContractVersion}`");
        }
    }

    /// <summary>
    /// Checks the fourteen AuthApi methods one at a time and stops at the first mismatch. A library
    /// with several changed methods therefore reports only the first one in this order.
    /// </summary>
    private static void uniffiCheckApiChecksums() {

        // The same local is reused for every method. Each comparison reads it right after its own
        // call, so no earlier value leaks into a later check.
        ushort checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_authenticate_with_opaque_token();
        if (checksum != 13519) {
            // If this happens try cleaning and rebuilding your project
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_authenticate_with_opaque_token` checksum `13519`, library returned `{checksum}`");
        }
        // If this check fails after the first one passed, only this method's native signature
        // differs. The error message names the exact function and both checksum values.
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_authenticate_with_xv_legacy_auth_credentials();
        if (checksum != 61234) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_authenticate_with_xv_legacy_auth_credentials` checksum `61234`, library returned `{checksum}`");
        }
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_authenticate_with_xv_legacy_username_password();
        if (checksum != 46594) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_authenticate_with_xv_legacy_username_password` checksum `46594`, library returned `{checksum}`");
        }
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_get_authentication_session();
        if (checksum != 37644) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_get_authentication_session` checksum `37644`, library returned `{checksum}`");
        }
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_get_last_successful_authentication_session();
        if (checksum != 50904) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_get_last_successful_authentication_session` checksum `50904`, library returned `{checksum}`");
        }
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_get_openid_acr_value();
        if (checksum != 47192) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_get_openid_acr_value` checksum `47192`, library returned `{checksum}`");
        }
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_get_openid_amr_values();
        if (checksum != 59502) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_get_openid_amr_values` checksum `59502`, library returned `{checksum}`");
        }
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_get_reachable_auth_server();
        if (checksum != 17198) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_get_reachable_auth_server` checksum `17198`, library returned `{checksum}`");
        }
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_logout();
        if (checksum != 25556) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_logout` checksum `25556`, library returned `{checksum}`");
        }
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_openid_authenticate_with_auth_credentials();
        if (checksum != 10758) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_openid_authenticate_with_auth_credentials` checksum `10758`, library returned `{checksum}`");
        }
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_openid_authenticate_with_authorization_code();
        if (checksum != 53453) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_openid_authenticate_with_authorization_code` checksum `53453`, library returned `{checksum}`");
        }
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_openid_authenticate_with_username_password();
        if (checksum != 43182) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_openid_authenticate_with_username_password` checksum `43182`, library returned `{checksum}`");
        }
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_openid_generate_login_token();
        if (checksum != 33746) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_openid_generate_login_token` checksum `33746`, library returned `{checksum}`");
        }
        checksum =
            uniffi_kp_sdk_auth_checksum_method_authapi_set_email_address();
        if (checksum != 27169) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_auth: uniffi bindings expected function `uniffi_kp_sdk_auth_checksum_method_authapi_set_email_address` checksum `27169`, library returned `{checksum}`");
        }
    }

    /// <summary>
    /// Public, so it can be called from outside. Any such call first runs the static constructor,
    /// which has already bound these functions once.
    /// </summary>
    public static void uniffiBindAllocFunctions()
    {
        // Hands this library's alloc and free entry points to RustBufferAlloc, so that shared
        // buffer code uses the kp_sdk_manager allocator.
        RustBufferAlloc.SetOnce(ffi_kp_sdk_auth_rustbuffer_alloc, ffi_kp_sdk_auth_rustbuffer_free);
    }
    }
}

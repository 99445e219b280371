/*
 * Binds a C# API for in-app payments to the native library kp_sdk_manager through P/Invoke.
 * _UniFFILib declares the native exports, and its static constructor checks the library's contract
 * version and per-method checksums before it binds the buffer allocate and free functions, so a
 * mismatched library fails on first use and not in the middle of a payment call. InAppPayments
 * holds a native object through InAppPaymentsSafeHandle. Each of its three methods lowers its
 * arguments, calls the matching export with the handle and a status record, and lifts the returned
 * RustBuffer into a C# result. The safe handle frees the native object through the library's free
 * export when it is released.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
#pragma warning disable 219, 168
#nullable enable
namespace uniffi.kp_inapp_payments {
/// <summary>
/// Holds every native entry point for this module. Any first touch of the class runs the static
/// constructor below, so the version and checksum checks happen before any export is called.
/// </summary>
static class _UniFFILib {
  /// <summary>
  /// This declaration has no EntryPoint, so the runtime looks the symbol up by the method name
  /// itself. Renaming this C# method would break the binding, while the declarations below can be
  /// renamed freely because they give EntryPoint explicitly.
  /// </summary>
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void uniffi_kp_inapp_payments_fn_free_inapppayments(
    IntPtr @ptr,
    ref RustCallStatus _uniffi_out_err
  );
/// <summary>
/// The three method exports take InAppPaymentsSafeHandle instead of a raw IntPtr, so the marshaller
/// passes the wrapped pointer. Every string and record argument crosses as a RustBuffer, and each
/// result comes back as a RustBuffer for the caller to lift. The argument order here must match the
/// native signature position for position.
/// </summary>
[DllImport("kp_sdk_manager", EntryPoint="uniffi_kp_inapp_payments_fn_method_inapppayments_create_signed_apple_offer", CallingConvention = CallingConvention.Cdecl)]
public static extern RustBuffer uniffi_kp_inapp_payments_fn_method_inapppayments_create_signed_apple_offer(InAppPaymentsSafeHandle @ptr,RustBuffer @productIdentifier,RustBuffer @offerIdentifier,RustBuffer @appAccountToken,
    ref RustCallStatus _uniffi_out_err
    );[DllImport("kp_sdk_manager", EntryPoint="uniffi_kp_inapp_payments_fn_method_inapppayments_process_apple_payment", CallingConvention = CallingConvention.Cdecl)]
public static extern RustBuffer uniffi_kp_inapp_payments_fn_method_inapppayments_process_apple_payment(InAppPaymentsSafeHandle @ptr,RustBuffer @subscriptionTransactionJws,RustBuffer @appReceiptBase64,RustBuffer @transactionId,RustBuffer @customerDetails,RustBuffer @conversionDetails,
    ref RustCallStatus _uniffi_out_err
    );[DllImport("kp_sdk_manager", EntryPoint="uniffi_kp_inapp_payments_fn_method_inapppayments_process_google_payment", CallingConvention = CallingConvention.Cdecl)]
public static extern RustBuffer uniffi_kp_inapp_payments_fn_method_inapppayments_process_google_payment(InAppPaymentsSafeHandle @ptr,RustBuffer @purchaseToken,RustBuffer @sku,RustBuffer @customerDetails,RustBuffer @conversionDetails,
    ref RustCallStatus _uniffi_out_err
    );  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rustbuffer_alloc", CallingConvention = CallingConvention.Cdecl)]
public static extern RustBuffer ffi_kp_inapp_payments_rustbuffer_alloc(
    int size,ref RustCallStatus _uniffi_out_err);

/// <summary>
/// Builds a native buffer from foreign bytes. Like alloc, it reports failure through the status
/// argument, not a return code.
/// </summary>
[DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rustbuffer_from_bytes", CallingConvention = CallingConvention.Cdecl)]
public static extern RustBuffer ffi_kp_inapp_payments_rustbuffer_from_bytes(
    ForeignBytes bytes,ref RustCallStatus _uniffi_out_err);

/// <summary>
/// Releases a buffer the library allocated. uniffiBindAllocFunctions hands this function, together
/// with alloc, to RustBufferAlloc.
/// </summary>
[DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rustbuffer_free", CallingConvention = CallingConvention.Cdecl)]
public static extern void ffi_kp_inapp_payments_rustbuffer_free(
    RustBuffer buf,ref RustCallStatus _uniffi_out_err);

/// <summary>
/// Reserve returns a RustBuffer rather than updating the one passed in, so a caller must keep the
/// returned buffer and stop using the old value.
/// </summary>
[DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rustbuffer_reserve", CallingConvention = CallingConvention.Cdecl)]
public static extern RustBuffer ffi_kp_inapp_payments_rustbuffer_reserve(
    RustBuffer buf,int additional,ref RustCallStatus _uniffi_out_err);

    /// <summary>
    /// Registers a native-callable function pointer with the library. The C# side must keep the
    /// delegate behind that pointer reachable for as long as the library may call it.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_continuation_callback_set", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_inapp_payments_rust_future_continuation_callback_set(
        IntPtr callback
    );
  /// <summary>
  /// Starts a family of four exports for each result type, running from u8 through the floats,
  /// pointer, rust_buffer and void. Each member takes an opaque future handle. Poll also takes a
  /// callback pointer, while cancel and free take only the handle. The matching complete export
  /// returns the typed value and fills the status record.
  /// </summary>
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_u8", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_u8(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_u8", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_u8(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_u8", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_u8(
    IntPtr handle
  );
  /// <summary>
  /// Complete is the only member of each family that takes a RustCallStatus, so it is the point
  /// where an error from the future can surface.
  /// </summary>
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_u8", CallingConvention = CallingConvention.Cdecl)]
  public static extern byte ffi_kp_inapp_payments_rust_future_complete_u8(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_i8", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_i8(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_i8", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_i8(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_i8", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_i8(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_i8", CallingConvention = CallingConvention.Cdecl)]
  public static extern sbyte ffi_kp_inapp_payments_rust_future_complete_i8(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_u16", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_u16(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_u16", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_u16(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_u16", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_u16(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_u16", CallingConvention = CallingConvention.Cdecl)]
  public static extern ushort ffi_kp_inapp_payments_rust_future_complete_u16(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_i16", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_i16(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_i16", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_i16(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_i16", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_i16(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_i16", CallingConvention = CallingConvention.Cdecl)]
  public static extern short ffi_kp_inapp_payments_rust_future_complete_i16(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_u32", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_u32(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_u32", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_u32(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_u32", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_u32(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_u32", CallingConvention = CallingConvention.Cdecl)]
  public static extern uint ffi_kp_inapp_payments_rust_future_complete_u32(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_i32", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_i32(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_i32", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_i32(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_i32", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_i32(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_i32", CallingConvention = CallingConvention.Cdecl)]
  public static extern int ffi_kp_inapp_payments_rust_future_complete_i32(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_u64", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_u64(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_u64", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_u64(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_u64", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_u64(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_u64", CallingConvention = CallingConvention.Cdecl)]
  public static extern ulong ffi_kp_inapp_payments_rust_future_complete_u64(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_i64", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_i64(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_i64", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_i64(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_i64", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_i64(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_i64", CallingConvention = CallingConvention.Cdecl)]
  public static extern long ffi_kp_inapp_payments_rust_future_complete_i64(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_f32", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_f32(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_f32", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_f32(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_f32", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_f32(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_f32", CallingConvention = CallingConvention.Cdecl)]
  public static extern float ffi_kp_inapp_payments_rust_future_complete_f32(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_f64", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_f64(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_f64", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_f64(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_f64", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_f64(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_f64", CallingConvention = CallingConvention.Cdecl)]
  public static extern double ffi_kp_inapp_payments_rust_future_complete_f64(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
  /// <summary>
  /// The pointer variant returns a raw IntPtr from complete. Wrapping that pointer in a safe handle
  /// is left to the caller.
  /// </summary>
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_pointer", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_pointer(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_pointer", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_pointer(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_pointer", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_pointer(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_pointer", CallingConvention = CallingConvention.Cdecl)]
  public static extern IntPtr ffi_kp_inapp_payments_rust_future_complete_pointer(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
  /// <summary>
  /// The rust_buffer variant returns an encoded RustBuffer from complete, which still has to be
  /// lifted by a converter, just like the results of the three synchronous method exports above.
  /// </summary>
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_rust_buffer", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_rust_buffer(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_rust_buffer", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_rust_buffer(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_rust_buffer", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_rust_buffer(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_rust_buffer", CallingConvention = CallingConvention.Cdecl)]
  public static extern RustBuffer ffi_kp_inapp_payments_rust_future_complete_rust_buffer(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
  /// <summary>
  /// The void variant's complete returns nothing and only fills the status record.
  /// </summary>
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_poll_void", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_poll_void(
    IntPtr handle,
    IntPtr uniffiCallback
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_cancel_void", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_cancel_void(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_free_void", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_free_void(
    IntPtr handle
  );
  [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_rust_future_complete_void", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_inapp_payments_rust_future_complete_void(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
  );
    /// <summary>
    /// Each checksum export returns a 16-bit value tied to one method's native signature.
    /// uniffiCheckApiChecksums compares it against the constant these bindings were built with.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint="uniffi_kp_inapp_payments_checksum_method_inapppayments_create_signed_apple_offer", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_inapp_payments_checksum_method_inapppayments_create_signed_apple_offer(
);
    [DllImport("kp_sdk_manager", EntryPoint="uniffi_kp_inapp_payments_checksum_method_inapppayments_process_apple_payment", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_inapp_payments_checksum_method_inapppayments_process_apple_payment(
);
    [DllImport("kp_sdk_manager", EntryPoint="uniffi_kp_inapp_payments_checksum_method_inapppayments_process_google_payment", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_inapp_payments_checksum_method_inapppayments_process_google_payment(
);
    
    /// <summary>
    /// Returns the contract version the native library was built against.
    /// uniffiCheckContractApiVersion compares it with the version these bindings expect.
    /// </summary>
    [DllImport("kp_sdk_manager", EntryPoint="ffi_kp_inapp_payments_uniffi_contract_version", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_inapp_payments_uniffi_contract_version(
    );

    /// <summary>
    /// The order matters. The version check runs first, because the checksum exports themselves are
    /// only meaningful under a matching contract, and buffer functions are bound only after both
    /// checks pass. If any step throws, the runtime wraps it in a TypeInitializationException, and
    /// every later use of _UniFFILib fails with that same error.
    /// </summary>
    static _UniFFILib() {
        uniffiCheckContractApiVersion();
        uniffiCheckApiChecksums();
        uniffiBindAllocFunctions();
    }

    /// <summary>
    /// Compares the fixed expected version with the one the library reports. For example, a library
    /// that returns 25 throws with a message naming both 24 and 25.
    /// </summary>
    private static void uniffiCheckContractApiVersion() {
        // Get the bindings contract version from our ComponentInterface
        uint expected_version = 24;
        // Get the scaffolding contract version by calling the into the dylib
        uint scaffolding_version = ffi_kp_inapp_payments_uniffi_contract_version();
        // Any difference throws, including a library that is newer than the bindings. There is no
        // range of accepted versions.
        if (expected_version != scaffolding_version) {
            throw new UniffiContractVersionException(String.Format("uniffi.kp_inapp_payments: uniffi bindings expected version `{0}`, library returned `{1}`", expected_version, scaffolding_version));
        }
    }

    /// <summary>
    /// Checks the three method checksums in a fixed order, and the first mismatch throws, so later
    /// methods are not checked. On a mismatch, the checksum export is called a second time to put
    /// the value the library returned into the message.
    /// </summary>
    private static void uniffiCheckApiChecksums() {
        // A mismatch here means the native create_signed_apple_offer no longer has the signature
        // this file declares. Calling it anyway would pass arguments in the wrong layout.
        if (uniffi_kp_inapp_payments_checksum_method_inapppayments_create_signed_apple_offer() != 59045) {
            throw new UniffiContractChecksumException(String.Format("uniffi.kp_inapp_payments: uniffi bindings expected function `uniffi_kp_inapp_payments_checksum_method_inapppayments_create_signed_apple_offer` checksum `59045`, library returned `{0}`", uniffi_kp_inapp_payments_checksum_method_inapppayments_create_signed_apple_offer()));
        }
        // The same guard applies to process_apple_payment, whose five RustBuffer arguments must
        // line up with the native order.
        if (uniffi_kp_inapp_payments_checksum_method_inapppayments_process_apple_payment() != 3851) {
            throw new UniffiContractChecksumException(String.Format("uniffi.kp_inapp_payments: uniffi bindings expected function `uniffi_kp_inapp_payments_checksum_method_inapppayments_process_apple_payment` checksum `3851`, library returned `{0}`", uniffi_kp_inapp_payments_checksum_method_inapppayments_process_apple_payment()));
        }
        // This is the guard for process_google_payment, which takes four RustBuffer arguments.
        if (uniffi_kp_inapp_payments_checksum_method_inapppayments_process_google_payment() != 58586) {
            throw new UniffiContractChecksumException(String.Format("uniffi.kp_inapp_payments: uniffi bindings expected function `uniffi_kp_inapp_payments_checksum_method_inapppayments_process_google_payment` checksum `58586`, library returned `{0}`", uniffi_kp_inapp_payments_checksum_method_inapppayments_process_google_payment()));
        }
    }

    /// <summary>
    /// This is public and is also called from InAppPayments' static constructor, so the bind can
    /// run more than once. Whether a repeat call has any effect is decided by
    /// RustBufferAlloc.SetOnce.
    /// </summary>
    public static void uniffiBindAllocFunctions() {
                // This passes the native alloc and free exports as method groups, so converters
                // elsewhere can allocate and free buffers through them.
                RustBufferAlloc.SetOnce(
            alloc: ffi_kp_inapp_payments_rustbuffer_alloc,
            free: ffi_kp_inapp_payments_rustbuffer_free);    }
}
/// <summary>
/// Owns the native pointer of one InAppPayments object. Releasing this handle is the only place in
/// the file that frees that object.
/// </summary>
public class InAppPaymentsSafeHandle: FFISafeHandle {
    public  InAppPaymentsSafeHandle(): base() { }
    /// <summary>
    /// Wraps a pointer already obtained from the library. From here on, the handle owns that
    /// pointer, so the caller must not free it separately.
    /// </summary>
    public InAppPaymentsSafeHandle(IntPtr pointer): base(pointer) { }

    /// <summary>
    /// Frees the native object through the free export. The call runs inside RustCall so that the
    /// required status argument is supplied and checked.
    /// </summary>
    protected override bool ReleaseHandle() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => {
          _UniFFILib.uniffi_kp_inapp_payments_fn_free_inapppayments(this.handle, ref status);
        });
        // Returns true after the free call returns. If RustCall throws instead, the exception
        // propagates out of ReleaseHandle and true is not returned.
        return true;
    }
}

/// <summary>
/// Lists the three payment operations. The implementation sends the two details parameters through
/// converters named Optional, while every string goes through FfiConverterString.
/// </summary>
public interface IInAppPayments {
    AppleSignedOffer CreateSignedAppleOffer(string @productIdentifier, string @offerIdentifier, string @appAccountToken);
    InAppPaymentResponse ProcessApplePayment(string @subscriptionTransactionJws, string @appReceiptBase64, string @transactionId, InAppCustomerDetailsBody @customerDetails, InAppAflyrBody @conversionDetails);
    InAppPaymentResponse ProcessGooglePayment(string @purchaseToken, string @sku, InAppCustomerDetailsBody @customerDetails, InAppAflyrBody @conversionDetails);
    
}

/// <summary>
/// Each method follows the same path. It lowers the C# arguments to RustBuffer values, calls the
/// export with GetHandle() and a status passed by reference, gives RustCallWithError the
/// InAppPaymentException converter for error statuses, and lifts the returned buffer with the
/// converter for the result type.
/// </summary>
public class InAppPayments: FFIObject<InAppPaymentsSafeHandle>, IInAppPayments {
    /// <summary>
    /// Calling uniffiBindAllocFunctions touches _UniFFILib, so that class's static constructor,
    /// with its version and checksum checks, runs before any InAppPayments can be built.
    /// </summary>
    static InAppPayments() {
        _UniFFILib.uniffiBindAllocFunctions();
    }
     /// <summary>
     /// Takes ownership of an existing handle. The base class FFIObject supplies GetHandle(), which
     /// the methods pass to each native call.
     /// </summary>
     public InAppPayments(InAppPaymentsSafeHandle pointer) : base(pointer) {
    }

    

    /// <summary>
    /// The three strings are lowered in parameter order, productIdentifier, then offerIdentifier,
    /// then appAccountToken, matching the native export. Swapping two same-typed arguments here
    /// would still compile, and the checksum check would not catch it.
    /// </summary>
    public AppleSignedOffer CreateSignedAppleOffer(string @productIdentifier, string @offerIdentifier, string @appAccountToken) => 
        FfiConverterTypeAppleSignedOffer.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInAppPaymentException.INSTANCE, (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_inapp_payments_fn_method_inapppayments_create_signed_apple_offer(
        GetHandle(),
        FfiConverterString.INSTANCE.Lower(productIdentifier),FfiConverterString.INSTANCE.Lower(offerIdentifier),FfiConverterString.INSTANCE.Lower(appAccountToken),
        ref _status)
)
    
    );
    
    /// <summary>
    /// The three strings come first, then the customer details and conversion details through the
    /// Optional converters. The returned buffer is lifted as an InAppPaymentResponse, and error
    /// statuses go through the same InAppPaymentException converter as the other two methods.
    /// </summary>
    public InAppPaymentResponse ProcessApplePayment(string @subscriptionTransactionJws, string @appReceiptBase64, string @transactionId, InAppCustomerDetailsBody @customerDetails, InAppAflyrBody @conversionDetails) => 
        FfiConverterTypeInAppPaymentResponse.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInAppPaymentException.INSTANCE, (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_inapp_payments_fn_method_inapppayments_process_apple_payment(
        GetHandle(),
        FfiConverterString.INSTANCE.Lower(subscriptionTransactionJws),FfiConverterString.INSTANCE.Lower(appReceiptBase64),FfiConverterString.INSTANCE.Lower(transactionId),FfiConverterOptionalTypeInAppCustomerDetailsBody.INSTANCE.Lower(customerDetails),FfiConverterOptionalTypeInAppAflyrBody.INSTANCE.Lower(conversionDetails),
        ref _status)
)
    
    );
    
    /// <summary>
    /// This has the same shape as ProcessApplePayment, but it takes only a purchase token and a sku
    /// before the two optional details arguments, so the native export receives four RustBuffer
    /// arguments after the handle.
    /// </summary>
    public InAppPaymentResponse ProcessGooglePayment(string @purchaseToken, string @sku, InAppCustomerDetailsBody @customerDetails, InAppAflyrBody @conversionDetails) => 
        FfiConverterTypeInAppPaymentResponse.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInAppPaymentException.INSTANCE, (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_inapp_payments_fn_method_inapppayments_process_google_payment(
        GetHandle(),
        FfiConverterString.INSTANCE.Lower(purchaseToken),FfiConverterString.INSTANCE.Lower(sku),FfiConverterOptionalTypeInAppCustomerDetailsBody.INSTANCE.Lower(customerDetails),FfiConverterOptionalTypeInAppAflyrBody.INSTANCE.Lower(conversionDetails),
        ref _status)
)
    
    );
    

    
}
    
    
}  // namespace uniffi.kp_inapp_payments

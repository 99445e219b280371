/*
 * Declares the native entry points of the account-properties library for P/Invoke and checks,
 * once, that the loaded library matches these bindings. The static constructor runs before any
 * member of _UniFFILib is first used. It compares the library's contract version with 24, compares
 * four per-method checksums with fixed constants, and only then hands the buffer alloc and free
 * entry points to RustBufferAlloc. Object methods take a safe handle, lowered arguments and a
 * RustCallStatus passed by ref so the native side can report failure. The rust_future groups
 * expose poll, cancel, free and complete for asynchronous results of each listed return type.
 */
using System;
using System.Runtime.InteropServices;

namespace uniffi.kp_sdk_account_properties;

/// <summary>
/// Static, so every entry point is reached through the type name, and any first call runs the
/// static constructor's checks before the native function itself. Every import uses the Cdecl
/// convention and binds to the same native library by name.
/// </summary>
static class _UniFFILib {
    /// <summary>
    /// Takes a raw IntPtr rather than AccountPropertiesSafeHandle because ReleaseHandle calls it
    /// with this.handle while the safe handle is already closing. Marshaling that closing handle as
    /// a SafeHandle again would require adding a reference to it.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_account_properties_fn_free_accountproperties(
    IntPtr ptr,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Passing AccountPropertiesSafeHandle makes the runtime add a reference to the handle for the
    /// length of the call, so a concurrent ReleaseHandle cannot free the native object mid-call.
    /// The key arrives as a RustBuffer lowered from a string.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_account_properties_fn_method_accountproperties_delete(
    AccountPropertiesSafeHandle ptr,
    RustBuffer key,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns the whole property set serialized in a RustBuffer, which the caller lifts into an
    /// AccountPropertiesMap. The caller must check the status before reading the buffer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_account_properties_fn_method_accountproperties_get_all(
    AccountPropertiesSafeHandle ptr,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes the lowered key and a 64-bit delta and returns the new value as a long. The value
    /// should only be trusted after the status has been checked for an error.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern long uniffi_kp_sdk_account_properties_fn_method_accountproperties_increment(
    AccountPropertiesSafeHandle ptr,
    RustBuffer key,long delta,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Both key and value are passed as separately lowered RustBuffers.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_account_properties_fn_method_accountproperties_put(
    AccountPropertiesSafeHandle ptr,
    RustBuffer key,RustBuffer value,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Allocation and release of RustBuffers go through the native side. Memory obtained here must
    /// be handed back to rustbuffer_free, not freed by the .NET runtime, so the two are bound
    /// together in uniffiBindAllocFunctions.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_account_properties_rustbuffer_alloc(
    int size,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Builds a RustBuffer from a ForeignBytes view of caller-owned bytes.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_account_properties_rustbuffer_from_bytes(
    ForeignBytes bytes,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases a buffer that came from alloc, from_bytes, reserve or a returning call. The buffer
    /// must not be read or freed again afterwards.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_account_properties_rustbuffer_free(
    RustBuffer buf,
    ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The buffer is passed by value and a buffer is returned, so after growing by additional bytes
    /// only the returned struct describes the result. The caller must replace its copy with it.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_account_properties_rustbuffer_reserve(
    RustBuffer buf,
    int additional,
    ref RustCallStatus _uniffi_out_err
    );
    
    /// <summary>
    /// Registers one function pointer that the native side invokes when a polled future can make
    /// progress. It takes no status, so it reports no errors.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_account_properties_rust_future_continuation_callback_set(
    IntPtr callback
    );
    
    /// <summary>
    /// Each result type below has the same four calls on a future handle. poll registers
    /// uniffiCallback to be woken, complete extracts the result and error status once ready, free
    /// releases the handle, and cancel aborts the pending work. There are groups for u8, i8, u16,
    /// i16, u32, i32, u64, i64, f32, f64, pointer, rust_buffer and void.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_u8(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_u8(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_u8(
    IntPtr handle
    );
    
    /// <summary>
    /// Returns the result as a byte matching the u8 suffix. Like every complete call, failure is
    /// reported through the status rather than the return value.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte  ffi_kp_sdk_account_properties_rust_future_complete_u8(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_i8(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_i8(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_i8(
    IntPtr handle
    );
    
    /// <summary>
    /// Signed counterpart of the u8 group, with the result returned as sbyte.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte  ffi_kp_sdk_account_properties_rust_future_complete_i8(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_u16(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_u16(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_u16(
    IntPtr handle
    );
    
    /// <summary>
    /// The C# return type tracks the suffix: u16 maps to ushort, and i16 to short below.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort  ffi_kp_sdk_account_properties_rust_future_complete_u16(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_i16(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_i16(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_i16(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern short  ffi_kp_sdk_account_properties_rust_future_complete_i16(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_u32(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_u32(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_u32(
    IntPtr handle
    );
    
    /// <summary>
    /// 32-bit results: u32 as uint here, i32 as int in the next group.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint  ffi_kp_sdk_account_properties_rust_future_complete_u32(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_i32(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_i32(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_i32(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern int  ffi_kp_sdk_account_properties_rust_future_complete_i32(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_u64(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_u64(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_u64(
    IntPtr handle
    );
    
    /// <summary>
    /// 64-bit results: u64 as ulong here, i64 as long in the next group.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong  ffi_kp_sdk_account_properties_rust_future_complete_u64(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_i64(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_i64(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_i64(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern long  ffi_kp_sdk_account_properties_rust_future_complete_i64(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_f32(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_f32(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_f32(
    IntPtr handle
    );
    
    /// <summary>
    /// Floating-point results: f32 as float here, f64 as double in the next group.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern float  ffi_kp_sdk_account_properties_rust_future_complete_f32(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_f64(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_f64(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_f64(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern double  ffi_kp_sdk_account_properties_rust_future_complete_f64(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_pointer(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_pointer(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_pointer(
    IntPtr handle
    );
    
    /// <summary>
    /// Result is a raw native pointer returned as IntPtr, with no safe handle wrapping applied at
    /// this level.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr  ffi_kp_sdk_account_properties_rust_future_complete_pointer(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_rust_buffer(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_rust_buffer(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_rust_buffer(
    IntPtr handle
    );
    
    /// <summary>
    /// The returned RustBuffer belongs to the caller, who lifts it and must release it through
    /// rustbuffer_free.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer  ffi_kp_sdk_account_properties_rust_future_complete_rust_buffer(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_poll_void(
    IntPtr handle,
    IntPtr uniffiCallback
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_cancel_void(
    IntPtr handle
    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_free_void(
    IntPtr handle
    );
    
    /// <summary>
    /// No value is returned, so the status is the only way to learn whether the future succeeded.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void  ffi_kp_sdk_account_properties_rust_future_complete_void(
    IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    /// <summary>
    /// Each checksum function takes no arguments and returns a 16-bit value.
    /// uniffiCheckApiChecksums compares it with a constant built into these bindings to detect a
    /// mismatched method signature.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_account_properties_checksum_method_accountproperties_delete(

    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_account_properties_checksum_method_accountproperties_get_all(

    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_account_properties_checksum_method_accountproperties_increment(

    );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_account_properties_checksum_method_accountproperties_put(

    );
    
    /// <summary>
    /// Reports the native library's contract version, which uniffiCheckContractApiVersion compares
    /// with the expected value.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_account_properties_uniffi_contract_version(

    );
    

    
    /// <summary>
    /// Order matters: a version mismatch throws before any checksum is read, and a checksum
    /// mismatch throws before the alloc functions are bound. An exception here fails type
    /// initialization, and later uses of _UniFFILib throw TypeInitializationException instead of
    /// calling into the library.
    /// </summary>
    static _UniFFILib() {
        
        uniffiCheckContractApiVersion();
        uniffiCheckApiChecksums();
        uniffiBindAllocFunctions();
    }

    private static void uniffiCheckContractApiVersion() {
        // Get the bindings contract version from our ComponentInterface
        uint expected = 24;
        // Get the scaffolding contract version by calling the into the dylib
        uint actual = ffi_kp_sdk_account_properties_uniffi_contract_version();
        // For example, bindings expecting 24 loaded against a library that returns 25 throw with
        // the message "expected version `24`, library returned `25`".
        if (expected != actual) {
            throw new UniffiContractVersionException($"uniffi.kp_sdk_account_properties: uniffi bindings expected version `{expected}`, library returned `{actual}`");
        }
    }

    /// <summary>
    /// Each check sits in its own block so the local name checksum can be reused. The checks run in
    /// the order delete, get_all, increment, put, and the first mismatch throws without checking
    /// the rest.
    /// </summary>
    private static void uniffiCheckApiChecksums() {
        {
            var checksum = uniffi_kp_sdk_account_properties_checksum_method_accountproperties_delete();
            // Any returned value other than the constant throws, naming the function and both
            // values so the mismatched method can be identified.
            if (checksum != 9023) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_account_properties: uniffi bindings expected function `uniffi_kp_sdk_account_properties_checksum_method_accountproperties_delete` checksum `9023`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_kp_sdk_account_properties_checksum_method_accountproperties_get_all();
            if (checksum != 46842) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_account_properties: uniffi bindings expected function `uniffi_kp_sdk_account_properties_checksum_method_accountproperties_get_all` checksum `46842`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_kp_sdk_account_properties_checksum_method_accountproperties_increment();
            if (checksum != 9267) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_account_properties: uniffi bindings expected function `uniffi_kp_sdk_account_properties_checksum_method_accountproperties_increment` checksum `9267`, library returned `{checksum}`");
            }
        }
        {
            var checksum = uniffi_kp_sdk_account_properties_checksum_method_accountproperties_put();
            if (checksum != 22798) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_account_properties: uniffi bindings expected function `uniffi_kp_sdk_account_properties_checksum_method_accountproperties_put` checksum `22798`, library returned `{checksum}`");
            }
        }
    }

                               
    /// <summary>
    /// Public so other types, such as AccountProperties's static constructor, can call it. A first
    /// call from outside triggers _UniFFILib's static constructor, which already calls this method,
    /// so the body can run more than once.
    /// </summary>
    public static void uniffiBindAllocFunctions(){
        // The two extern methods are passed as method groups, converted to delegates of the types
        // that SetOnce declares.
        RustBufferAlloc.SetOnce(
            ffi_kp_sdk_account_properties_rustbuffer_alloc,
            ffi_kp_sdk_account_properties_rustbuffer_free);
    }
}

/*
 * Exposes a native library's licensing component to .NET. A static class declares P/Invoke entry
 * points for buffer management and for driving native futures of each return type, and its static
 * constructor runs once before any member of that class is used: it checks the contract version,
 * then hands the buffer alloc/free pair to RustBufferAlloc. LicenseException models the single
 * error variant that crosses the boundary, wrapping an SdkException from a sibling module.
 * FfiConverterTypeLicenseException encodes it as a 4-byte big-endian tag of 1 followed by the
 * nested SdkException's own encoding, and its Read, AllocationSize and Write must agree on that
 * layout.
 */
namespace uniffi.kp_sdk_licensing;

using System;
using System.Runtime.InteropServices;

// We don't want to have to deal with the inconsistency here, so we just bypass the warning instead
#pragma warning disable 168


internal static class _UniFFILib {
    // The static constructor is called when the library is first loaded
    // We can do some setup here and make sure our versions line up

    static _UniFFILib() {
        // The version check runs first, so a mismatched library fails before any buffer function
        // is registered; an exception thrown here surfaces as a TypeInitializationException, and
        // the class then stays unusable for the rest of the process.
        uniffiCheckContractApiVersion();
        uniffiCheckApiChecksums();

        // Registration comes last, so RustBufferAlloc only receives this library's functions once
        // the contract version has matched.
        uniffiBindAllocFunctions();
    }

    // Allocate a new buffer with the given size.
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_licensing_rustbuffer_alloc(
        int size, ref RustCallStatus _uniffi_out_err
    );

    // Create a new buffer from the given foreign bytes.
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_licensing_rustbuffer_from_bytes(
        ForeignBytes bytes, ref RustCallStatus _uniffi_out_err
    );

    // Free a RustBuffer
    //
    // Expects a RustBuffer allocated by `ffi_kp_sdk_licensing_rustbuffer_alloc`
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rustbuffer_free(
        RustBuffer buf, ref RustCallStatus _uniffi_out_err
    );

    // Increase the size of a RustBuffer
    //
    // This function takes ownership of the RustBuffer and returns a new RustBuffer (which may (-or may
    // not) reuse the original `data` pointer).
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_licensing_rustbuffer_reserve(
        RustBuffer buf, int additional, ref RustCallStatus _uniffi_out_err
    );

    /// <summary>
    /// Takes a raw function pointer, so a managed delegate passed here must be kept alive by the
    /// caller for as long as native code may invoke it.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_continuation_callback_set(
        IntPtr callback
    );

    
    /// <summary>
    /// Each return type below gets the same four entry points on one IntPtr handle: poll, which
    /// also takes a callback pointer; cancel; free; and complete, which returns the typed result
    /// and reports failure through the RustCallStatus reference.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_u8(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_u8(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_u8(
        IntPtr handle
    );
    

    
    /// <summary>
    /// A failure is signalled only through the status reference, so the returned byte means nothing
    /// until the caller has checked that status.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_kp_sdk_licensing_rust_future_complete_u8(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_i8(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_i8(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_i8(
        IntPtr handle
    );
    

    
    /// <summary>
    /// The signed counterpart of the u8 variant; reading a u8 future through this function would
    /// turn a native 200 into -56, so the suffix must match the native return type.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_kp_sdk_licensing_rust_future_complete_i8(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_u16(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_u16(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_u16(
        IntPtr handle
    );
    

    
    /// <summary>
    /// Maps the native unsigned 16-bit result to ushort, covering 0 to 65535.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_kp_sdk_licensing_rust_future_complete_u16(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_i16(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_i16(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_i16(
        IntPtr handle
    );
    

    
    /// <summary>
    /// Signed 16-bit result, so values run from -32768 to 32767.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_kp_sdk_licensing_rust_future_complete_i16(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_u32(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_u32(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_u32(
        IntPtr handle
    );
    

    
    /// <summary>
    /// Unsigned 32-bit result as uint; routing it through the i32 variant would turn values above
    /// 2147483647 negative.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_licensing_rust_future_complete_u32(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_i32(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_i32(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_i32(
        IntPtr handle
    );
    

    
    /// <summary>
    /// Signed 32-bit result, returned as int.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_kp_sdk_licensing_rust_future_complete_i32(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_u64(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_u64(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_u64(
        IntPtr handle
    );
    

    
    /// <summary>
    /// Unsigned 64-bit result as ulong, the widest integer variant here.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_kp_sdk_licensing_rust_future_complete_u64(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_i64(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_i64(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_i64(
        IntPtr handle
    );
    

    
    /// <summary>
    /// Signed 64-bit result, returned as long.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_kp_sdk_licensing_rust_future_complete_i64(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_f32(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_f32(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_f32(
        IntPtr handle
    );
    

    
    /// <summary>
    /// Single-precision result, returned as float.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_kp_sdk_licensing_rust_future_complete_f32(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_f64(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_f64(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_f64(
        IntPtr handle
    );
    

    
    /// <summary>
    /// Double-precision result, returned as double.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_kp_sdk_licensing_rust_future_complete_f64(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_pointer(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_pointer(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_pointer(
        IntPtr handle
    );
    

    
    /// <summary>
    /// Returns a raw native pointer as IntPtr, which the garbage collector does not track.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_kp_sdk_licensing_rust_future_complete_pointer(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_rust_buffer(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_rust_buffer(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_rust_buffer(
        IntPtr handle
    );
    

    
    /// <summary>
    /// Returns a RustBuffer by value whose bytes live in native memory and are read through the
    /// buffer's fields rather than copied into a managed array.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_licensing_rust_future_complete_rust_buffer(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_poll_void(
        IntPtr handle,
        IntPtr uniffiCallback
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_cancel_void(
        IntPtr handle
    );
    

    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_free_void(
        IntPtr handle
    );
    

    
    /// <summary>
    /// Has no result value, so the status reference is the only way to learn whether the future
    /// failed.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_licensing_rust_future_complete_void(
        IntPtr handle,
    ref RustCallStatus _uniffi_out_err
    );
    
    // Contract version is incremented if and only if the public FFI has changed
    // in an incompatible way.
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_licensing_uniffi_contract_version(
    
    );
    
    /// <summary>
    /// Compares the version number built into these bindings with the one the loaded library
    /// reports.
    /// </summary>
    static void uniffiCheckContractApiVersion() {
    // Get the bindings contract version from our ComponentInterface
    uint bindingsContractVersion = 24;
    // Get the scaffolding contract version by calling the into the dylib
    uint scaffoldingContractVersion = _UniFFILib.ffi_kp_sdk_licensing_uniffi_contract_version();
    // The comparison is strict equality, so a library that is either older or newer fails; for
    // example, a library reporting 25 throws with expected `24` and returned `25`.
    if (bindingsContractVersion != scaffoldingContractVersion) {
        throw new UniffiContractVersionException($"uniffi.kp_sdk_licensing: uniffi bindings expected version `{bindingsContractVersion}`, library returned `{scaffoldingContractVersion}`");
    }
}

static void uniffiCheckApiChecksums() {
}

    /// <summary>
    /// Passes the alloc and free functions as a pair, because the free function expects buffers
    /// made by this library's alloc, and mixing in another library's allocator would break that
    /// pairing.
    /// </summary>
    public static void uniffiBindAllocFunctions() {
        RustBufferAlloc.SetOnce(ffi_kp_sdk_licensing_rustbuffer_alloc, ffi_kp_sdk_licensing_rustbuffer_free);
    }
}
#pragma warning restore 168

/// <summary>
/// Derives from UniffiException; callers tell errors apart by the nested variant types rather than
/// by the base class.
/// </summary>
public class LicenseException: UniffiException {
    // Each variant is a nested class
    

    public class ExceptionDetails : LicenseException {
        /// <summary>
        /// A public, mutable field that carries the underlying SdkException from the kp_sdk_error
        /// module.
        /// </summary>
        public uniffi.kp_sdk_error.SdkException source;

        public ExceptionDetails(
            uniffi.kp_sdk_error.SdkException source
        ) {
                // Stores the argument as given, with no null check.
                this.source = source;
        }
    }
    
}

/// <summary>
/// Acts both as the RustBuffer converter for LicenseException and as the handler that turns an
/// error buffer in a failed call status into a managed LicenseException.
/// </summary>
internal class FfiConverterTypeLicenseException : FfiConverterRustBuffer<LicenseException>, CallStatusErrorHandler<LicenseException> {
    /// <summary>
    /// A single shared instance, used wherever this converter or error handler is needed.
    /// </summary>
    public static FfiConverterTypeLicenseException INSTANCE = new FfiConverterTypeLicenseException();

    /// <summary>
    /// Reads a 4-byte big-endian tag, then decodes the payload for that variant with the
    /// SdkException converter, which consumes exactly its own bytes.
    /// </summary>
    public override LicenseException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        // Tags start at 1; any other value, such as 0 or 2, falls through to the exception below.
        switch(value) {
            case 1: return new LicenseException.ExceptionDetails(
                uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream)
                );
        }
        // By this point the tag's 4 bytes have already been consumed from the stream, and the
        // message includes the bad tag value.
        throw new InternalException($"invalid error value '{value}' in FfiConverterTypeLicenseException.Read()");
    }

    /// <summary>
    /// Must return exactly the number of bytes Write produces, so that a buffer sized from it is
    /// neither overrun nor left partly filled.
    /// </summary>
    public override int AllocationSize(LicenseException value) {
        switch(value) {
            case LicenseException.ExceptionDetails variant_value: {
                // The 4 covers the integer tag; for example, a nested SdkException that needs 20
                // bytes gives a total of 24.
                return 4
                    + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source);
            }
        }
        // Reached for null, since a type pattern never matches null, and for any LicenseException
        // that is not an ExceptionDetails.
        throw new InternalException($"invalid error value '{value}' in FfiConverterTypeLicenseException.AllocationSize()");
    }

    public override void Write(LicenseException value, BigEndianStream stream) {
        switch(value) {
            case LicenseException.ExceptionDetails variant_value: {
                // The tag is written first and must equal the 1 that Read matches, or the bytes
                // will not decode back into the same variant.
                stream.WriteInt(1);
                // The nested value follows the tag directly, with no length prefix, so Read relies
                // on the SdkException converter to know its own size.
                uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                // Returning here keeps a successfully written variant from falling through to the
                // throw below.
                return;
            }
        }
        // Mirrors the AllocationSize check: null or an unmatched subclass throws before any bytes
        // are written.
        throw new InternalException($"invalid error value '{value}' in FfiConverterTypeLicenseException.Write()");
    }
}

/*
 * Wraps a native Rust library ("kp_sdk_manager") so managed code can call a single client method,
 * Convert, through P/Invoke. On first use, _UniFFILib's static constructor checks that the
 * library's contract version and method checksum match what these bindings expect, then registers
 * the library's buffer allocation and free functions. TmsApiClient holds a TmsApiClientSafeHandle
 * that owns the native object pointer, and the handle's release path calls the native free
 * function. Convert lowers its string and optional arguments into RustBuffers, passes them with
 * the handle to the native method, and lifts the returned buffer into a TmsConvertResponse.
 * FfiConverterTypeTmsApiClient moves client objects across the boundary as 8-byte pointer values,
 * and the future poll/cancel/free/complete entry points are declared for each result type.
 */
using System;
using System.Runtime.InteropServices;



namespace uniffi.kp_tms {
    using System.Runtime.CompilerServices;


    /// <summary>
    /// Every native entry point is declared here as a static extern, so calling any of them first
    /// runs the static constructor below; the version and checksum checks therefore happen before
    /// the first real native call from this class.
    /// </summary>
    internal static class _UniFFILib {
        /// <summary>
        /// Takes a raw IntPtr rather than the safe handle because it is called from ReleaseHandle,
        /// where only the underlying pointer value is available.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_kp_tms_fn_free_tmsapiclient(IntPtr ptr, ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes the safe handle, so the P/Invoke marshaller passes its pointer and keeps the
        /// handle referenced for the duration of the call. Arguments and the result are
        /// RustBuffers, and failure information comes back through the status parameter.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_kp_tms_fn_method_tmsapiclient_convert(TmsApiClientSafeHandle ptr, RustBuffer token, RustBuffer tokenSecret, RustBuffer os, ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Buffer management entry points; alloc and free are the pair handed to RustBufferAlloc in
        /// uniffiBindAllocFunctions.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_kp_tms_rustbuffer_alloc(int size, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_kp_tms_rustbuffer_from_bytes(ForeignBytes bytes, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rustbuffer_free(RustBuffer buf, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_kp_tms_rustbuffer_reserve(RustBuffer buf, int additional, ref RustCallStatus _uniffi_out_err
        );
        
        /// <summary>
        /// Registers one continuation callback pointer used by the async future entry points that
        /// follow.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_continuation_callback_set(IntPtr callback
        );
        /// <summary>
        /// The future entry points come in groups of four per result type (u8 through f64, pointer,
        /// rust_buffer, void): poll, cancel, free and complete. Within each group, complete is the
        /// only one that takes a status out-parameter and returns the typed value.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_u8(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_u8(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_u8(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte ffi_kp_tms_rust_future_complete_u8(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_i8(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_i8(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_i8(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte ffi_kp_tms_rust_future_complete_i8(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_u16(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_u16(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_u16(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort ffi_kp_tms_rust_future_complete_u16(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_i16(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_i16(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_i16(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern short ffi_kp_tms_rust_future_complete_i16(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_u32(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_u32(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_u32(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint ffi_kp_tms_rust_future_complete_u32(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_i32(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_i32(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_i32(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ffi_kp_tms_rust_future_complete_i32(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_u64(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_u64(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_u64(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ulong ffi_kp_tms_rust_future_complete_u64(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_i64(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_i64(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_i64(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern long ffi_kp_tms_rust_future_complete_i64(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_f32(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_f32(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_f32(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern float ffi_kp_tms_rust_future_complete_f32(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_f64(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_f64(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_f64(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern double ffi_kp_tms_rust_future_complete_f64(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_pointer(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_pointer(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_pointer(IntPtr handle
        );
        /// <summary>
        /// The pointer variant of complete returns the result as a raw IntPtr.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr ffi_kp_tms_rust_future_complete_pointer(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_rust_buffer(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_rust_buffer(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_rust_buffer(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_kp_tms_rust_future_complete_rust_buffer(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_poll_void(IntPtr handle, IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_cancel_void(IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_free_void(IntPtr handle
        );
        /// <summary>
        /// The void variant of complete returns nothing, but it still reports failure through the
        /// status parameter.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_tms_rust_future_complete_void(IntPtr handle, ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Returns a ushort that uniffiCheckApiChecksums compares against 1520.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_kp_tms_checksum_method_tmsapiclient_convert(
        );
        /// <summary>
        /// Returns a uint that uniffiCheckContractApiVersion compares against the bindings'
        /// contract version of 24.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint ffi_kp_tms_uniffi_contract_version(
        );

        /// <summary>
        /// The order matters: the contract version is checked before the checksum, and buffer
        /// functions are registered only after both checks pass. An exception thrown here leaves
        /// the type uninitialized, so every later access to _UniFFILib fails with
        /// TypeInitializationException.
        /// </summary>
        static _UniFFILib() {
            uniffiCheckContractApiVersion();
            uniffiCheckApiChecksums();
            uniffiBindAllocFunctions();
        }

        private static void uniffiCheckContractApiVersion() {
            var libraryVersion = ffi_kp_tms_uniffi_contract_version();

            // For example, if the library returns 25, the check below throws with the message
            // "expected version `24`, library returned `25`".
            var bindingsContractVersion = 24;

            // The int 24 and the uint from the library are both widened to long for this
            // comparison, so no sign conversion occurs.
            if (bindingsContractVersion != libraryVersion) {
                throw new UniffiContractVersionException(String.Format("uniffi.kp_tms: uniffi bindings expected version `{0}`, library returned `{1}`", bindingsContractVersion, libraryVersion));
            }
        }

        /// <summary>
        /// Checks only the Convert method's checksum, since that is the one native method these
        /// bindings call on the client.
        /// </summary>
        private static void uniffiCheckApiChecksums() {
            var checksum = uniffi_kp_tms_checksum_method_tmsapiclient_convert();
            // Any value other than 1520 is rejected, and the value actually returned is included
            // in the message.
            if (checksum != 1520) {
                throw new UniffiContractChecksumException(String.Format("uniffi.kp_tms: uniffi bindings expected function `uniffi_kp_tms_checksum_method_tmsapiclient_convert` checksum `1520`, library returned `{0}`", checksum));
            }
        }

        
        
        /// <summary>
        /// Public because TmsApiClient's static constructor calls it directly as well as this
        /// class's static constructor, so it runs at least twice in that path. Whether the second
        /// call has any effect depends on SetOnce.
        /// </summary>
        public static void uniffiBindAllocFunctions() {
            // The alloc and free delegates are passed together so buffers are allocated and
            // released by the same native library.
            RustBufferAlloc.SetOnce(
                ffi_kp_tms_rustbuffer_alloc,
                ffi_kp_tms_rustbuffer_free
            );
        }
    }
    // FFIObject Safe Handle for TmsApiClient
    public class TmsApiClientSafeHandle: FFISafeHandle {
        /// <summary>
        /// Creates an empty handle without taking a pointer.
        /// </summary>
        public TmsApiClientSafeHandle() : base() {}
        /// <summary>
        /// Wraps an existing native pointer; the handle takes responsibility for freeing it in
        /// ReleaseHandle.
        /// </summary>
        public TmsApiClientSafeHandle(IntPtr pointer) : base(pointer) {}

        /// <summary>
        /// Invoked by the SafeHandle machinery when the handle is released. It passes the raw
        /// pointer to the native free function inside RustCall and reports success with true no
        /// matter what status the call produced.
        /// </summary>
        override protected bool ReleaseHandle() {
            _UniffiHelpers.RustCall((ref RustCallStatus status) => { _UniFFILib.uniffi_kp_tms_fn_free_tmsapiclient(
                    this.handle, ref status);
            });
            return true;
        }

    }

    // FFIObject for TmsApiClient
    public class TmsApiClient: FFIObject<TmsApiClientSafeHandle>, ITmsApiClient {
        /// <summary>
        /// Calling a static method of _UniFFILib here triggers that class's static constructor, so
        /// the version and checksum checks run before the first TmsApiClient is constructed.
        /// </summary>
        static TmsApiClient() {
            _UniFFILib.uniffiBindAllocFunctions();
        }
    
        /// <summary>
        /// The client stores the given handle, so the object lifetime is tied to that handle's
        /// release.
        /// </summary>
        public TmsApiClient(TmsApiClientSafeHandle pointer) : base(pointer)
        {
        }

        // Method convert of TmsApiClient
        public TmsConvertResponse Convert(string token, string? tokenSecret, uniffi.kp_tms.Os? os)
        {
            // Argument lowering runs left to right before the native call: token goes through the
            // plain string converter, while tokenSecret and os go through optional converters so
            // null can be passed. The RustBuffer returned by the native method is lifted into a
            // TmsConvertResponse. The error converter handed to RustCallWithError is the one for
            // TmsException, and it is paired with the status the native call fills in.
            return FfiConverterTypeTMSConvertResponse.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError<RustBuffer, TmsException>(
        FfiConverterTypeTmsException.INSTANCE,
        (ref RustCallStatus _status) =>
    _UniFFILib.
    uniffi_kp_tms_fn_method_tmsapiclient_convert(
        this.GetHandle(), FfiConverterString.INSTANCE.Lower(token), FfiConverterOptionalString.INSTANCE.Lower(tokenSecret), FfiConverterOptionalTypeOs.INSTANCE.Lower(os), ref _status)
    )

            );
        }
        
    }

    /// <summary>
    /// Converts between TmsApiClient objects and their safe handles, either directly (Lower/Lift)
    /// or through a big-endian byte stream (Read/Write).
    /// </summary>
    class FfiConverterTypeTmsApiClient: FfiConverter<TmsApiClient, TmsApiClientSafeHandle> {
        /// <summary>
        /// Shared instance used wherever this converter is needed; it carries no per-call state.
        /// </summary>
        public static FfiConverterTypeTmsApiClient INSTANCE = new FfiConverterTypeTmsApiClient();

        /// <summary>
        /// Returns the client's own handle object, not a copy, so the native side sees the same
        /// pointer the client owns.
        /// </summary>
        override public TmsApiClientSafeHandle Lower(TmsApiClient value) {
            return value.GetHandle();
        }

        /// <summary>
        /// Each lift creates a new TmsApiClient around the given handle.
        /// </summary>
        override public TmsApiClient Lift(TmsApiClientSafeHandle value) {
            return new TmsApiClient(value);
        }

        /// <summary>
        /// Reads an 8-byte value from the stream and treats it as the native pointer, mirroring
        /// Write.
        /// </summary>
        override public TmsApiClient Read(BigEndianStream stream) {
            return Lift(new TmsApiClientSafeHandle((IntPtr)stream.ReadLong()));
        }

        /// <summary>
        /// Always 8 bytes whatever the value, because Write emits exactly one long.
        /// </summary>
        override public int AllocationSize(TmsApiClient value) {
            return 8;
        }

        /// <summary>
        /// Writes the handle's raw pointer as a 64-bit integer so that Read can rebuild a handle
        /// from the same 8 bytes.
        /// </summary>
        override public void Write(TmsApiClient value, BigEndianStream stream) {
            stream.WriteLong((long) Lower(value).DangerousGetRawFfiValue());
        }
    }
    /// <summary>
    /// The only member is Convert, matching the single method that TmsApiClient implements.
    /// </summary>
    public interface ITmsApiClient {
        TmsConvertResponse Convert(string token, string? tokenSecret, uniffi.kp_tms.Os? os);
    }
}

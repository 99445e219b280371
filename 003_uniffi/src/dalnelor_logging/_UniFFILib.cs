/*
 * Declares the native entry points of a logging library built from Rust, and checks that the
 * loaded binary matches these declarations before any of them can be used. Upload-session and
 * logs-collector methods take a safe handle plus RustBuffer arguments, while their free functions
 * release the native objects by raw pointer. Buffer helpers and a set of future functions (poll,
 * cancel, free and complete for each return type) sit beneath them. The static constructor checks
 * the contract version, then every checksum, then binds the buffer allocator, then registers the
 * progress callback; a first call from outside the class waits for all four steps and fails if any
 * of them throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Linq;

namespace uniffi.kp_sdk_logging {
    // Contains loading, initialization code,
    // and the FFI function declarations of the native library.
    internal static class _UniFFILib {
        /// <summary>
        /// Releases the native upload-session object. It takes the raw IntPtr rather than the safe
        /// handle, so nothing keeps the pointer alive here, and the pointer must not be used after
        /// this call. Failures come back through the ref status struct, not as a thrown exception.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_dalnelor_logging_fn_free_loguploadsession(
            IntPtr ptr,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Passing the SafeHandle type makes the marshaler add a reference to the handle for the
        /// duration of the call and pass its underlying pointer, so a concurrent Dispose or
        /// finalizer cannot release the native session mid-call. The filename, content type and
        /// body all travel as RustBuffer structs by value, and the result comes back as one too.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_dalnelor_logging_fn_method_loguploadsession_attach_file(
            LogUploadSessionSafeHandle ptr,
            RustBuffer filename,
            RustBuffer contentType,
            RustBuffer body,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Takes only the session handle and returns its result serialized in a RustBuffer; the
        /// upload-id accessor below has exactly the same shape.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_dalnelor_logging_fn_method_loguploadsession_code(
            LogUploadSessionSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Same signature as the code accessor, and only the native symbol name differs, so
        /// swapping the two declarations would still compile but would return the other value.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_dalnelor_logging_fn_method_loguploadsession_upload_id(
            LogUploadSessionSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// The progress argument crosses the boundary as a plain 64-bit unsigned integer rather
        /// than as a delegate, so no delegate marshaling happens for it in this call.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_dalnelor_logging_fn_method_loguploadsession_upload_sdk_logs(
            LogUploadSessionSafeHandle ptr,
            ulong progress,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Counterpart of the session free function for the logs collector; it likewise takes a raw
        /// IntPtr, not the safe handle.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_dalnelor_logging_fn_free_logscollector(
            IntPtr ptr,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Declaring the return type as LogUploadSessionSafeHandle makes the marshaler wrap the
        /// returned pointer in a new safe handle, so managed code owns the new session as soon as
        /// the call returns. That handle type needs a constructor the marshaler can invoke without
        /// arguments. The collector handle is kept referenced for the duration of the call.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern LogUploadSessionSafeHandle uniffi_dalnelor_logging_fn_method_logscollector_create_session(
            LogsCollectorSafeHandle ptr,
            RustBuffer subscriptionId,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Returns a uint directly instead of a RustBuffer, so the result needs no deserialization;
        /// the zip path goes in as a buffer.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint uniffi_dalnelor_logging_fn_method_logscollector_export_logs_to_zip(
            LogsCollectorSafeHandle ptr,
            RustBuffer zipPath,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// The result is declared as sbyte rather than bool, so the marshaler skips its default
        /// four-byte BOOL conversion and the caller receives the raw byte the native function
        /// returned.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte uniffi_dalnelor_logging_fn_method_logscollector_flush_logs(
            LogsCollectorSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// The ForeignCallback delegate is marshaled to a native function pointer. The delegate
        /// object must stay reachable for as long as native code may call through that pointer,
        /// because the marshaler does not keep it alive after this call returns.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_dalnelor_logging_fn_init_callback_loguploadprogresscallback(
            ForeignCallback callbackStub,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Allocates a buffer of the given size on the native side. This function and the free
        /// function below are the pair that uniffiBindAllocFunctions hands to RustBufferAlloc.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_dalnelor_logging_rustbuffer_alloc(
            int size,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Builds a RustBuffer from a ForeignBytes struct passed by value.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_dalnelor_logging_rustbuffer_from_bytes(
            ForeignBytes bytes,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Releases a buffer owned by the native side. The struct is passed by value, so the
        /// caller's copy still holds the old pointer afterwards and must not be used again.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rustbuffer_free(
            RustBuffer buf,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Returns a buffer with room for the additional bytes. The argument is passed by value,
        /// and native changes are not written back into it, so the caller has to continue with the
        /// returned struct.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_dalnelor_logging_rustbuffer_reserve(
            RustBuffer buf,
            int additional,
            ref RustCallStatus _uniffi_out_err
        );

        
        /// <summary>
        /// Takes the continuation as a raw IntPtr, so no delegate is marshaled here. The pointer
        /// must come from a delegate that stays reachable for as long as native code can invoke it.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_continuation_callback_set(IntPtr callback);

        
        /// <summary>
        /// Every result type gets the same four functions: poll with a callback pointer, cancel,
        /// free, and complete, which yields the result and reports failure through the status
        /// struct. All four take the future as an opaque IntPtr, so the marshaling does not tie the
        /// future's lifetime to any managed object.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_u8(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        /// <summary>
        /// Cancel and free take only the handle and have no status argument, so a failure inside
        /// them cannot be reported back to managed code.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_u8(
            IntPtr handle
        );

        /// <summary>
        /// After free the handle is invalid, so it must not be polled, cancelled or completed
        /// again.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_u8(
            IntPtr handle
        );

        /// <summary>
        /// Returns byte, while the signed group below returns sbyte. The declared type must match
        /// the native result's width and signedness, or the marshaler reinterprets the bits; a
        /// native 200 read as sbyte becomes -56.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern byte ffi_dalnelor_logging_rust_future_complete_u8(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_i8(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_i8(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_i8(
            IntPtr handle
        );

        /// <summary>
        /// Each typed group mirrors the u8 group above. Only the managed return type of complete
        /// differs between the groups.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern sbyte ffi_dalnelor_logging_rust_future_complete_i8(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_u16(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_u16(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_u16(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern ushort ffi_dalnelor_logging_rust_future_complete_u16(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_i16(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_i16(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_i16(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern short ffi_dalnelor_logging_rust_future_complete_i16(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_u32(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_u32(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_u32(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern uint ffi_dalnelor_logging_rust_future_complete_u32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_i32(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_i32(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_i32(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int ffi_dalnelor_logging_rust_future_complete_i32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_u64(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_u64(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_u64(
            IntPtr handle
        );

        /// <summary>
        /// The 64-bit groups use ulong and long, which are eight bytes on every platform, so these
        /// declarations do not depend on the native platform's size for C long.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern ulong ffi_dalnelor_logging_rust_future_complete_u64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_i64(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_i64(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_i64(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern long ffi_dalnelor_logging_rust_future_complete_i64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_f32(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_f32(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_f32(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern float ffi_dalnelor_logging_rust_future_complete_f32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_f64(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_f64(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_f64(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern double ffi_dalnelor_logging_rust_future_complete_f64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_pointer(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_pointer(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_pointer(
            IntPtr handle
        );

        /// <summary>
        /// The pointer group returns a bare IntPtr. A pointer produced by a future is therefore not
        /// wrapped in a safe handle automatically and has to be wrapped or freed by whoever
        /// receives it.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern IntPtr ffi_dalnelor_logging_rust_future_complete_pointer(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_rust_buffer(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_rust_buffer(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_rust_buffer(
            IntPtr handle
        );

        /// <summary>
        /// Returns a RustBuffer struct; like other buffers that come from native code, it is
        /// released through the buffer free function once read.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern RustBuffer ffi_dalnelor_logging_rust_future_complete_rust_buffer(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// The void group still has a complete function. It returns nothing but fills the status
        /// struct, which is how an error from a future with no result reaches managed code.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_poll_void(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_cancel_void(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_dalnelor_logging_rust_future_free_void(
            IntPtr handle
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern void ffi_dalnelor_logging_rust_future_complete_void(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
        


        /// <summary>
        /// Each checksum function takes no arguments and returns a 16-bit value that the static
        /// constructor compares with a constant in this class. There is one for each of the seven
        /// object methods declared above, plus one for on_progress.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_dalnelor_logging_checksum_method_loguploadsession_attach_file(
            
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_dalnelor_logging_checksum_method_loguploadsession_code(
            
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_dalnelor_logging_checksum_method_loguploadsession_upload_id(
            
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_dalnelor_logging_checksum_method_loguploadsession_upload_sdk_logs(
            
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_dalnelor_logging_checksum_method_logscollector_create_session(
            
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_dalnelor_logging_checksum_method_logscollector_export_logs_to_zip(
            
        );

        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_dalnelor_logging_checksum_method_logscollector_flush_logs(
            
        );

        /// <summary>
        /// Has no matching method import above. It covers on_progress of the progress-callback
        /// interface, whose stub is installed through the init_callback function.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_dalnelor_logging_checksum_method_loguploadprogresscallback_on_progress(
            
        );

        /// <summary>
        /// Returns the contract version the native library was built for; the static constructor
        /// reads it before anything else.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint ffi_dalnelor_logging_uniffi_contract_version(
            
        );

        /// <summary>
        /// Runs once, before the first outside access to any static member. A static constructor
        /// that throws leaves the type unusable, so after a version or checksum mismatch every
        /// later call into this class fails with TypeInitializationException instead of reaching a
        /// mismatched function.
        /// </summary>
        static _UniFFILib() {
            // Runs before the checksums, so a library built against a different contract is
            // rejected with the version error before any single checksum is read.
            uniffiCheckContractApiVersion();
            // The first mismatch throws. A library that differs in several functions therefore
            // reports only the earliest one in the fixed order of the checks.
            uniffiCheckApiChecksums();
            // Comes after both checks, so buffer allocation is wired to this library only after it
            // has been verified.
            uniffiBindAllocFunctions();
            // Runs last, and only if every earlier step returned without throwing.
            FfiConverterTypeLogUploadProgressCallback.INSTANCE.Register();
        }

        /// <summary>
        /// The bindings' constant is compared with the library's answer. If the library returns 25,
        /// the exception message names both 24 and 25, and initialization stops there.
        /// </summary>
        private static void uniffiCheckContractApiVersion() {
            // Get the bindings contract version from our ComponentInterface
            uint bindingsContractVersion = 24;
            // Get the scaffolding contract version by calling into the native library
            uint scaffoldingContractVersion = ffi_dalnelor_logging_uniffi_contract_version();
            // Only exact equality passes, so a newer library is rejected just like an older one.
            if (bindingsContractVersion != scaffoldingContractVersion) {
                throw new UniffiContractVersionException($"uniffi.dalnelor_logging: uniffi bindings expected version `{bindingsContractVersion}`, library returned `{scaffoldingContractVersion}`");
            }
        }

        /// <summary>
        /// Each step reads one checksum from the library and compares it exactly with a fixed
        /// ushort constant. On a mismatch it throws UniffiContractChecksumException naming the
        /// function, the expected value and the returned value.
        /// </summary>
        private static void uniffiCheckApiChecksums() {
            // If this call returned 61269, the first comparison would fail and the message would
            // read "checksum `61268`, library returned `61269`". No later checksum would be read.
            ushort attachFileChecksum = uniffi_dalnelor_logging_checksum_method_loguploadsession_attach_file();
            if (attachFileChecksum != 61268) {
                throw new UniffiContractChecksumException("uniffi.dalnelor_logging: uniffi bindings expected function `uniffi_dalnelor_logging_checksum_method_loguploadsession_attach_file` checksum `61268`, library returned `" + attachFileChecksum + "`");
            }
            ushort codeChecksum = uniffi_dalnelor_logging_checksum_method_loguploadsession_code();
            if (codeChecksum != 45728) {
                throw new UniffiContractChecksumException("uniffi.dalnelor_logging: uniffi bindings expected function `uniffi_dalnelor_logging_checksum_method_loguploadsession_code` checksum `45728`, library returned `" + codeChecksum + "`");
            }
            ushort uploadIdChecksum = uniffi_dalnelor_logging_checksum_method_loguploadsession_upload_id();
            if (uploadIdChecksum != 45524) {
                throw new UniffiContractChecksumException("uniffi.dalnelor_logging: uniffi bindings expected function `uniffi_dalnelor_logging_checksum_method_loguploadsession_upload_id` checksum `45524`, library returned `" + uploadIdChecksum + "`");
            }
            ushort uploadSdkLogsChecksum = uniffi_dalnelor_logging_checksum_method_loguploadsession_upload_sdk_logs();
            if (uploadSdkLogsChecksum != 32881) {
                throw new UniffiContractChecksumException("uniffi.dalnelor_logging: uniffi bindings expected function `uniffi_dalnelor_logging_checksum_method_loguploadsession_upload_sdk_logs` checksum `32881`, library returned `" + uploadSdkLogsChecksum + "`");
            }
            ushort createSessionChecksum = uniffi_dalnelor_logging_checksum_method_logscollector_create_session();
            if (createSessionChecksum != 12676) {
                throw new UniffiContractChecksumException("uniffi.dalnelor_logging: uniffi bindings expected function `uniffi_dalnelor_logging_checksum_method_logscollector_create_session` checksum `12676`, library returned `" + createSessionChecksum + "`");
            }
            ushort exportLogsToZipChecksum = uniffi_dalnelor_logging_checksum_method_logscollector_export_logs_to_zip();
            if (exportLogsToZipChecksum != 64538) {
                throw new UniffiContractChecksumException("uniffi.dalnelor_logging: uniffi bindings expected function `uniffi_dalnelor_logging_checksum_method_logscollector_export_logs_to_zip` checksum `64538`, library returned `" + exportLogsToZipChecksum + "`");
            }
            ushort flushLogsChecksum = uniffi_dalnelor_logging_checksum_method_logscollector_flush_logs();
            if (flushLogsChecksum != 14664) {
                throw new UniffiContractChecksumException("uniffi.dalnelor_logging: uniffi bindings expected function `uniffi_dalnelor_logging_checksum_method_logscollector_flush_logs` checksum `14664`, library returned `" + flushLogsChecksum + "`");
            }
            ushort onProgressChecksum = uniffi_dalnelor_logging_checksum_method_loguploadprogresscallback_on_progress();
            // Checked last. Reaching the end of the method without an exception means all eight
            // values matched.
            if (onProgressChecksum != 6701) {
                throw new UniffiContractChecksumException("uniffi.dalnelor_logging: uniffi bindings expected function `uniffi_dalnelor_logging_checksum_method_loguploadprogresscallback_on_progress` checksum `6701`, library returned `" + onProgressChecksum + "`");
            }
        }

        
        /// <summary>
        /// Public, unlike the two checks, so it can also be called outside the static constructor.
        /// It passes the native alloc and free functions as method groups, which C# converts into
        /// whatever delegate types SetOnce declares.
        /// </summary>
        public static void uniffiBindAllocFunctions() {
            RustBufferAlloc.SetOnce(
                ffi_dalnelor_logging_rustbuffer_alloc,
                ffi_dalnelor_logging_rustbuffer_free);
        }
    }

}

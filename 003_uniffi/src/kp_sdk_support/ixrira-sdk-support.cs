/*
 * Binds C# to the native library kp_sdk_manager through P/Invoke and exposes one object type,
 * Support, whose method takes two strings and returns a string. The static constructor of
 * _UniFFILib checks the library's contract version and the method checksum before any call goes
 * through, then registers the buffer allocation and free functions. Support holds a
 * SupportSafeHandle, and releasing that handle calls back into Rust to free the native object.
 * Failures of the method are decoded by FfiConverterTypeSupportException, which reads an int tag
 * followed by a nested SdkException payload.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;




#pragma warning disable 0169
#pragma warning disable 8625
namespace uniffi.kp_sdk_support {
    /// <summary>
    /// Holds every extern entry point into kp_sdk_manager; all of them use the Cdecl convention and
    /// must match the native signatures exactly, since a wrong parameter type or order corrupts the
    /// stack or the data rather than failing cleanly.
    /// </summary>
    static class _UniFFILib {
        /// <summary>
        /// Frees the Rust-side Support object; in the shown code only SupportSafeHandle.FreeHandle
        /// calls it, and the pointer must not be used after this returns.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_kp_sdk_support_fn_free_support(
            IntPtr ptr,
            ref RustCallStatus uniffi_out_err
        );
        /// <summary>
        /// Takes the object as a SafeHandle rather than an IntPtr, so the marshaller holds a
        /// reference on the handle for the length of the call and it cannot be released mid-call;
        /// both strings travel as RustBuffers and the result comes back as one too.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_kp_sdk_support_fn_method_support_submit_support_ticket(
            SupportSafeHandle ptr,
            RustBuffer user_message,
            RustBuffer error_details,
            ref RustCallStatus uniffi_out_err
        );
        /// <summary>
        /// Asks Rust to allocate a RustBuffer of the given size; it is registered with
        /// RustBufferAlloc in uniffiBindAllocFunctions.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_kp_sdk_support_rustbuffer_alloc(
            int size,
            ref RustCallStatus uniffi_out_err
        );
        /// <summary>
        /// Copies a ForeignBytes view of managed memory into a new Rust-owned buffer.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_kp_sdk_support_rustbuffer_from_bytes(
            ForeignBytes bytes,
            ref RustCallStatus uniffi_out_err
        );
        /// <summary>
        /// Returns a RustBuffer to Rust; it is registered alongside the alloc function, so buffers
        /// are allocated and freed on the same side.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rustbuffer_free(
            RustBuffer buf,
            ref RustCallStatus uniffi_out_err
        );
        /// <summary>
        /// Grows a RustBuffer by at least additional bytes and returns the possibly moved buffer,
        /// which replaces the one passed in.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_kp_sdk_support_rustbuffer_reserve(
            RustBuffer buf,
            int additional,
            ref RustCallStatus uniffi_out_err
        );
        /// <summary>
        /// Registers the callback that Rust invokes when a polled future can make progress; it is
        /// shared by every poll function below.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_continuation_callback_set(
            IntPtr callback
        );
        /// <summary>
        /// Each result type from here down has four entry points used in order: poll until the
        /// continuation callback reports readiness, then complete to read the value and status,
        /// then free; cancel may come before free to abandon the future.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_u8(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_u8(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_u8(
            IntPtr handle
        );
        /// <summary>
        /// Reads the finished u8 result; errors arrive through the status argument, not through the
        /// return value.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte ffi_kp_sdk_support_rust_future_complete_u8(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );


        /// <summary>
        /// Same poll, cancel, free and complete sequence as the u8 group, for signed 8-bit results
        /// returned as sbyte.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_i8(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_i8(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_i8(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte ffi_kp_sdk_support_rust_future_complete_i8(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );


        /// <summary>
        /// Same sequence for unsigned 16-bit results, mapped to ushort.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_u16(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_u16(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_u16(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort ffi_kp_sdk_support_rust_future_complete_u16(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );


        /// <summary>
        /// Same sequence for signed 16-bit results, mapped to short.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_i16(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_i16(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_i16(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern short ffi_kp_sdk_support_rust_future_complete_i16(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );


        /// <summary>
        /// Same sequence for unsigned 32-bit results, mapped to uint.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_u32(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_u32(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_u32(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint ffi_kp_sdk_support_rust_future_complete_u32(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );


        /// <summary>
        /// Same sequence for signed 32-bit results, mapped to int.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_i32(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_i32(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_i32(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ffi_kp_sdk_support_rust_future_complete_i32(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );


        /// <summary>
        /// Same sequence for unsigned 64-bit results, mapped to ulong.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_u64(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_u64(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_u64(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ulong ffi_kp_sdk_support_rust_future_complete_u64(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );


        /// <summary>
        /// Same sequence for signed 64-bit results, mapped to long.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_i64(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_i64(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_i64(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern long ffi_kp_sdk_support_rust_future_complete_i64(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );


        /// <summary>
        /// Same sequence for 32-bit floating-point results.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_f32(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_f32(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_f32(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern float ffi_kp_sdk_support_rust_future_complete_f32(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );


        /// <summary>
        /// Same sequence for 64-bit floating-point results.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_f64(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_f64(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_f64(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern double ffi_kp_sdk_support_rust_future_complete_f64(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );


        /// <summary>
        /// Same sequence for futures whose result is a raw object pointer.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_pointer(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_pointer(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_pointer(
            IntPtr handle
        );
        /// <summary>
        /// Returns the object pointer as an IntPtr; the caller is responsible for wrapping it in a
        /// handle so it gets freed.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr ffi_kp_sdk_support_rust_future_complete_pointer(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );


        /// <summary>
        /// Same sequence for futures whose result is a serialized RustBuffer.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_rust_buffer(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_rust_buffer(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_rust_buffer(
            IntPtr handle
        );
        /// <summary>
        /// The returned buffer is owned by the caller and has to be freed through
        /// ffi_kp_sdk_support_rustbuffer_free once it has been read.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_kp_sdk_support_rust_future_complete_rust_buffer(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );


        /// <summary>
        /// Same sequence for futures with no result value; complete only reports status.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_poll_void(
            IntPtr handle,
            IntPtr uniffiCallback
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_cancel_void(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_free_void(
            IntPtr handle
        );
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_kp_sdk_support_rust_future_complete_void(
            IntPtr handle,
            ref RustCallStatus uniffi_out_err
        );
        /// <summary>
        /// Returns the checksum the library computed for the submit method's signature;
        /// uniffiCheckApiChecksums compares it with a constant.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_kp_sdk_support_checksum_method_support_submit_support_ticket(

        );
        /// <summary>
        /// Returns the contract version of the native side, checked in
        /// uniffiCheckContractApiVersion.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint ffi_kp_sdk_support_uniffi_contract_version(

        );

        /// <summary>
        /// Runs once, before the first use of any member of this class. An exception here surfaces
        /// as a TypeInitializationException and leaves the class unusable for the rest of the
        /// process, so a mismatched library fails at its first call rather than partway through.
        /// </summary>
        static _UniFFILib() {
            uniffiCheckContractApiVersion();
            uniffiCheckApiChecksums();
            
            // Registration comes last, so the alloc functions are never bound to a library that
            // failed either check.
            uniffiBindAllocFunctions();
        }

        private static void uniffiCheckContractApiVersion() {
            var scaffolding_contract_version = ffi_kp_sdk_support_uniffi_contract_version();
            // The bindings only accept contract version 24; a library that reports 25, for
            // example, throws here with both numbers in the message.
            if (24 != scaffolding_contract_version) {
                throw new UniffiContractVersionException($"uniffi.kp_sdk_support: uniffi bindings expected version `24`, library returned `{scaffolding_contract_version}`");
            }
        }

        private static void uniffiCheckApiChecksums() {
            
            var checksum = uniffi_kp_sdk_support_checksum_method_support_submit_support_ticket();
            // 18095 is the checksum these bindings were built against; any other value means the
            // native method signature differs, and calling it could misread its arguments.
            if (checksum != 18095) {
                throw new UniffiContractChecksumException($"uniffi.kp_sdk_support: uniffi bindings expected function `uniffi_kp_sdk_support_checksum_method_support_submit_support_ticket` checksum `18095`, library returned `{checksum}`");
            }
        }

        /// <summary>
        /// Called from both this static constructor and Support's static constructor, so it has to
        /// tolerate being run more than once.
        /// </summary>
        public static void uniffiBindAllocFunctions() {
            RustBufferAlloc.SetOnce(
                uniffi.kp_sdk_support._UniFFILib.ffi_kp_sdk_support_rustbuffer_alloc,
                uniffi.kp_sdk_support._UniFFILib.ffi_kp_sdk_support_rustbuffer_free
            );
        }
    }


    
    /// <summary>
    /// The contract of Support, which lets callers depend on the interface instead of the
    /// native-backed class.
    /// </summary>
    public interface ISupport {
        
        string SubmitSupportTicket(string userMessage, string errorDetails);
        
    }
    
    /// <summary>
    /// Owns the raw pointer to one Rust Support object and ties its lifetime to .NET's SafeHandle
    /// release machinery.
    /// </summary>
    public class SupportSafeHandle : FFISafeHandle {
        public SupportSafeHandle() : base() {}
        public SupportSafeHandle(IntPtr pointer): base(pointer) {}
        /// <summary>
        /// Invoked by the runtime once when the handle is released; it frees the native object
        /// through RustCall, which supplies the status argument.
        /// </summary>
        protected override bool ReleaseHandle() {
            _UniffiHelpers.RustCall(this.FreeHandle);
            
            return true;
        }
        /// <summary>
        /// Uses the inherited handle field, which still holds the pointer at release time.
        /// </summary>
        private void FreeHandle(ref RustCallStatus status)
        {
            uniffi.kp_sdk_support._UniFFILib.uniffi_kp_sdk_support_fn_free_support(handle, ref status);
        }
    }
    
    /// <summary>
    /// A managed wrapper around one Rust Support object; every call passes the handle from
    /// GetHandle, and the wrapped object is freed when that handle is released.
    /// </summary>
    public class Support: FFIObject<SupportSafeHandle>, ISupport {

        /// <summary>
        /// Touching _UniFFILib here also triggers its static constructor, so the version and
        /// checksum checks have run before any Support instance exists.
        /// </summary>
        static Support()
        {
            uniffi.kp_sdk_support._UniFFILib.uniffiBindAllocFunctions();
        }

        /// <summary>
        /// Creates a new instance of Support from a handle. Designed for internal
        /// library use, where handles are passed from Rust.
        /// </summary>
        /// <param name="pointer">Raw handle to Rust memory representing
        /// an instance of this struct.
        /// </param>
        public Support(SupportSafeHandle pointer) : base(pointer) {}

        
        
        
        /// <summary>
        /// Lowers both strings into RustBuffers, calls the native method with
        /// FfiConverterTypeSupportException.INSTANCE as the error handler, and lifts the returned
        /// buffer back into a string. The handle is read before the arguments are lowered, since C#
        /// evaluates arguments left to right.
        /// </summary>
        public string SubmitSupportTicket(String userMessage, String errorDetails) {
            return FfiConverterString.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError(
                    uniffi.kp_sdk_support.FfiConverterTypeSupportException.INSTANCE,
                    (ref RustCallStatus _status) =>
                    uniffi.kp_sdk_support._UniFFILib.uniffi_kp_sdk_support_fn_method_support_submit_support_ticket(
                        GetHandle(),
                        FfiConverterString.INSTANCE.Lower(userMessage),
                        FfiConverterString.INSTANCE.Lower(errorDetails),
                        ref _status)
                    ));
        }
        

        

        
    }
    /// <summary>
    /// Moves Support values across the boundary, either as the SafeHandle itself or as a 64-bit
    /// pointer inside a serialized buffer.
    /// </summary>
    class FfiConverterTypeSupport: FfiConverter<Support, SupportSafeHandle> {
        /// <summary>
        /// A single shared instance; the converter keeps no state, so sharing it needs no locking.
        /// </summary>
        public static FfiConverterTypeSupport INSTANCE = new FfiConverterTypeSupport();

        /// <summary>
        /// Passes out the existing handle without copying, so the Support instance keeps ownership
        /// of it.
        /// </summary>
        public override SupportSafeHandle Lower(Support value) {
            return value.GetHandle();
        }
        
        /// <summary>
        /// Builds a new wrapper that takes ownership of the handle; lifting the same handle twice
        /// would give two owners.
        /// </summary>
        public override Support Lift(SupportSafeHandle value) {
            return new Support(value);
        }

        /// <summary>
        /// Reads an 8-byte value and treats it as a native pointer, wrapping it in a fresh handle
        /// that will free the object on release.
        /// </summary>
        public override Support Read(BigEndianStream stream) {
            return Lift(new SupportSafeHandle(new IntPtr(stream.ReadLong())));
        }

        /// <summary>
        /// A pointer is always written as a long, so it takes 8 bytes whatever the value.
        /// </summary>
        public override int AllocationSize(Support value) {
            return 8;
        }

        /// <summary>
        /// Writes the raw pointer value as a 64-bit integer, the inverse of Read.
        /// </summary>
        public override void Write(Support value, BigEndianStream stream) {
            stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
        }
    }
    

    /// <summary>
    /// The error type the submit method reports; each variant is a nested subclass that the
    /// converter below matches by type.
    /// </summary>
    public class SupportException: UniffiException {
        
        // Each variant is a nested class
        
        public class ExceptionDetails : SupportException {
            /// <summary>
            /// The underlying SDK error carried by this variant; Read fills it from the payload
            /// that follows the tag.
            /// </summary>
            public uniffi.kp_sdk_error.SdkException source;
            public ExceptionDetails(uniffi.kp_sdk_error.SdkException source) {
                this.source = source;
            }
        }

    }


        
        

    /// <summary>
    /// Serializes SupportException as a 4-byte variant tag followed by the variant's payload; it
    /// also serves as the error handler that turns a failed call's status buffer into this
    /// exception type.
    /// </summary>
    internal class FfiConverterTypeSupportException : FfiConverterRustBuffer<SupportException>, CallStatusErrorHandler<SupportException> {
        public static FfiConverterTypeSupportException INSTANCE = new FfiConverterTypeSupportException();
        

        /// <summary>
        /// The tag is read first and picks the variant; the remaining bytes belong to that
        /// variant's payload.
        /// </summary>
        public override SupportException Read(BigEndianStream stream) {
            var value = stream.ReadInt();
            switch (value) {
                
                // Tag 1 is the only variant; its payload is parsed entirely by the SdkException
                // converter from the same stream position.
                case 1: return new SupportException.ExceptionDetails(
                    uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream)
                    );
                
                // Any other tag, such as 0 or 2, means the native side and these bindings disagree
                // about the variants, and it is reported as an InternalException rather than
                // guessed at.
                default:
                    throw new InternalException($"invalid error value '{value}' in FfiConverterTypeSupportException.Read()");
            }
        }
        
        /// <summary>
        /// Must agree byte for byte with Write, since the buffer is sized from this value before
        /// anything is written.
        /// </summary>
        public override int AllocationSize(SupportException value) {
            switch (value) {
                
                case SupportException.ExceptionDetails variant_value:
                    // 4 bytes for the int tag plus the inner error's size; an inner size of 20
                    // gives 24.
                    return 4
                    + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source);
                default:
                    throw new InternalException($"invalid error value '{value}' in FfiConverterTypeSupportException.AllocationSize()");
            }
        }

        /// <summary>
        /// Mirrors Read: writes the tag, then the payload, in the same order Read consumes them.
        /// </summary>
        public override void Write(SupportException value, BigEndianStream stream) {
            switch (value) {
                
                
                case SupportException.ExceptionDetails variant_value:
                    // Tag 1 has to match the case that Read maps back to ExceptionDetails.
                    stream.WriteInt(1);
                    uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                    break;
                // Reached by the base SupportException or by any subclass the switch does not
                // list, neither of which has a wire form.
                default:
                    throw new InternalException($"invalid error value '{value}' in FfiConverterTypeSupportException.Write()");
            }
        }
    }


}
#pragma warning restore 8625
#pragma warning restore 0169

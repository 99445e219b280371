/*
 * Binds a native library's metrics API into C#. _UniFFILib declares the Cdecl entry points, a safe
 * handle frees the native object it wraps, and converters move the API object and its error type
 * through big-endian streams. Before any binding is used, _UniFFILib's static constructor checks
 * that the library reports contract version 24 and registers its buffer alloc and free functions.
 * The API class's own static constructor calls that registration too, which forces the check to
 * run first. The API object crosses as an 8-byte pointer, and MetricsException crosses as a 4-byte
 * tag followed by the nested SdkException's encoding.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace uniffi.dalnelor_metrics {
using uniffi.kp_sdk_error;
    


    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Every entry point below targets the same native library with the Cdecl convention. The C#
    /// parameter and return types must match the native widths exactly, because marshalling follows
    /// these declarations as written.
    /// </summary>
    internal static class _UniFFILib {
        /// <summary>
        /// Frees the native object behind ptr. In this code only the safe handle's ReleaseHandle
        /// calls it, once per handle.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="uniffi_dalnelor_metrics_fn_free_servicequalitymetricsapi")]
        public static extern void uniffi_dalnelor_metrics_fn_free_servicequalitymetricsapi(
            IntPtr @ptr,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Allocates a native buffer of size bytes. It returns a RustBuffer struct by value and
        /// reports any native failure through the status argument.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rustbuffer_alloc")]
        public static extern RustBuffer ffi_dalnelor_metrics_rustbuffer_alloc(
            int @size,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Builds a native buffer from a ForeignBytes view of managed bytes, which is also passed
        /// by value.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rustbuffer_from_bytes")]
        public static extern RustBuffer ffi_dalnelor_metrics_rustbuffer_from_bytes(
            ForeignBytes bytes,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Releases a RustBuffer. uniffiBindAllocFunctions registers it together with alloc, so
        /// both ends of a buffer's life go through this one library.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rustbuffer_free")]
        public static extern void ffi_dalnelor_metrics_rustbuffer_free(
            RustBuffer buf,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// The buffer argument and the result are both passed by value. The returned struct is
        /// therefore the only way a changed pointer, length or capacity reaches the caller, and it
        /// must replace the one passed in.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rustbuffer_reserve")]
        public static extern RustBuffer ffi_dalnelor_metrics_rustbuffer_reserve(
            RustBuffer buf,
            int additional,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes a single callback pointer with no future handle and no status, so whatever it sets
        /// applies to the library as a whole, not to one future.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_continuation_callback_set")]
        public static extern void ffi_dalnelor_metrics_rust_future_continuation_callback_set(
            IntPtr @callback
        );
        /// <summary>
        /// The future entry points come in families, one per native result type, and each family
        /// has poll, cancel, free and complete. Poll takes the future handle plus a callback
        /// pointer and returns nothing, so any readiness signal has to arrive through that
        /// callback.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_u8")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_u8(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        /// <summary>
        /// Cancel and free take only the handle and no status, so the native side can report
        /// nothing back from them.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_u8")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_u8(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_u8")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_u8(
            IntPtr @handle
        );
        /// <summary>
        /// In each family, complete alone returns a value and takes a status. Native u8 maps to
        /// byte here, and the families below repeat this shape with their own C# type.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_u8")]
        public static extern byte ffi_dalnelor_metrics_rust_future_complete_u8(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Signed 8-bit results map to sbyte, not byte, so a native -1 arrives as -1 rather than
        /// 255.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_i8")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_i8(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_i8")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_i8(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_i8")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_i8(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_i8")]
        public static extern sbyte ffi_dalnelor_metrics_rust_future_complete_i8(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_u16")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_u16(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_u16")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_u16(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_u16")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_u16(
            IntPtr @handle
        );
        /// <summary>
        /// Unsigned 16-bit results map to ushort. Declaring short instead would turn values above
        /// 32767 negative.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_u16")]
        public static extern ushort ffi_dalnelor_metrics_rust_future_complete_u16(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_i16")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_i16(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_i16")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_i16(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_i16")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_i16(
            IntPtr @handle
        );
        /// <summary>
        /// Signed 16-bit results map to short, so the range is -32768 to 32767.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_i16")]
        public static extern short ffi_dalnelor_metrics_rust_future_complete_i16(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_u32")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_u32(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_u32")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_u32(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_u32")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_u32(
            IntPtr @handle
        );
        /// <summary>
        /// uint and int keep the unsigned and signed 32-bit ranges apart. For example, a native u32
        /// of 3000000000 only fits the uint declared here.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_u32")]
        public static extern uint ffi_dalnelor_metrics_rust_future_complete_u32(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_i32")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_i32(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_i32")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_i32(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_i32")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_i32(
            IntPtr @handle
        );
        /// <summary>
        /// Signed 32-bit results come back as int with no widening.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_i32")]
        public static extern int ffi_dalnelor_metrics_rust_future_complete_i32(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_u64")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_u64(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_u64")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_u64(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_u64")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_u64(
            IntPtr @handle
        );
        /// <summary>
        /// ulong keeps the full unsigned 64-bit range. A value above long.MaxValue would read as
        /// negative if declared as long.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_u64")]
        public static extern ulong ffi_dalnelor_metrics_rust_future_complete_u64(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_i64")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_i64(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_i64")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_i64(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_i64")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_i64(
            IntPtr @handle
        );
        /// <summary>
        /// Signed 64-bit results map to long.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_i64")]
        public static extern long ffi_dalnelor_metrics_rust_future_complete_i64(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_f32")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_f32(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_f32")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_f32(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_f32")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_f32(
            IntPtr @handle
        );
        /// <summary>
        /// f32 results come back directly as float, with no conversion on the C# side.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_f32")]
        public static extern float ffi_dalnelor_metrics_rust_future_complete_f32(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_f64")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_f64(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_f64")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_f64(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_f64")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_f64(
            IntPtr @handle
        );
        /// <summary>
        /// f64 results map directly to double.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_f64")]
        public static extern double ffi_dalnelor_metrics_rust_future_complete_f64(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_pointer")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_pointer(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_pointer")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_pointer(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_pointer")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_pointer(
            IntPtr @handle
        );
        /// <summary>
        /// The pointer family returns a raw IntPtr from complete. Nothing here records which object
        /// type it points to, so the caller must wrap it in the matching safe handle.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_pointer")]
        public static extern IntPtr ffi_dalnelor_metrics_rust_future_complete_pointer(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_rust_buffer")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_rust_buffer(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_rust_buffer")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_rust_buffer(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_rust_buffer")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_rust_buffer(
            IntPtr @handle
        );
        /// <summary>
        /// Complete returns a whole RustBuffer struct by value, for results delivered in a buffer
        /// rather than as a scalar.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_rust_buffer")]
        public static extern RustBuffer ffi_dalnelor_metrics_rust_future_complete_rust_buffer(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_poll_void")]
        public static extern void ffi_dalnelor_metrics_rust_future_poll_void(
            IntPtr @handle,
            IntPtr @uniffiCallback
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_cancel_void")]
        public static extern void ffi_dalnelor_metrics_rust_future_cancel_void(
            IntPtr @handle
        );
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_free_void")]
        public static extern void ffi_dalnelor_metrics_rust_future_free_void(
            IntPtr @handle
        );
        /// <summary>
        /// Complete in the void family still takes a status, so a failure can be reported even when
        /// there is no value.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_rust_future_complete_void")]
        public static extern void ffi_dalnelor_metrics_rust_future_complete_void(
            IntPtr @handle,
            ref RustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes no arguments and no status. Its only use here is the version check in the static
        /// constructor.
        /// </summary>
        [DllImport("dalnelor_manager", CallingConvention = CallingConvention.Cdecl, EntryPoint="ffi_dalnelor_metrics_uniffi_contract_version")]
        public static extern uint ffi_dalnelor_metrics_uniffi_contract_version(

        );
        

        /// <summary>
        /// Runs once, before the first use of any _UniFFILib member, so every extern call through
        /// this class comes after the version check. If it throws, the runtime wraps the error in
        /// TypeInitializationException and later uses of the class fail as well.
        /// </summary>
        static _UniFFILib() {
            // Runs before binding, so a library built for another contract never gets its buffer
            // functions registered.
            uniffiCheckContractApiVersion();
            // The body is empty, so no per-function checksums are compared.
            uniffiCheckApiChecksums();
            
            // Buffer functions are registered last, once the library is known to report the
            // expected version.
            uniffiBindAllocFunctions();
            
        }

        static void uniffiCheckContractApiVersion() {
            uint scaffoldingContractVersion = ffi_dalnelor_metrics_uniffi_contract_version();
            // Compares against the literal 24. A library reporting 25, for example, throws
            // UniffiContractVersionException with both numbers in the message.
            if (24U != scaffoldingContractVersion) {
                throw new UniffiContractVersionException($"uniffi.dalnelor_metrics: uniffi bindings expected version `24`, library returned `{scaffoldingContractVersion}`");
            }
        }

        static void uniffiCheckApiChecksums() {
        }
        
        
        /// <summary>
        /// Public so that other types can force registration. When an outside caller reaches it
        /// before the class is initialised, the static constructor runs first and calls it itself,
        /// so it executes twice on that path.
        /// </summary>
        public static void uniffiBindAllocFunctions() {
            
                // Passes alloc and free as a pair, so buffers made through the helpers are freed
                // by the same library that made them.
                RustBufferAlloc.SetOnce(ffi_dalnelor_metrics_rustbuffer_alloc, ffi_dalnelor_metrics_rustbuffer_free);
                
            
        }
    }

    /// <summary>
    /// Holds one native pointer for a ServiceQualityMetricsApi object and frees it when released.
    /// </summary>
    internal class ServiceQualityMetricsApiSafeHandle : FFISafeHandle {
        public ServiceQualityMetricsApiSafeHandle() {
        }

        public ServiceQualityMetricsApiSafeHandle(IntPtr pointer): base(pointer) {
        }

        /// <summary>
        /// RustCall supplies the status for the native free call, and the method returns true after
        /// that call returns.
        /// </summary>
        protected override bool ReleaseHandle() {
            _UniffiHelpers.RustCall( /*caller:*/ (ref RustCallStatus status) => {
                _UniFFILib.uniffi_dalnelor_metrics_fn_free_servicequalitymetricsapi(
                    this.handle, ref status
                    );
            });
            return true;
        }
    }

    // kp-sdk-metrics/src/lib.rs
    //
    // The top-level call point for interacting with the PelneTix Service Quality Metrics service.
    //
    internal class ServiceQualityMetricsApi: FFIObject<ServiceQualityMetricsApiSafeHandle>, IServiceQualityMetricsApi {
        /// <summary>
        /// Calling into _UniFFILib here triggers its static constructor first. The contract check
        /// therefore happens before the first API object is built or any static member is used.
        /// </summary>
        static ServiceQualityMetricsApi() {
            _UniFFILib.uniffiBindAllocFunctions();
        }

        // Used by alternative constructors or static methods
        public ServiceQualityMetricsApi(ServiceQualityMetricsApiSafeHandle pointer): base(pointer) {}
    }

    /// <summary>
    /// The API object crosses as a raw pointer. Lower hands out the object's existing handle, and
    /// Lift wraps a given handle in a new API object.
    /// </summary>
    internal class FfiConverterTypeServiceQualityMetricsApi: FfiConverter<ServiceQualityMetricsApi, ServiceQualityMetricsApiSafeHandle> {
        public static FfiConverterTypeServiceQualityMetricsApi INSTANCE = new FfiConverterTypeServiceQualityMetricsApi();

        public override ServiceQualityMetricsApiSafeHandle Lower(ServiceQualityMetricsApi value) {
            return value.GetHandle();
        }

        public override ServiceQualityMetricsApi Lift(ServiceQualityMetricsApiSafeHandle value) {
            return new ServiceQualityMetricsApi(value);
        }

        /// <summary>
        /// Reads eight big-endian bytes as a long and uses them as the native pointer. A value
        /// written by Write comes back as the same address, now owned by the new handle.
        /// </summary>
        public override ServiceQualityMetricsApi Read(BigEndianStream stream) {
            return Lift(new ServiceQualityMetricsApiSafeHandle(new IntPtr(stream.ReadLong())));
        }

        /// <summary>
        /// Eight bytes matches the long used by Read and Write, independent of the process's
        /// pointer size.
        /// </summary>
        public override int AllocationSize(ServiceQualityMetricsApi value) {
            return 8;
        }

        /// <summary>
        /// Writes the handle's raw value as a long, and the API object keeps its handle.
        /// </summary>
        public override void Write(ServiceQualityMetricsApi value, BigEndianStream stream) {
            stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
        }
    }

    // kp-sdk-metrics/src/exceptions.rs
    //
    // PelneTix service quality metrics service errors.
    //
    internal class MetricsException: UniffiException {
        // Each variant is a nested class
        public class ExceptionDetails : MetricsException {
            
            /// <summary>
            /// The nested SDK error carried by this variant. Read decodes it and Write encodes it
            /// right after the tag.
            /// </summary>
            public uniffi.kp_sdk_error.SdkException @source;
            public ExceptionDetails(uniffi.kp_sdk_error.SdkException @source) {
                
                this.@source = @source;
            }

            
        }
        
    }

    /// <summary>
    /// Besides converting, it implements CallStatusErrorHandler&lt;MetricsException&gt;. Its layout
    /// is a 4-byte tag, where 1 is the only variant, followed by the variant's payload.
    /// </summary>
    internal class FfiConverterTypeMetricsException : FfiConverterRustBuffer<MetricsException>, CallStatusErrorHandler<MetricsException> {
        public static FfiConverterTypeMetricsException INSTANCE = new FfiConverterTypeMetricsException();

        public override MetricsException Read(BigEndianStream stream) {
            // Reads the tag first. Everything after it belongs to the variant it selects, so the
            // stream must be positioned at the start of an error.
            var value = stream.ReadInt();
            switch (value) {
                // Tag 1 decodes the nested SdkException from the current stream position and wraps
                // it.
                case 1: return new MetricsException.ExceptionDetails(
                    uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream)
                    );
                // Any other tag, such as 0 or 2, throws InternalException instead of returning a
                // default error.
                default:
                    throw new InternalException($"invalid error value '{value}' in FfiConverterTypeMetricsException.Read()");
            }
        }

        public override int AllocationSize(MetricsException value) {
            if (value is MetricsException.ExceptionDetails variant_value) {
                // The size is the 4-byte tag plus the nested error's own size. A source that
                // encodes to 20 bytes gives 24.
                return 4
                    + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.@source);
            }
            // Reached for a MetricsException that is not the ExceptionDetails variant, because the
            // format has no tag for such a value.
            throw new InternalException($"invalid error value '{value}' in FfiConverterTypeMetricsException.AllocationSize()");
        }

        public override void Write(MetricsException value, BigEndianStream stream) {
            if (value is MetricsException.ExceptionDetails variant_value) {
                // Tag and payload order must mirror Read: tag 1 first, then the nested error.
                stream.WriteInt(1);
                uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(variant_value.@source, stream);
            }
            else {
                // Throws for the same case as AllocationSize, so a value this converter cannot
                // encode is never written partially.
                throw new InternalException($"invalid error value '{value}' in FfiConverterTypeMetricsException.Write()");
            }
        }
    }
    
}

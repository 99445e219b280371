/*
 * Declares the entry points of the native kp_sdk_manager library used for shared types, checks on
 * first use that the library speaks the expected interface version, and defines converters that
 * move float and double values across the boundary. Every native call goes through the static
 * class _UniFFILib. Its static constructor runs before any of its members are used, verifies the
 * contract version, then hands the buffer allocate and free functions to RustBufferAlloc. The
 * float and double converters pass values straight through when they cross as arguments, and use a
 * big-endian stream when they are packed inside a buffer.
 */
namespace uniffi.kp_sdk_shared_types {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds the P/Invoke declarations. Because the class has a static constructor, the runtime
    /// runs it before the first call to any of these functions, so no native call through this
    /// class happens before the version check has passed.
    /// </summary>
    internal static class _UniFFILib {
        /// <summary>
        /// Every declaration uses Cdecl, which has to match how the native library exports the
        /// symbol; a mismatch corrupts the call stack where conventions differ. The RustCallStatus
        /// is passed by ref so the native side can write its outcome into the caller's own struct.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static RustBuffer ffi_kp_sdk_shared_types_rustbuffer_alloc(
            int @size,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Builds a RustBuffer from the bytes described by ForeignBytes; that struct is passed by
        /// value, so only the pointer and length it carries cross the boundary.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static RustBuffer ffi_kp_sdk_shared_types_rustbuffer_from_bytes(
            ForeignBytes bytes,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Takes the buffer by value, so the caller's copy of the struct still holds the same
        /// pointer afterwards; nothing here clears it, and the caller must not reuse it once it has
        /// been freed.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rustbuffer_free(
            RustBuffer buf,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Because buf is passed by value, any growth can only show up in the returned RustBuffer,
        /// so callers have to continue with the return value rather than with the argument.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static RustBuffer ffi_kp_sdk_shared_types_rustbuffer_reserve(
            RustBuffer buf,
            int additional,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Registers a continuation callback as a raw function pointer; if that pointer comes from
        /// a delegate, the delegate has to stay reachable for as long as native code may call it,
        /// or the garbage collector can reclaim it.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_continuation_callback_set(
            IntPtr callback
        );

        /// <summary>
        /// From here on, each of the thirteen result kinds (u8 through f64, pointer, rust_buffer,
        /// void) has the same four entry points on an opaque future handle: poll, cancel, free and
        /// complete. Only complete takes a RustCallStatus, so a failure of the future is reported
        /// when its result is fetched, not while polling.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_u8(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_u8(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_u8(
            IntPtr handle
        );

        /// <summary>
        /// A plain byte has no spare value to signal failure, so the status struct is the only
        /// error channel for this result.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static byte ffi_kp_sdk_shared_types_rust_future_complete_u8(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_i8(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_i8(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_i8(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static sbyte ffi_kp_sdk_shared_types_rust_future_complete_i8(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_u16(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_u16(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_u16(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static ushort ffi_kp_sdk_shared_types_rust_future_complete_u16(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_i16(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_i16(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_i16(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static short ffi_kp_sdk_shared_types_rust_future_complete_i16(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_u32(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_u32(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_u32(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static uint ffi_kp_sdk_shared_types_rust_future_complete_u32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_i32(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_i32(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_i32(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static int ffi_kp_sdk_shared_types_rust_future_complete_i32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_u64(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_u64(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_u64(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static ulong ffi_kp_sdk_shared_types_rust_future_complete_u64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_i64(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_i64(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_i64(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static long ffi_kp_sdk_shared_types_rust_future_complete_i64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_f32(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_f32(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_f32(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static float ffi_kp_sdk_shared_types_rust_future_complete_f32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_f64(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_f64(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_f64(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static double ffi_kp_sdk_shared_types_rust_future_complete_f64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_pointer(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_pointer(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_pointer(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static IntPtr ffi_kp_sdk_shared_types_rust_future_complete_pointer(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_rust_buffer(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_rust_buffer(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_rust_buffer(
            IntPtr handle
        );

        /// <summary>
        /// Returns a RustBuffer by value whose memory lives outside the managed heap, so the .NET
        /// garbage collector never reclaims it; the rustbuffer free entry point above exists for
        /// that.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static RustBuffer ffi_kp_sdk_shared_types_rust_future_complete_rust_buffer(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_poll_void(
            IntPtr handle,
            IntPtr uniffiCallback
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_cancel_void(
            IntPtr handle
        );

        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_free_void(
            IntPtr handle
        );

        /// <summary>
        /// The void variant still has a complete call, because it is the only way to collect the
        /// RustCallStatus when there is no value to return.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static void ffi_kp_sdk_shared_types_rust_future_complete_void(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Takes no arguments and no status parameter, so it can be called before anything else is
        /// set up; its result drives the check in uniffiCheckContractApiVersion.
        /// </summary>
        [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
        public extern static uint ffi_kp_sdk_shared_types_uniffi_contract_version(
            
        );

        



        /// <summary>
        /// Order matters: the version check runs first, so the buffer functions are never
        /// registered for a library with an incompatible interface. An exception thrown here
        /// reaches callers as TypeInitializationException and leaves the whole class unusable for
        /// the rest of the application's life.
        /// </summary>
        static _UniFFILib() {
            uniffiCheckContractApiVersion();
            uniffiCheckApiChecksums();
            
            uniffiBindAllocFunctions();
            
        }

        /// <summary>
        /// Compares against the fixed value 24. For example, a library reporting 25 makes the first
        /// use of this class fail with the message "expected version `24`, library returned `25`".
        /// </summary>
        private static void uniffiCheckContractApiVersion() {
            var scaffolding_contract_version = ffi_kp_sdk_shared_types_uniffi_contract_version();
            if (24 != scaffolding_contract_version) {
                throw new UniffiContractVersionException(String.Format("uniffi.kp_sdk_shared_types: uniffi bindings expected version `24`, library returned `{0}`", scaffolding_contract_version));
            }
        }


        private static void uniffiCheckApiChecksums() {
        }

        /// <summary>
        /// Converts the alloc and free imports to delegates through method-group conversion and
        /// passes them to RustBufferAlloc.SetOnce.
        /// </summary>
        public static void uniffiBindAllocFunctions() {
            RustBufferAlloc.SetOnce(ffi_kp_sdk_shared_types_rustbuffer_alloc, ffi_kp_sdk_shared_types_rustbuffer_free);
        }

    }



    /// <summary>
    /// Floats cross the boundary unchanged as direct arguments and return values, so Lift and Lower
    /// are identity functions; only Read and Write deal with a byte layout.
    /// </summary>
    internal class FfiConverterFloat: FfiConverter<float, float> {
        public static FfiConverterFloat INSTANCE = new FfiConverterFloat();

        public override float Lift(float value)
        {
            return value;
        }

        /// <summary>
        /// Read and Write use BigEndianStream for values embedded in a serialized buffer, where the
        /// byte order has to match the encoding on the native side.
        /// </summary>
        public override float Read(BigEndianStream stream)
        {
            return stream.ReadFloat();
        }

        public override float Lower(float value)
        {
            return value;
        }

        /// <summary>
        /// Four bytes is the size of an IEEE 754 single. It must equal what Write emits, because
        /// sequence converters add these sizes together to get the size of a whole list.
        /// </summary>
        public override int AllocationSize(float value)
        {
            return 4;
        }

        public override void Write(float value, BigEndianStream stream)
        {
            stream.WriteFloat(value);
        }
    }



    /// <summary>
    /// Follows the same scheme as FfiConverterFloat, for 64-bit doubles.
    /// </summary>
    internal class FfiConverterDouble: FfiConverter<double, double> {
        public static FfiConverterDouble INSTANCE = new FfiConverterDouble();

        public override double Lift(double value)
        {
            return value;
        }

        public override double Read(BigEndianStream stream)
        {
            return stream.ReadDouble();
        }

        public override double Lower(double value)
        {
            return value;
        }

        public override int AllocationSize(double value)
        {
            // Eight bytes, the width of the IEEE 754 double written by WriteDouble; any other
            // value would put a size computed from AllocationSize out of step with the bytes
            // actually written.
            return 8;
        }

        public override void Write(double value, BigEndianStream stream)
        {
            stream.WriteDouble(value);
        }
    }

}

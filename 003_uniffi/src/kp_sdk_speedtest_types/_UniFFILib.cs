/*
 * Declares the native entry points of the kp_sdk_manager library for the speedtest types module,
 * and checks once that the loaded library matches these declarations. The extern methods fall into
 * five groups: getters and setters on a SmartLocationConfig object reached through
 * SmartLocationConfigSafeHandle, RustBuffer allocation helpers, future-driving functions for each
 * result type, per-method checksum queries and a contract version query. The static constructor
 * runs before any of them is first used. It compares the contract version and each method checksum
 * against fixed constants, and only then hands the buffer allocate and free pair to
 * RustBufferAlloc. A mismatch throws from the constructor, so the class stays unusable for the
 * rest of the process.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections.Concurrent;

using System;


#pragma warning disable 8019

namespace uniffi.kp_sdk_speedtest_types {
using System.Runtime.CompilerServices;


// Contains loading, initialization code,
// and the FFI Function declarations.
static class _UniFFILib {
    /// <summary>
    /// Releases the native object behind a raw pointer. Unlike the object methods below, it takes
    /// an IntPtr and not SmartLocationConfigSafeHandle, so the marshaller adds no reference
    /// counting around the call. No other call may use the pointer once this one has run. Failures
    /// are reported in _uniffi_out_err rather than raised as exceptions.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_free_smartlocationconfig(
            IntPtr ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// This is the getter pattern used by every object method below. The safe handle supplies the
    /// object pointer, and the P/Invoke marshaller keeps the handle referenced for the length of
    /// the call, so it cannot be released while native code runs. The native side fills in the
    /// status struct, and the caller has to inspect it before trusting the ushort result.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_failure_threshold_percentage(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Returns a RustBuffer holding a serialized value, not a C# string. Ownership of the buffer
    /// passes to the caller, who has to decode it and then release it through
    /// ffi_kp_sdk_speedtest_types_rustbuffer_free. Skipping that step leaves the native memory
    /// allocated.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_http_download_test_file_path(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The uint crosses the boundary as is, with no sign conversion, so the full 0 to 4294967295
    /// range reaches C#. Its setter takes the same width, so a value read here can be written back
    /// unchanged.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_max_distance(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Returned as a byte, so the value is limited to 0 through 255. The matching setter takes the
    /// same type, so the whole range round-trips without loss.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_max_smart_locations_to_return(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The flag crosses as an sbyte, not a bool, so no bool marshalling rules apply to it. The
    /// caller decides how the raw byte maps to a C# value.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_perform_http_download_test(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Uses the same sbyte convention as the download flag above. set_perform_http_upload_test
    /// takes the same type, so a value read here can be passed straight back.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_perform_http_upload_test(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The mode comes back in a serialized RustBuffer rather than as a number, so its layout
    /// depends on the serializer used on both sides. Like the file path above, the buffer belongs
    /// to the caller and has to be freed after reading.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_ping_mode(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// An unsigned 16-bit limit of 0 to 65535. Its setter takes the same width, so no narrowing is
    /// needed on a round trip.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_ping_simultaneous_connection_limit(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// A uint millisecond count tops out at 4294967295 ms, about 49.7 days (4294967295 / 86400000).
    /// A longer duration cannot be represented through this entry point or its setter.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_pingtest_duration_ms(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// This is the setter pattern. The return type is void, so success or failure shows only in
    /// _uniffi_out_err after the call. The safe handle names the object to change and is kept
    /// referenced by the marshaller while the call runs.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_failure_threshold_percentage(
            SmartLocationConfigSafeHandle ptr,
            ushort value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Takes the same uint width that its getter returns, so any value read through
    /// uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_max_distance can be passed back
    /// unchanged.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_max_distance(
            SmartLocationConfigSafeHandle ptr,
            uint value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The parameter is a byte, so a C# int has to be cast before the call. For example, an
    /// unchecked cast of 300 passes 44, because 300 minus 256 is 44. A checked cast throws
    /// OverflowException instead.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_max_smart_locations_to_return(
            SmartLocationConfigSafeHandle ptr,
            byte value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Takes the flag as an sbyte, matching the getter's return type. The caller has to turn any C#
    /// bool into a byte value before the call.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_perform_http_download_test(
            SmartLocationConfigSafeHandle ptr,
            sbyte value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Pairs with the upload flag getter. Both directions use sbyte, so the raw value can be copied
    /// from one to the other without conversion.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_perform_http_upload_test(
            SmartLocationConfigSafeHandle ptr,
            sbyte value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The new mode is passed as a serialized RustBuffer. Under UniFFI's calling convention,
    /// ownership of a buffer argument moves to the native side, so the caller must not free or
    /// reuse the buffer after the call.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_ping_mode(
            SmartLocationConfigSafeHandle ptr,
            RustBuffer value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// ushort keeps the limit within 0 to 65535. Nothing on this side inspects the value, so 0 is
    /// passed through exactly as given.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_ping_simultaneous_connection_limit(
            SmartLocationConfigSafeHandle ptr,
            ushort value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Milliseconds travel as a uint, so a five-second ping test is passed as 5000. Values share
    /// the 49.7-day ceiling of the getter.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_pingtest_duration_ms(
            SmartLocationConfigSafeHandle ptr,
            uint value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Uses the same uint millisecond width as the ping-test duration, so both setters accept the
    /// same range of 0 to 4294967295.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_single_ping_timeout_ms(
            SmartLocationConfigSafeHandle ptr,
            uint value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The path is serialized into a RustBuffer before the call. As with set_ping_mode, the buffer
    /// is handed over to the native side and must not be freed by the caller afterwards.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_speed_test_upload_path(
            SmartLocationConfigSafeHandle ptr,
            RustBuffer value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The size is carried in a RustBuffer rather than as a numeric parameter, so its encoding is
    /// whatever the serializer writes. The matching getter returns the same form, which the caller
    /// then owns.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_speedtest_download_size(
            SmartLocationConfigSafeHandle ptr,
            RustBuffer value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// A uint duration in milliseconds, with the same 4294967295 ms ceiling as the other duration
    /// setters.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_speedtest_duration_ms(
            SmartLocationConfigSafeHandle ptr,
            uint value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The parameter is named rampUpMs. Only the uint value crosses the boundary, and P/Invoke
    /// matches arguments by position, so the parameter name has no effect on the native call.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_speedtest_ramp_up_samples(
            SmartLocationConfigSafeHandle ptr,
            uint rampUpMs,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The connection count is a uint, so it cannot express a negative count. An unchecked cast of
    /// a C# int of -1 would arrive as 4294967295.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_speedtest_simultaneous_connections(
            SmartLocationConfigSafeHandle ptr,
            uint connections,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Ports travel as a ushort, which covers exactly the TCP port range of 0 to 65535, so no range
    /// check is needed on this side.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_tcp_download_port(
            SmartLocationConfigSafeHandle ptr,
            ushort value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Uses the same ushort port width as the download port setter. The value is written through
    /// the handle, and the outcome shows only in _uniffi_out_err.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_tcp_ping_port(
            SmartLocationConfigSafeHandle ptr,
            ushort value,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Returns the per-ping timeout as uint milliseconds, the same unit and width that
    /// set_single_ping_timeout_ms accepts.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_single_ping_timeout_ms(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Returns a serialized RustBuffer that the caller owns. It has to be decoded and then released
    /// through ffi_kp_sdk_speedtest_types_rustbuffer_free, just like the other buffer-returning
    /// getters.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_speed_test_upload_path(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Returns the size in the same serialized RustBuffer form that its setter accepts. The buffer
    /// has to be freed once it has been read.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_speedtest_download_size(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// A uint millisecond value. A result of 4294967295 is the largest duration that can be
    /// reported.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_speedtest_duration_ms(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Returns a uint that the setter above writes through its rampUpMs parameter.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_speedtest_ramp_up_samples(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Returns the connection count as a uint, which is never negative.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_speedtest_simultaneous_connections(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Returns the ping port as a ushort in the range 0 to 65535.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_tcp_ping_port(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Returns the speed test port as a ushort, with the same range as the ping port.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_tcp_speedtest_port(
            SmartLocationConfigSafeHandle ptr,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Asks the native allocator for a new RustBuffer with room for size bytes. This memory lives
    /// on the native heap, so it may only go back through
    /// ffi_kp_sdk_speedtest_types_rustbuffer_free and never through a .NET or C runtime free
    /// routine.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_speedtest_types_rustbuffer_alloc(
            int size,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Builds a native-owned RustBuffer from the memory described by a ForeignBytes value. The
    /// result follows the same release rule as a buffer from
    /// ffi_kp_sdk_speedtest_types_rustbuffer_alloc.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_speedtest_types_rustbuffer_from_bytes(
            ForeignBytes bytes,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Returns a RustBuffer to the native allocator. A buffer must be freed at most once. This
    /// includes a buffer whose ownership already moved to the native side as a setter argument,
    /// which must not be freed here.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rustbuffer_free(
            RustBuffer buf,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Grows a buffer so that at least additional more bytes fit. The returned RustBuffer takes the
    /// place of the one passed in, whose data pointer may no longer be valid after the call.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_speedtest_types_rustbuffer_reserve(
            RustBuffer buf,
            int additional,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Registers a raw function pointer as the continuation callback that the poll functions report
    /// through. If the pointer comes from a managed delegate, that delegate has to stay reachable
    /// while any future may still call it; otherwise the garbage collector can reclaim it while
    /// native code holds its address.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_continuation_callback_set(
            IntPtr callback
        );
    /// <summary>
    /// Every result type below repeats the same four-call protocol. Poll drives the future
    /// identified by handle and later signals through the registered continuation callback, passing
    /// uniffiCallback along with it. Once the future reports that it is ready, complete fetches the
    /// result and free releases the handle.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_u8(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    /// <summary>
    /// Requests cancellation of the future. The handle still has to be released with the matching
    /// free function afterwards.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_u8(
            IntPtr handle
        );
    /// <summary>
    /// Releases the future handle. It must be the last call for that handle, because a later poll
    /// or complete would reach native memory that has already been released.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_u8(
            IntPtr handle
        );
    /// <summary>
    /// Fetches the byte result and reports any error in _uniffi_out_err. Call it once, after the
    /// continuation callback has signalled that the future is ready and before the handle is freed.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_kp_sdk_speedtest_types_rust_future_complete_u8(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The same protocol for sbyte results, which is the type the flag getters above return.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_i8(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_i8(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_i8(
            IntPtr handle
        );
    /// <summary>
    /// Returns the finished sbyte value. As with the u8 variant, the value is meaningful only if
    /// _uniffi_out_err shows success.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_kp_sdk_speedtest_types_rust_future_complete_i8(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The same protocol for ushort results, such as the port and limit values above.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_u16(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_u16(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_u16(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_kp_sdk_speedtest_types_rust_future_complete_u16(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_i16(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_i16(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_i16(
            IntPtr handle
        );
    /// <summary>
    /// The signed 16-bit variant. Its result is a short, unlike the ushort of the u16 set.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_kp_sdk_speedtest_types_rust_future_complete_i16(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The same protocol for uint results, such as the millisecond and connection values above.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_u32(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_u32(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_u32(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_speedtest_types_rust_future_complete_u32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_i32(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_i32(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_i32(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_kp_sdk_speedtest_types_rust_future_complete_i32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The same protocol for ulong results. These are 64 bits wide, so they hold values beyond the
    /// uint range used elsewhere in this module.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_u64(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_u64(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_u64(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_kp_sdk_speedtest_types_rust_future_complete_u64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_i64(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_i64(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_i64(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_kp_sdk_speedtest_types_rust_future_complete_i64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The same protocol for float results. The value is returned directly and needs no buffer to
    /// free.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_f32(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_f32(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_f32(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_kp_sdk_speedtest_types_rust_future_complete_f32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The same protocol for double results, the 64-bit floating point counterpart of the f32 set.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_f64(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_f64(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_f64(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_kp_sdk_speedtest_types_rust_future_complete_f64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The same protocol for futures whose result is a raw pointer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_pointer(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_pointer(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_pointer(
            IntPtr handle
        );
    /// <summary>
    /// Returns the result as a raw IntPtr with no safe handle around it, so whoever receives it is
    /// responsible for eventually passing it to the matching free function.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_kp_sdk_speedtest_types_rust_future_complete_pointer(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The same protocol for futures whose result is a serialized RustBuffer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_rust_buffer(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_rust_buffer(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_rust_buffer(
            IntPtr handle
        );
    /// <summary>
    /// Returns a RustBuffer that the caller owns. It has to be decoded and then released through
    /// ffi_kp_sdk_speedtest_types_rustbuffer_free.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_speedtest_types_rust_future_complete_rust_buffer(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// The same protocol for futures that produce no value.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_poll_void(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_cancel_void(
            IntPtr handle
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_free_void(
            IntPtr handle
        );
    /// <summary>
    /// Completion for no-value futures returns nothing, so _uniffi_out_err is the only place a
    /// failure can show up.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_speedtest_types_rust_future_complete_void(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Each checksum function takes no arguments and returns a ushort checksum for one object
    /// method. uniffiCheckApiChecksums compares every one of them against a fixed constant before
    /// the class is used.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_failure_threshold_percentage(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_http_download_test_file_path(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_max_distance(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_max_smart_locations_to_return(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_perform_http_download_test(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_perform_http_upload_test(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_ping_mode(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_ping_simultaneous_connection_limit(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_pingtest_duration_ms(
        );
    /// <summary>
    /// The setters have their own checksums, separate from the getters, so a difference in a
    /// setter's signature is detected even when the getter with the same stem matches.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_failure_threshold_percentage(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_max_distance(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_max_smart_locations_to_return(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_perform_http_download_test(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_perform_http_upload_test(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_ping_mode(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_ping_simultaneous_connection_limit(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_pingtest_duration_ms(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_single_ping_timeout_ms(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speed_test_upload_path(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speedtest_download_size(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speedtest_duration_ms(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speedtest_ramp_up_samples(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speedtest_simultaneous_connections(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_tcp_download_port(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_tcp_ping_port(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_single_ping_timeout_ms(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speed_test_upload_path(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speedtest_download_size(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speedtest_duration_ms(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speedtest_ramp_up_samples(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speedtest_simultaneous_connections(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_tcp_ping_port(
        );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_tcp_speedtest_port(
        );
    /// <summary>
    /// Reports the library's contract version as a uint. It is read before any checksum because the
    /// checksum checks assume that the contract matches.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_speedtest_types_uniffi_contract_version(
        );

    /// <summary>
    /// Runs once, before the first use of any member of _UniFFILib, including the extern methods.
    /// If the library cannot be loaded or a check throws, the runtime wraps the exception in
    /// TypeInitializationException, and every later access to the class throws again.
    /// </summary>
    static _UniFFILib() {
        // The version check comes first. If the contract differs, the checksum entry points may be
        // missing or may use a different scheme, so their results would not mean anything.
        uniffiCheckContractApiVersion();
        // The checksums are verified before the allocation functions are registered, so no buffer
        // can be allocated through a library that failed a check.
        uniffiCheckApiChecksums();

        
        // Reached only after both checks have passed without throwing.
        uniffiBindAllocFunctions();
        
    }
    /// <summary>
    /// Throws UniffiContractVersionException unless the library reports exactly 24. No range of
    /// versions is accepted.
    /// </summary>
    private static void uniffiCheckContractApiVersion() {
        
        // Calling an extern member from inside the static constructor does not start it again,
        // because the runtime lets the initializing thread re-enter the type.
        var scaffolding_contract_version = ffi_kp_sdk_speedtest_types_uniffi_contract_version();
        // The uint result is widened to ulong for the comparison with 24UL, so every returned
        // value compares exactly. For example, a library reporting 25 fails here.
        if (24UL != scaffolding_contract_version) {
            // The message shows both the expected value and the value the library returned, which
            // makes a mismatch visible without a debugger.
            throw new UniffiContractVersionException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected version `24`, library returned `{scaffolding_contract_version}`");
        }
    }

    /// <summary>
    /// Compares each method checksum in turn and throws UniffiContractChecksumException at the
    /// first mismatch. If several functions differ, the message names only the first one.
    /// </summary>
    private static void uniffiCheckApiChecksums() {
        
        // If this call returns anything other than 24666, the exception is thrown here and none of
        // the later checksums are read.
        var checksum_method_smartlocationconfig_failure_threshold_percentage = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_failure_threshold_percentage();
        if (checksum_method_smartlocationconfig_failure_threshold_percentage != 24666) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_failure_threshold_percentage` checksum `24666`, library returned `{checksum_method_smartlocationconfig_failure_threshold_percentage}`");
        }

        var checksum_method_smartlocationconfig_http_download_test_file_path = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_http_download_test_file_path();
        if (checksum_method_smartlocationconfig_http_download_test_file_path != 20941) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_http_download_test_file_path` checksum `20941`, library returned `{checksum_method_smartlocationconfig_http_download_test_file_path}`");
        }

        var checksum_method_smartlocationconfig_max_distance = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_max_distance();
        if (checksum_method_smartlocationconfig_max_distance != 22077) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_max_distance` checksum `22077`, library returned `{checksum_method_smartlocationconfig_max_distance}`");
        }

        var checksum_method_smartlocationconfig_max_smart_locations_to_return = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_max_smart_locations_to_return();
        if (checksum_method_smartlocationconfig_max_smart_locations_to_return != 61473) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_max_smart_locations_to_return` checksum `61473`, library returned `{checksum_method_smartlocationconfig_max_smart_locations_to_return}`");
        }

        var checksum_method_smartlocationconfig_perform_http_download_test = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_perform_http_download_test();
        if (checksum_method_smartlocationconfig_perform_http_download_test != 30384) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_perform_http_download_test` checksum `30384`, library returned `{checksum_method_smartlocationconfig_perform_http_download_test}`");
        }

        var checksum_method_smartlocationconfig_perform_http_upload_test = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_perform_http_upload_test();
        if (checksum_method_smartlocationconfig_perform_http_upload_test != 942) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_perform_http_upload_test` checksum `942`, library returned `{checksum_method_smartlocationconfig_perform_http_upload_test}`");
        }

        var checksum_method_smartlocationconfig_ping_mode = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_ping_mode();
        if (checksum_method_smartlocationconfig_ping_mode != 6478) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_ping_mode` checksum `6478`, library returned `{checksum_method_smartlocationconfig_ping_mode}`");
        }

        var checksum_method_smartlocationconfig_ping_simultaneous_connection_limit = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_ping_simultaneous_connection_limit();
        if (checksum_method_smartlocationconfig_ping_simultaneous_connection_limit != 19133) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_ping_simultaneous_connection_limit` checksum `19133`, library returned `{checksum_method_smartlocationconfig_ping_simultaneous_connection_limit}`");
        }

        var checksum_method_smartlocationconfig_pingtest_duration_ms = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_pingtest_duration_ms();
        if (checksum_method_smartlocationconfig_pingtest_duration_ms != 48142) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_pingtest_duration_ms` checksum `48142`, library returned `{checksum_method_smartlocationconfig_pingtest_duration_ms}`");
        }

        // The setter checksums begin here and are checked in the same one-after-another way as the
        // getters before them.
        var checksum_method_smartlocationconfig_set_failure_threshold_percentage = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_failure_threshold_percentage();
        if (checksum_method_smartlocationconfig_set_failure_threshold_percentage != 14530) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_failure_threshold_percentage` checksum `14530`, library returned `{checksum_method_smartlocationconfig_set_failure_threshold_percentage}`");
        }

        var checksum_method_smartlocationconfig_set_max_distance = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_max_distance();
        if (checksum_method_smartlocationconfig_set_max_distance != 36078) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_max_distance` checksum `36078`, library returned `{checksum_method_smartlocationconfig_set_max_distance}`");
        }

        var checksum_method_smartlocationconfig_set_max_smart_locations_to_return = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_max_smart_locations_to_return();
        if (checksum_method_smartlocationconfig_set_max_smart_locations_to_return != 1344) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_max_smart_locations_to_return` checksum `1344`, library returned `{checksum_method_smartlocationconfig_set_max_smart_locations_to_return}`");
        }

        var checksum_method_smartlocationconfig_set_perform_http_download_test = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_perform_http_download_test();
        if (checksum_method_smartlocationconfig_set_perform_http_download_test != 48247) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_perform_http_download_test` checksum `48247`, library returned `{checksum_method_smartlocationconfig_set_perform_http_download_test}`");
        }

        var checksum_method_smartlocationconfig_set_perform_http_upload_test = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_perform_http_upload_test();
        if (checksum_method_smartlocationconfig_set_perform_http_upload_test != 7370) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_perform_http_upload_test` checksum `7370`, library returned `{checksum_method_smartlocationconfig_set_perform_http_upload_test}`");
        }

        var checksum_method_smartlocationconfig_set_ping_mode = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_ping_mode();
        if (checksum_method_smartlocationconfig_set_ping_mode != 32919) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_ping_mode` checksum `32919`, library returned `{checksum_method_smartlocationconfig_set_ping_mode}`");
        }

        var checksum_method_smartlocationconfig_set_ping_simultaneous_connection_limit = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_ping_simultaneous_connection_limit();
        if (checksum_method_smartlocationconfig_set_ping_simultaneous_connection_limit != 23915) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_ping_simultaneous_connection_limit` checksum `23915`, library returned `{checksum_method_smartlocationconfig_set_ping_simultaneous_connection_limit}`");
        }

        var checksum_method_smartlocationconfig_set_pingtest_duration_ms = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_pingtest_duration_ms();
        if (checksum_method_smartlocationconfig_set_pingtest_duration_ms != 3799) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_pingtest_duration_ms` checksum `3799`, library returned `{checksum_method_smartlocationconfig_set_pingtest_duration_ms}`");
        }

        var checksum_method_smartlocationconfig_set_single_ping_timeout_ms = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_single_ping_timeout_ms();
        if (checksum_method_smartlocationconfig_set_single_ping_timeout_ms != 64153) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_single_ping_timeout_ms` checksum `64153`, library returned `{checksum_method_smartlocationconfig_set_single_ping_timeout_ms}`");
        }

        var checksum_method_smartlocationconfig_set_speed_test_upload_path = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speed_test_upload_path();
        if (checksum_method_smartlocationconfig_set_speed_test_upload_path != 24476) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speed_test_upload_path` checksum `24476`, library returned `{checksum_method_smartlocationconfig_set_speed_test_upload_path}`");
        }

        var checksum_method_smartlocationconfig_set_speedtest_download_size = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speedtest_download_size();
        if (checksum_method_smartlocationconfig_set_speedtest_download_size != 23805) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speedtest_download_size` checksum `23805`, library returned `{checksum_method_smartlocationconfig_set_speedtest_download_size}`");
        }

        var checksum_method_smartlocationconfig_set_speedtest_duration_ms = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speedtest_duration_ms();
        if (checksum_method_smartlocationconfig_set_speedtest_duration_ms != 49843) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speedtest_duration_ms` checksum `49843`, library returned `{checksum_method_smartlocationconfig_set_speedtest_duration_ms}`");
        }

        var checksum_method_smartlocationconfig_set_speedtest_ramp_up_samples = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speedtest_ramp_up_samples();
        if (checksum_method_smartlocationconfig_set_speedtest_ramp_up_samples != 26597) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speedtest_ramp_up_samples` checksum `26597`, library returned `{checksum_method_smartlocationconfig_set_speedtest_ramp_up_samples}`");
        }

        var checksum_method_smartlocationconfig_set_speedtest_simultaneous_connections = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speedtest_simultaneous_connections();
        if (checksum_method_smartlocationconfig_set_speedtest_simultaneous_connections != 37009) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_speedtest_simultaneous_connections` checksum `37009`, library returned `{checksum_method_smartlocationconfig_set_speedtest_simultaneous_connections}`");
        }

        var checksum_method_smartlocationconfig_set_tcp_download_port = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_tcp_download_port();
        if (checksum_method_smartlocationconfig_set_tcp_download_port != 42121) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_tcp_download_port` checksum `42121`, library returned `{checksum_method_smartlocationconfig_set_tcp_download_port}`");
        }

        var checksum_method_smartlocationconfig_set_tcp_ping_port = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_tcp_ping_port();
        if (checksum_method_smartlocationconfig_set_tcp_ping_port != 58287) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_set_tcp_ping_port` checksum `58287`, library returned `{checksum_method_smartlocationconfig_set_tcp_ping_port}`");
        }

        // Getter checks resume here for the values whose setters were checked above.
        var checksum_method_smartlocationconfig_single_ping_timeout_ms = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_single_ping_timeout_ms();
        if (checksum_method_smartlocationconfig_single_ping_timeout_ms != 2757) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_single_ping_timeout_ms` checksum `2757`, library returned `{checksum_method_smartlocationconfig_single_ping_timeout_ms}`");
        }

        var checksum_method_smartlocationconfig_speed_test_upload_path = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speed_test_upload_path();
        if (checksum_method_smartlocationconfig_speed_test_upload_path != 35190) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speed_test_upload_path` checksum `35190`, library returned `{checksum_method_smartlocationconfig_speed_test_upload_path}`");
        }

        var checksum_method_smartlocationconfig_speedtest_download_size = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speedtest_download_size();
        if (checksum_method_smartlocationconfig_speedtest_download_size != 40763) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speedtest_download_size` checksum `40763`, library returned `{checksum_method_smartlocationconfig_speedtest_download_size}`");
        }

        var checksum_method_smartlocationconfig_speedtest_duration_ms = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speedtest_duration_ms();
        if (checksum_method_smartlocationconfig_speedtest_duration_ms != 55929) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speedtest_duration_ms` checksum `55929`, library returned `{checksum_method_smartlocationconfig_speedtest_duration_ms}`");
        }

        var checksum_method_smartlocationconfig_speedtest_ramp_up_samples = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speedtest_ramp_up_samples();
        if (checksum_method_smartlocationconfig_speedtest_ramp_up_samples != 20808) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speedtest_ramp_up_samples` checksum `20808`, library returned `{checksum_method_smartlocationconfig_speedtest_ramp_up_samples}`");
        }

        var checksum_method_smartlocationconfig_speedtest_simultaneous_connections = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speedtest_simultaneous_connections();
        if (checksum_method_smartlocationconfig_speedtest_simultaneous_connections != 18764) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_speedtest_simultaneous_connections` checksum `18764`, library returned `{checksum_method_smartlocationconfig_speedtest_simultaneous_connections}`");
        }

        var checksum_method_smartlocationconfig_tcp_ping_port = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_tcp_ping_port();
        if (checksum_method_smartlocationconfig_tcp_ping_port != 45058) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_tcp_ping_port` checksum `45058`, library returned `{checksum_method_smartlocationconfig_tcp_ping_port}`");
        }

        // This is the last check. Leaving the method without an exception means every checksum
        // listed here matched its constant.
        var checksum_method_smartlocationconfig_tcp_speedtest_port = uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_tcp_speedtest_port();
        if (checksum_method_smartlocationconfig_tcp_speedtest_port != 35694) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_speedtest_types: uniffi bindings expected function `uniffi_kp_sdk_speedtest_types_checksum_method_smartlocationconfig_tcp_speedtest_port` checksum `35694`, library returned `{checksum_method_smartlocationconfig_tcp_speedtest_port}`");
        }
    }

    /// <summary>
    /// This method is public. Calling it from outside first runs the static constructor if that has
    /// not yet happened, and the constructor already calls this method, so RustBufferAlloc.SetOnce
    /// can receive the same pair twice.
    /// </summary>
    public static void uniffiBindAllocFunctions() {
        // The two method groups are converted to delegates over this library's extern functions
        // and handed over together, so buffers allocated through the first are released through
        // the second.
        RustBufferAlloc.SetOnce(ffi_kp_sdk_speedtest_types_rustbuffer_alloc, ffi_kp_sdk_speedtest_types_rustbuffer_free);
    }
}
}

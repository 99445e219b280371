/*
 * Declares the native entry points of the kp_sdk_manager library that back an instance-discovery
 * object, and checks on first use that the loaded library matches these declarations. Object
 * methods take an InstanceDiscoverySafeHandle and RustBuffer-encoded arguments, and report failure
 * through a RustCallStatus that the native side writes. Other functions allocate, grow and free
 * RustBuffers, and drive native futures through poll, complete, cancel and free steps. Before any
 * of these can run, the static constructor checks the contract version, then each checksum, then
 * hands the buffer allocator its functions and registers the callback converter, in that order. A
 * mismatch throws during type initialization, which leaves the whole class unusable for the rest
 * of the process.
 */
using System;
using System.Runtime.InteropServices;
using uniffi.kp_sdk_speedtest_types;
using uniffi.kp_sdk_manager;

namespace uniffi.kp_sdk_instance_discovery;

/// <summary>
/// Static, so it holds only extern declarations and the one-time checks. Every DllImport names the
/// same library and uses Cdecl. Because the static constructor itself calls into the library, a
/// missing library or entry point surfaces on first access to any member, wrapped in a
/// TypeInitializationException, rather than at the first real method call.
/// </summary>
static class _UniFFILib {
    /// <summary>
    /// Unlike the method entry points below, it takes a bare IntPtr, so no SafeHandle reference
    /// counting applies to this call. Once it has run, callers should treat the pointer as spent
    /// and never pass it to another entry point.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_instance_discovery_fn_free_instancediscovery(
    IntPtr ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Passing an InstanceDiscoverySafeHandle lets the marshaller add a reference to the handle for
    /// the length of the call and drop it afterwards. A concurrent dispose therefore cannot release
    /// the native object in the middle of this call, and the same holds for every method below that
    /// takes the handle.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_cancel_ongoing_operation(
    InstanceDiscoverySafeHandle ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Like cancel_ongoing_operation it returns nothing, so the status written into _uniffi_out_err
    /// is the only sign of failure. Callers have to inspect it after the call returns.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_clear_geolocation_cache(
    InstanceDiscoverySafeHandle ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// refresh crosses as a one-byte sbyte rather than a C# bool, whose default marshalling is four
    /// bytes wide. subscriptionId and the result are RustBuffers, so the caller serializes the
    /// argument beforehand. It must then read and free the returned buffer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_create_smart_location_measurements(
    InstanceDiscoverySafeHandle ptr, RustBuffer subscriptionId, sbyte refresh, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The return type is the SmartLocationConfigSafeHandle from the speedtest types namespace, not
    /// an IntPtr. The marshaller wraps the returned pointer in that handle, so releasing the native
    /// configuration becomes the job of that handle's owner.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uniffi.kp_sdk_speedtest_types.SmartLocationConfigSafeHandle uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_configuration(
    InstanceDiscoverySafeHandle ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// It takes only the handle and status. The whole answer comes back serialized in the returned
    /// RustBuffer, which the caller decodes and then frees like every other RustBuffer result here.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_connectivity_status(
    InstanceDiscoverySafeHandle ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// get_dns_ip and get_dns_ip_only share exactly one signature, so type checking cannot catch a
    /// call wired to the wrong one. Only the entry-point name and its separate checksum tell them
    /// apart.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_dns_ip(
    InstanceDiscoverySafeHandle ptr, RustBuffer subscriptionId, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_dns_ip_only(
    InstanceDiscoverySafeHandle ptr, RustBuffer subscriptionId, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// All three inputs are RustBuffers passed by position: subscriptionId, then locationId, then
    /// protocols. Swapping two of them still type-checks but sends the wrong bytes, so the order
    /// here must match the order the native side expects.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_endpoints_for_protocols(
    InstanceDiscoverySafeHandle ptr, RustBuffer subscriptionId, RustBuffer locationId, RustBuffer protocols, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// It has the same shape as get_locations_for_protocols, subscriptionId followed by protocols,
    /// and the two are told apart only by the entry-point name.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_full_locations_for_protocols(
    InstanceDiscoverySafeHandle ptr, RustBuffer subscriptionId, RustBuffer protocols, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// get_instances_for_protocols below is this call with an extra protocols buffer appended. Both
    /// keep subscriptionId before locationId.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_instances(
    InstanceDiscoverySafeHandle ptr, RustBuffer subscriptionId, RustBuffer locationId, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_instances_for_protocols(
    InstanceDiscoverySafeHandle ptr, RustBuffer subscriptionId, RustBuffer locationId, RustBuffer protocols, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The simplest location query takes only the subscription buffer. The protocol-filtered
    /// variant just below adds protocols as a second buffer after it.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_locations(
    InstanceDiscoverySafeHandle ptr, RustBuffer subscriptionId, ref RustCallStatus _uniffi_out_err
    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_locations_for_protocols(
    InstanceDiscoverySafeHandle ptr, RustBuffer subscriptionId, RustBuffer protocols, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Keyed by locationId alone, with no subscriptionId, matching set_preferred_protocol_results
    /// and has_preferred_protocol. All three address the same per-location results by a location
    /// buffer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_preferred_protocol_results(
    InstanceDiscoverySafeHandle ptr, RustBuffer locationId, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// It takes no input beyond the handle, and its state is reported through the returned buffer
    /// rather than a status code. A failed call is still signalled only through _uniffi_out_err.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_run_status(
    InstanceDiscoverySafeHandle ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// mode is a RustBuffer rather than an integer or enum, so whatever selects the lookup mode is
    /// serialized by the caller before the call.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_user_location(
    InstanceDiscoverySafeHandle ptr, RustBuffer mode, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The answer returns as an sbyte, not a bool, so the caller decodes it from a single byte.
    /// forLocation is a RustBuffer like the other location arguments.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_has_preferred_protocol(
    InstanceDiscoverySafeHandle ptr, RustBuffer forLocation, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// It takes only the handle and, like has_preferred_protocol, returns its answer as a single
    /// sbyte.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_has_smart_locations(
    InstanceDiscoverySafeHandle ptr, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// callback crosses as a plain ulong rather than a delegate or function pointer. Nothing in
    /// this declaration keeps a managed object alive on its behalf, so any lifetime management for
    /// it lies with the caller.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_ping_locations(
    InstanceDiscoverySafeHandle ptr, RustBuffer subscriptionId, ulong callback, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// It takes no subscriptionId: everything it ranks arrives in the single measurements buffer,
    /// and the ranking returns as a RustBuffer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_rank_smart_location_measurements(
    InstanceDiscoverySafeHandle ptr, RustBuffer measurements, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The write counterpart of get_preferred_protocol_results for the same locationId. It returns
    /// nothing, so success is known only from the status.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_set_preferred_protocol_results(
    InstanceDiscoverySafeHandle ptr, RustBuffer locationId, RustBuffer results, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The ForeignCallback delegate is marshalled to a native function pointer. By the usual
    /// P/Invoke rule, the managed delegate must stay referenced for as long as the native side may
    /// call it, or the garbage collector can reclaim it.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_sdk_instance_discovery_fn_init_callback_instancediscoverycallbacktrait(
        ForeignCallback callbackStub, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// size is a signed 32-bit count, so no single request can exceed int.MaxValue bytes. This
    /// function and rustbuffer_free are the pair handed to RustBufferAlloc in
    /// uniffiBindAllocFunctions.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_instance_discovery_rustbuffer_alloc(
        int size, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Builds a RustBuffer from a ForeignBytes value, which is passed by value. The status reports
    /// any failure inside the library.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_instance_discovery_rustbuffer_from_bytes(
        ForeignBytes bytes, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// This is the release half of the pair bound in uniffiBindAllocFunctions. A buffer passed here
    /// must not be read or passed again afterwards.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rustbuffer_free(
        RustBuffer buf, ref RustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The grown buffer comes back as the return value, so callers must continue with the returned
    /// RustBuffer in place of buf.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_instance_discovery_rustbuffer_reserve(
        RustBuffer buf, int additional, ref RustCallStatus _uniffi_out_err
    );
    
    /// <summary>
    /// Takes the continuation callback as a raw IntPtr and reports no status. Whatever function
    /// pointer is passed must stay valid for as long as native futures may invoke it.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_continuation_callback_set(
            IntPtr callback
        );
    /// <summary>
    /// Each future result type has a family of four entry points. Poll with a callback until the
    /// future is ready, call complete once to take the value and status, then free; cancel abandons
    /// a future early. In the u8 family, complete returns a byte.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_u8(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    /// <summary>
    /// Cancel takes no RustCallStatus, so a cancellation reports nothing back. The handle still has
    /// to be freed afterwards.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_u8(
            IntPtr handle
        );
    
    /// <summary>
    /// After free, the handle must not be polled, completed or cancelled again.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_u8(
            IntPtr handle
        );
    
    /// <summary>
    /// Only complete takes a RustCallStatus, so an error raised inside the future surfaces here and
    /// not from poll.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_kp_sdk_instance_discovery_rust_future_complete_u8(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    

    /// <summary>
    /// The i8 family returns sbyte from complete, the same one-byte signed form the has_ methods
    /// use.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_i8(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_i8(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_i8(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_kp_sdk_instance_discovery_rust_future_complete_i8(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    

    /// <summary>
    /// The u16 family follows the same poll, cancel, free, complete pattern, and its complete
    /// returns ushort.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_u16(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_u16(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_u16(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_kp_sdk_instance_discovery_rust_future_complete_u16(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    

    /// <summary>
    /// In the i16 family, complete returns short.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_i16(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_i16(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_i16(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_kp_sdk_instance_discovery_rust_future_complete_i16(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    

    /// <summary>
    /// In the u32 family, complete returns uint.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_u32(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_u32(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_u32(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_instance_discovery_rust_future_complete_u32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    

    /// <summary>
    /// In the i32 family, complete returns int.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_i32(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_i32(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_i32(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_kp_sdk_instance_discovery_rust_future_complete_i32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    

    /// <summary>
    /// In the u64 family, complete returns ulong.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_u64(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_u64(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_u64(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_kp_sdk_instance_discovery_rust_future_complete_u64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    

    /// <summary>
    /// In the i64 family, complete returns long.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_i64(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_i64(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_i64(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_kp_sdk_instance_discovery_rust_future_complete_i64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    

    /// <summary>
    /// In the f32 family, complete returns float.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_f32(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_f32(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_f32(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_kp_sdk_instance_discovery_rust_future_complete_f32(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    

    /// <summary>
    /// In the f64 family, complete returns double.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_f64(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_f64(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_f64(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_kp_sdk_instance_discovery_rust_future_complete_f64(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    

    /// <summary>
    /// The pointer family is for futures that yield a native object pointer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_pointer(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_pointer(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_pointer(
            IntPtr handle
        );
    
    /// <summary>
    /// This returns a bare IntPtr, not a SafeHandle, so wrapping and later releasing the object is
    /// up to whoever calls complete.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_kp_sdk_instance_discovery_rust_future_complete_pointer(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    

    /// <summary>
    /// The rust_buffer family is for futures whose result is a serialized RustBuffer.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_rust_buffer(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_rust_buffer(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_rust_buffer(
            IntPtr handle
        );
    
    /// <summary>
    /// The returned RustBuffer belongs to the caller, who must decode it and then free it, as with
    /// the synchronous RustBuffer results.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_kp_sdk_instance_discovery_rust_future_complete_rust_buffer(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    

    /// <summary>
    /// The void family is for futures with no value.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_poll_void(
            IntPtr handle,
            IntPtr uniffiCallback
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_cancel_void(
            IntPtr handle
        );
    
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_free_void(
            IntPtr handle
        );
    
    /// <summary>
    /// It returns nothing, but it still has to be called before free, because it is the only place
    /// a failure of the future is reported.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_kp_sdk_instance_discovery_rust_future_complete_void(
            IntPtr handle,
            ref RustCallStatus _uniffi_out_err
        );
    /// <summary>
    /// Each checksum function takes no arguments and returns the library's ushort checksum for one
    /// entry point. uniffiCheckApiChecksums compares each one with a fixed expected value. Every
    /// one of the 21 method entry points above has one here, while the free function and the
    /// callback init do not.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_cancel_ongoing_operation(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_clear_geolocation_cache(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_create_smart_location_measurements(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_configuration(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_connectivity_status(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_dns_ip(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_dns_ip_only(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_endpoints_for_protocols(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_full_locations_for_protocols(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_instances(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_instances_for_protocols(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_locations(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_locations_for_protocols(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_preferred_protocol_results(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_run_status(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_user_location(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_has_preferred_protocol(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_has_smart_locations(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_ping_locations(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_rank_smart_location_measurements(

    );
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_set_preferred_protocol_results(

    );
    /// <summary>
    /// This checksum covers the callback trait's progress method rather than a method of the
    /// object, so a change to the callback's shape also stops initialization.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_kp_sdk_instance_discovery_checksum_method_instancediscoverycallbacktrait_progress(

    );
    /// <summary>
    /// Returns the contract version as a uint, which uniffiCheckContractApiVersion compares against
    /// 24.
    /// </summary>
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_kp_sdk_instance_discovery_uniffi_contract_version(

    );
    
    /// <summary>
    /// Runs once, before the first access to any member. The version is checked before the
    /// checksums, and both are checked before anything is registered with the library. If any step
    /// throws, later accesses to the class keep failing with TypeInitializationException instead of
    /// retrying.
    /// </summary>
    static _UniFFILib() {
        // Goes first, because checksums from a library built against a different contract version
        // would not be meaningful to compare.
        uniffiCheckContractApiVersion();
        uniffiCheckApiChecksums();
        // Only reached when every check has passed, so the alloc pair is bound and the callback
        // converter registered only against a library already known to match.
        uniffiBindAllocFunctions(); FfiConverterTypeInstanceDiscoveryCallbackTrait.INSTANCE.Register();
        
    }

    /// <summary>
    /// The comparison is strict equality. For example, a library returning 25 throws with "expected
    /// version `24`, library returned `25`", and one returning 23 fails the same way, so neither
    /// older nor newer versions are accepted.
    /// </summary>
    private static void uniffiCheckContractApiVersion() {
        var scaffolding_contract_version = ffi_kp_sdk_instance_discovery_uniffi_contract_version();
        if (24 != scaffolding_contract_version) {
            throw new UniffiContractVersionException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected version `24`, library returned `{scaffolding_contract_version}`");
        }
    }

    
    /// <summary>
    /// Checks run in declaration order and stop at the first mismatch. When a binding above
    /// changes, its expected constant here must change with it, or the next first access throws.
    /// </summary>
    private static void uniffiCheckApiChecksums() {
        // If the library returned 12071 here, the exception would name this function and report
        // expected `12070`, library returned `12071`, and none of the later checksums would be
        // read.
        var checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_cancel_ongoing_operation();
        if (checksum != 12070) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_cancel_ongoing_operation` checksum `12070`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_clear_geolocation_cache();
        if (checksum != 28347) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_clear_geolocation_cache` checksum `28347`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_create_smart_location_measurements();
        if (checksum != 60232) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_create_smart_location_measurements` checksum `60232`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_configuration();
        if (checksum != 10610) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_configuration` checksum `10610`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_connectivity_status();
        if (checksum != 52211) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_connectivity_status` checksum `52211`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_dns_ip();
        if (checksum != 14956) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_dns_ip` checksum `14956`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_dns_ip_only();
        if (checksum != 9039) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_dns_ip_only` checksum `9039`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_endpoints_for_protocols();
        if (checksum != 60753) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_endpoints_for_protocols` checksum `60753`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_full_locations_for_protocols();
        if (checksum != 44802) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_full_locations_for_protocols` checksum `44802`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_instances();
        if (checksum != 38012) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_instances` checksum `38012`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_instances_for_protocols();
        if (checksum != 32556) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_instances_for_protocols` checksum `32556`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_locations();
        if (checksum != 29248) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_locations` checksum `29248`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_locations_for_protocols();
        if (checksum != 29155) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_locations_for_protocols` checksum `29155`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_preferred_protocol_results();
        if (checksum != 23865) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_preferred_protocol_results` checksum `23865`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_run_status();
        if (checksum != 40852) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_run_status` checksum `40852`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_user_location();
        if (checksum != 48432) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_get_user_location` checksum `48432`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_has_preferred_protocol();
        if (checksum != 57410) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_has_preferred_protocol` checksum `57410`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_has_smart_locations();
        if (checksum != 3242) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_has_smart_locations` checksum `3242`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_ping_locations();
        if (checksum != 17486) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_ping_locations` checksum `17486`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_rank_smart_location_measurements();
        if (checksum != 14413) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_rank_smart_location_measurements` checksum `14413`, library returned `{checksum}`");
        }
        
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_set_preferred_protocol_results();
        if (checksum != 4368) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscovery_set_preferred_protocol_results` checksum `4368`, library returned `{checksum}`");
        }
        
        // This is the last check and the only one for the callback trait. Passing it is what lets
        // the constructor move on to binding allocators and registering the callback.
        checksum = uniffi_kp_sdk_instance_discovery_checksum_method_instancediscoverycallbacktrait_progress();
        if (checksum != 51215) {
            throw new UniffiContractChecksumException($"uniffi.kp_sdk_instance_discovery: uniffi bindings expected function `uniffi_kp_sdk_instance_discovery_checksum_method_instancediscoverycallbacktrait_progress` checksum `51215`, library returned `{checksum}`");
        }
        

    }
    /// <summary>
    /// Declared public, unlike the two check methods, so it can be called from outside this class
    /// as well as from the static constructor.
    /// </summary>
    public static void uniffiBindAllocFunctions() {
    // Passes this component's alloc and free entry points together, so buffers allocated through
    // one are released through its matching partner.
    RustBufferAlloc.SetOnce(ffi_kp_sdk_instance_discovery_rustbuffer_alloc, ffi_kp_sdk_instance_discovery_rustbuffer_free);

    
    }
}

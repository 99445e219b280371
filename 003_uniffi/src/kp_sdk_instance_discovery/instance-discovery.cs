/*
 * Wraps a native instance-discovery object in a C# class. Each public method lowers its arguments
 * to FFI form, calls one exported native function with the object's handle and a status struct,
 * then lifts the returned value into C# types. CancelOngoingOperation and GetConfiguration go
 * through plain RustCall. Every other method passes the InstanceDiscoveryException converter to
 * RustCallWithError, so a native error status surfaces as that exception. The safe handle frees
 * the native object on release, and the converter class moves that handle across the boundary as
 * an 8-byte big-endian value; DnsIpResult is serialized field by field in a fixed order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace uniffi.kp_sdk_instance_discovery {
    /// <summary>
    /// Owns the native pointer for one InstanceDiscovery; the parameterless constructor exists for
    /// the SafeHandle machinery, the other wraps a pointer already produced by the native side.
    /// </summary>
    public class InstanceDiscoverySafeHandle: FFISafeHandle {
        public InstanceDiscoverySafeHandle() { }
        public InstanceDiscoverySafeHandle(IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Invoked by the SafeHandle runtime on dispose or finalization; it passes the raw pointer
        /// to the native free function so the native object is released exactly once per handle.
        /// </summary>
        protected override bool ReleaseHandle() {
            _UniffiHelpers.RustCall(
            (ref RustCallStatus status) => {
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_free_instancediscovery(
                    handle,
                    ref status
                    );
            });
            // Returning true tells the runtime the release succeeded, so it marks the handle
            // closed and will not call this method again.
            return true;
        }
    }

    /// <summary>
    /// Every method reads the pointer through GetHandle and calls into the native library with it,
    /// so an instance is only usable while its safe handle is still open.
    /// </summary>
    public class InstanceDiscovery: FFIObject<InstanceDiscoverySafeHandle>, IInstanceDiscovery {
        /// <summary>
        /// A static constructor runs once, before the first instance or static member of this type
        /// is used, so the library binding step completes before any native method call below.
        /// </summary>
        static InstanceDiscovery() {
            _UniFFILib.uniffiBindAllocFunctions();
        }

        /// <summary>
        /// The new object takes the given handle as its own; its lifetime, and therefore the native
        /// object's, follows this wrapper.
        /// </summary>
        public InstanceDiscovery(InstanceDiscoverySafeHandle pointer): base(pointer) {}

        /// <summary>
        /// Uses RustCall without an error converter, so the native side exposes no typed error for
        /// this call; it returns nothing and only signals the native object.
        /// </summary>
        public void CancelOngoingOperation() {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            {
                    _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_cancel_ongoing_operation(
                        GetHandle(),
                        ref _status
                    );
            }
            );
        }

        /// <summary>
        /// Failures are raised as the exception type produced by the InstanceDiscoveryException
        /// converter rather than returned as a value.
        /// </summary>
        public void ClearGeolocationCache() {
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_clear_geolocation_cache(
                        GetHandle(),
                        ref _status
                    );
            }
            );
        }

        /// <summary>
        /// The subscription id is lowered to an FFI string and the flag to an FFI boolean; the
        /// returned buffer is lifted into a new list of ClusterMetrics, one entry per element the
        /// native side wrote.
        /// </summary>
        public List<uniffi.kp_sdk_speedtest_types.ClusterMetrics> CreateSmartLocationMeasurements(string subscriptionId, bool refresh) {
            return FfiConverterSequenceTypeClusterMetrics.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_create_smart_location_measurements(
                        GetHandle(), 
                        FfiConverterString.INSTANCE.Lower(subscriptionId), 
                        FfiConverterBoolean.INSTANCE.Lower(refresh),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// Like CancelOngoingOperation this uses plain RustCall, so no typed error converter is
        /// applied; the native result is lifted through the converter that the speedtest types
        /// namespace defines for SmartLocationConfig.
        /// </summary>
        public uniffi.kp_sdk_speedtest_types.SmartLocationConfig GetConfiguration() {
            return uniffi.kp_sdk_speedtest_types.FfiConverterTypeSmartLocationConfig.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_configuration(
                        GetHandle(),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// Takes no arguments beyond the handle; the result is lifted into the ConnectivityStatus
        /// type, and errors surface through the InstanceDiscoveryException converter.
        /// </summary>
        public ConnectivityStatus GetConnectivityStatus() {
            return FfiConverterTypeConnectivityStatus.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_connectivity_status(
                        GetHandle(),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// Returns both the DNS address and its cache state in one DnsIpResult, read from the
        /// returned buffer by FfiConverterTypeDnsIpResult below.
        /// </summary>
        public DnsIpResult GetDnsIp(string subscriptionId) {
            return FfiConverterTypeDnsIpResult.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_dns_ip(
                        GetHandle(), 
                        FfiConverterString.INSTANCE.Lower(subscriptionId),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// Same native inputs as GetDnsIp but a separate native function; the result is lifted as a
        /// single string, so no cache state reaches the caller.
        /// </summary>
        public string GetDnsIpOnly(string subscriptionId) {
            return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_dns_ip_only(
                        GetHandle(), 
                        FfiConverterString.INSTANCE.Lower(subscriptionId),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// All three arguments are lowered in declaration order: the two ids as strings and the
        /// protocol list through the sequence converter, which serializes each InstanceProtocol in
        /// list order.
        /// </summary>
        public LocationEndpointsResult GetEndpointsForProtocols(string subscriptionId, string locationId, List<InstanceProtocol> protocols) {
            return FfiConverterTypeLocationEndpointsResult.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_endpoints_for_protocols(
                        GetHandle(), 
                        FfiConverterString.INSTANCE.Lower(subscriptionId), 
                        FfiConverterString.INSTANCE.Lower(locationId), 
                        FfiConverterSequenceTypeInstanceProtocol.INSTANCE.Lower(protocols),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// Unlike GetEndpointsForProtocols there is no location id, so the native side receives
        /// only the subscription id and the protocol list.
        /// </summary>
        public FullLocationsResult GetFullLocationsForProtocols(string subscriptionId, List<InstanceProtocol> protocols) {
            return FfiConverterTypeFullLocationsResult.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_full_locations_for_protocols(
                        GetHandle(), 
                        FfiConverterString.INSTANCE.Lower(subscriptionId), 
                        FfiConverterSequenceTypeInstanceProtocol.INSTANCE.Lower(protocols),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// Returns the shared FetchLocationsInstancesResponse type, lifted with the converter from
        /// the shared types namespace rather than one declared here.
        /// </summary>
        public uniffi.kp_sdk_shared_types.FetchLocationsInstancesResponse GetInstances(string subscriptionId, string locationId) {
            return uniffi.kp_sdk_shared_types.FfiConverterTypeFetchLocationsInstancesResponse.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_instances(
                        GetHandle(), 
                        FfiConverterString.INSTANCE.Lower(subscriptionId), 
                        FfiConverterString.INSTANCE.Lower(locationId),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// Same response type as GetInstances, but the native call also receives the protocol list;
        /// an empty list is still lowered and sent as an empty sequence.
        /// </summary>
        public uniffi.kp_sdk_shared_types.FetchLocationsInstancesResponse GetInstancesForProtocols(string subscriptionId, string locationId, List<InstanceProtocol> protocols) {
            return uniffi.kp_sdk_shared_types.FfiConverterTypeFetchLocationsInstancesResponse.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_instances_for_protocols(
                        GetHandle(), 
                        FfiConverterString.INSTANCE.Lower(subscriptionId), 
                        FfiConverterString.INSTANCE.Lower(locationId), 
                        FfiConverterSequenceTypeInstanceProtocol.INSTANCE.Lower(protocols),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// The returned buffer is lifted into a new list of ServerLocation objects from the shared
        /// types namespace.
        /// </summary>
        public List<uniffi.kp_sdk_shared_types.ServerLocation> GetLocations(string subscriptionId) {
            return FfiConverterSequenceTypeServerLocation.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_locations(
                        GetHandle(), 
                        FfiConverterString.INSTANCE.Lower(subscriptionId),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// Differs from GetLocations only in also lowering the protocol list; both lift the same
        /// ServerLocation sequence.
        /// </summary>
        public List<uniffi.kp_sdk_shared_types.ServerLocation> GetLocationsForProtocols(string subscriptionId, List<InstanceProtocol> protocols) {
            return FfiConverterSequenceTypeServerLocation.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_locations_for_protocols(
                        GetHandle(), 
                        FfiConverterString.INSTANCE.Lower(subscriptionId), 
                        FfiConverterSequenceTypeInstanceProtocol.INSTANCE.Lower(protocols),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// The native map is lifted into a new Dictionary keyed by PreferredProtocol; the same
        /// dictionary converter is used in SetPreferredProtocolResults, so values written there
        /// come back in this shape.
        /// </summary>
        public Dictionary<uniffi.kp_sdk_speedtest_types.PreferredProtocol, uniffi.kp_sdk_speedtest_types.RatingCategory> GetPreferredProtocolResults(string locationId) {
            return FfiConverterDictionaryTypePreferredProtocolTypeRatingCategory.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_preferred_protocol_results(
                        GetHandle(), 
                        FfiConverterString.INSTANCE.Lower(locationId),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// The optional converter maps an absent native value to null, so a null return is a normal
        /// result rather than an error.
        /// </summary>
        public MethodType? GetRunStatus() {
            return FfiConverterOptionalTypeMethodType.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_run_status(
                        GetHandle(),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// The LocationMode enum is lowered through its own converter; the result is lifted into
        /// the shared GeoLocation type.
        /// </summary>
        public uniffi.kp_sdk_shared_types.GeoLocation GetUserLocation(LocationMode mode) {
            return uniffi.kp_sdk_shared_types.FfiConverterTypeGeoLocation.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_get_user_location(
                        GetHandle(), 
                        FfiConverterTypeLocationMode.INSTANCE.Lower(mode),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// The parameter may be null: the optional string converter encodes null as an absent value
        /// instead of an empty string, so the native side can tell the two apart.
        /// </summary>
        public bool HasPreferredProtocol(string? forLocation) {
            return FfiConverterBoolean.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_has_preferred_protocol(
                        GetHandle(), 
                        FfiConverterOptionalString.INSTANCE.Lower(forLocation),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// Only the handle is passed; the native boolean is lifted back into a C# bool.
        /// </summary>
        public bool HasSmartLocations() {
            return FfiConverterBoolean.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_has_smart_locations(
                        GetHandle(),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// The callback is lowered through the callback-interface converter, which lets native code
        /// call methods on this C# object while the call is running; the method returns only after
        /// the native side finishes and the ClusterMetrics list is lifted.
        /// </summary>
        public List<uniffi.kp_sdk_speedtest_types.ClusterMetrics> PingLocations(string subscriptionId, InstanceDiscoveryCallbackTrait callback) {
            return FfiConverterSequenceTypeClusterMetrics.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_ping_locations(
                        GetHandle(), 
                        FfiConverterString.INSTANCE.Lower(subscriptionId), 
                        FfiConverterTypeInstanceDiscoveryCallbackTrait.INSTANCE.Lower(callback),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// The measurement list is serialized element by element through the MeasuredCandidate
        /// sequence converter, and the native ranking is lifted into a Ranking object.
        /// </summary>
        public uniffi.kp_sdk_speedtest_types.Ranking RankSmartLocationMeasurements(List<uniffi.kp_sdk_speedtest_types.MeasuredCandidate> measurements) {
            return uniffi.kp_sdk_speedtest_types.FfiConverterTypeRanking.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    return _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_rank_smart_location_measurements(
                        GetHandle(), 
                        FfiConverterSequenceTypeMeasuredCandidate.INSTANCE.Lower(measurements),
                        ref _status
                    );
            }
            ));
        }

        /// <summary>
        /// Writes a result map for one location id; it returns nothing, so success is signalled
        /// only by the absence of an exception.
        /// </summary>
        public void SetPreferredProtocolResults(string locationId, Dictionary<uniffi.kp_sdk_speedtest_types.PreferredProtocol, uniffi.kp_sdk_speedtest_types.RatingCategory> results) {
            _UniffiHelpers.RustCallWithError(FfiConverterTypeInstanceDiscoveryException.INSTANCE, (ref RustCallStatus _status) =>
            {
                    _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_set_preferred_protocol_results(
                        GetHandle(), 
                        FfiConverterString.INSTANCE.Lower(locationId), 
                        FfiConverterDictionaryTypePreferredProtocolTypeRatingCategory.INSTANCE.Lower(results),
                        ref _status
                    );
            }
            );
        }

    }

    /// <summary>
    /// Converts InstanceDiscovery objects to and from their safe handles, both directly and inside
    /// a big-endian stream when they appear in compound values.
    /// </summary>
    class FfiConverterTypeInstanceDiscovery: FfiConverter<InstanceDiscovery, InstanceDiscoverySafeHandle> {
        public static FfiConverterTypeInstanceDiscovery INSTANCE = new FfiConverterTypeInstanceDiscovery();

        /// <summary>
        /// Hands back the wrapper's own handle, so the wrapper keeps owning the native object after
        /// lowering.
        /// </summary>
        public override InstanceDiscoverySafeHandle Lower(InstanceDiscovery value) {
            return value.GetHandle();
        }

        /// <summary>
        /// Wraps an incoming handle in a new InstanceDiscovery, which then owns that native object.
        /// </summary>
        public override InstanceDiscovery Lift(InstanceDiscoverySafeHandle value) {
            return new InstanceDiscovery(value);
        }

        /// <summary>
        /// Reads a 64-bit value and casts it to IntPtr; on a 32-bit process that explicit
        /// conversion throws OverflowException for values outside the 32-bit range.
        /// </summary>
        public override InstanceDiscovery Read(BigEndianStream stream) {
            return Lift(new InstanceDiscoverySafeHandle((IntPtr)stream.ReadLong()));
        }

        public override int AllocationSize(InstanceDiscovery value)
        {
            // Fixed at 8 because Write always stores the pointer as a long, whatever the process
            // pointer size.
            return 8;
        }

        /// <summary>
        /// Widens the raw pointer to a long so the stream layout matches Read; a 4-byte pointer
        /// still takes 8 bytes.
        /// </summary>
        public override void Write(InstanceDiscovery value, BigEndianStream stream) {
            stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
        }
    }
    /// <summary>
    /// A positional record, so two results with equal address strings and equal cache states
    /// compare as equal.
    /// </summary>
    public record DnsIpResult(
        string @dnsIp, 
        CacheState @cacheState
    ) {
    }

    /// <summary>
    /// Serializes DnsIpResult through a RustBuffer as the address string followed by the cache
    /// state.
    /// </summary>
    class FfiConverterTypeDnsIpResult: FfiConverterRustBuffer<DnsIpResult> {
        public static FfiConverterTypeDnsIpResult INSTANCE = new FfiConverterTypeDnsIpResult();

        /// <summary>
        /// Fields must be read in the same order Write emits them, string first and cache state
        /// second, or the stream is misaligned.
        /// </summary>
        public override DnsIpResult Read(BigEndianStream stream) {
            return new DnsIpResult(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterTypeCacheState.INSTANCE.Read(stream)
                );
        }

        /// <summary>
        /// The buffer size is the sum of both field sizes, each computed by its own converter, so
        /// it grows with the length of the address string.
        /// </summary>
        public override int AllocationSize(DnsIpResult value) {
            return (
                FfiConverterString.INSTANCE.AllocationSize(value.dnsIp) +
                FfiConverterTypeCacheState.INSTANCE.AllocationSize(value.cacheState)
            );
        }

        /// <summary>
        /// Writing order defines the wire layout; swapping these two lines would make Read decode
        /// the cache state's bytes as a string.
        /// </summary>
        public override void Write(DnsIpResult value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.dnsIp, stream);
            FfiConverterTypeCacheState.INSTANCE.Write(value.cacheState, stream);
        }
    }
}

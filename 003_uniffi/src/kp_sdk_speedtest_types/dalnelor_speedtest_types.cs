/*
 * Connects managed code to a native smart-location settings object and defines the data types that
 * go with it. SmartLocationConfig wraps a handle: each getter runs one native function through
 * _UniffiHelpers.RustCall and lifts the raw result to a C# type, and each setter lowers its
 * argument and passes it with the handle. SmartLocationConfigSafeHandle owns the handle's
 * lifetime, and its release hook calls the native free function.
 * FfiConverterTypeSmartLocationConfig lets the object cross the boundary directly or inside a
 * buffer as a 64-bit pointer. FfiConverterFloat does the same for single floats, and
 * ClusterMetrics is a plain record bundling one location's measurements.
 */
namespace uniffi.kp_sdk_speedtest_types {
    using System;
    using System.Linq;

    /// <summary>
    /// Floats cross the boundary unchanged when passed directly, so Lift and Lower return their
    /// input. Only buffer reads and writes do any work.
    /// </summary>
    class FfiConverterFloat: FfiConverter<float, float> {
        public static FfiConverterFloat INSTANCE = new FfiConverterFloat();

        public override float Lift(float value) {
            return value;
        }

        public override float Read(BigEndianStream stream) {
            
            // Consumes exactly four bytes, matching AllocationSize. If this read and the write
            // below disagreed in width, every field after a float in a record would be misread.
            return stream.ReadFloat();
            
        }

        

        public override float Lower(float value) {
            return value;
        }

        public override int AllocationSize(float value) {
            // A float is always four bytes whatever its value, including NaN and infinities, so no
            // value-dependent sizing is needed.
            return 4;
        }

        public override void Write(float value, BigEndianStream stream) {
            stream.WriteFloat(value);
        }
    }

    
    
    
    /// <summary>
    /// Ties the native object's lifetime to this handle, so the native free function runs when the
    /// handle is released.
    /// </summary>
    public class SmartLocationConfigSafeHandle : FFISafeHandle {
        /// <summary>
        /// Leaves the handle unset. The pointer constructor below is the one Read uses.
        /// </summary>
        public SmartLocationConfigSafeHandle() {}

        public SmartLocationConfigSafeHandle(IntPtr pointer) : base(pointer) {}

        /// <summary>
        /// Passes the stored handle to the native free function through RustCall and returns true
        /// once that call returns.
        /// </summary>
        protected override bool ReleaseHandle() {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_free_smartlocationconfig(handle, ref _status));
            return true;
        }
    }

    public class SmartLocationConfig : FFIObject<SmartLocationConfigSafeHandle>, ISmartLocationConfig {
        /// <summary>
        /// Runs uniffiBindAllocFunctions once, before the first instance or static member of this
        /// type is used. This makes the binding step happen ahead of any native call in the methods
        /// below.
        /// </summary>
        static SmartLocationConfig() {
            _UniFFILib.uniffiBindAllocFunctions();
        }

        /// <summary>
        /// Takes over an existing handle rather than creating a native object. Instances come from
        /// FfiConverterTypeSmartLocationConfig.Lift or from callers already holding a handle.
        /// </summary>
        public SmartLocationConfig(SmartLocationConfigSafeHandle pointer) : base(pointer) {
        }
        
        /// <summary>
        /// Getter pattern shared by every read method here. GetHandle supplies the native pointer,
        /// RustCall passes in a status for the native side to fill, and the matching converter
        /// lifts the returned primitive into the C# type.
        /// </summary>
        public UInt16 FailureThresholdPercentage() {
            return FfiConverterUInt16.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_failure_threshold_percentage(GetHandle(), ref _status)));
        }
        
        /// <summary>
        /// Nothing is cached on the managed side: every call crosses the boundary again and builds
        /// a fresh managed string through FfiConverterString.
        /// </summary>
        public String HttpDownloadTestFilePath() {
            return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_http_download_test_file_path(GetHandle(), ref _status)));
        }
        
        public UInt32 MaxDistance() {
            return FfiConverterUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_max_distance(GetHandle(), ref _status)));
        }
        
        /// <summary>
        /// The byte return type caps the count that can be read back at 255.
        /// </summary>
        public byte MaxSmartLocationsToReturn() {
            return FfiConverterUInt8.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_max_smart_locations_to_return(GetHandle(), ref _status)));
        }
        
        public bool PerformHttpDownloadTest() {
            return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_perform_http_download_test(GetHandle(), ref _status)));
        }
        
        public bool PerformHttpUploadTest() {
            return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_perform_http_upload_test(GetHandle(), ref _status)));
        }
        
        /// <summary>
        /// The raw native value is lifted through FfiConverterTypePingMode into the two-member
        /// enum, where Tcp is 0 and Http is 1.
        /// </summary>
        public PingMode PingMode() {
            return FfiConverterTypePingMode.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_ping_mode(GetHandle(), ref _status)));
        }
        
        public UInt16 PingSimultaneousConnectionLimit() {
            return FfiConverterUInt16.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_ping_simultaneous_connection_limit(GetHandle(), ref _status)));
        }
        
        public UInt32 PingtestDurationMs() {
            return FfiConverterUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_pingtest_duration_ms(GetHandle(), ref _status)));
        }
        
        /// <summary>
        /// Setter pattern shared by every Set method. The argument is lowered by its converter
        /// before the call and nothing is returned, so a failure can only be reported through
        /// RustCall's status handling.
        /// </summary>
        public void SetFailureThresholdPercentage(UInt16 value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_failure_threshold_percentage(GetHandle(), FfiConverterUInt16.INSTANCE.Lower(value), ref _status));
        }
        
        public void SetMaxDistance(UInt32 value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_max_distance(GetHandle(), FfiConverterUInt32.INSTANCE.Lower(value), ref _status));
        }
        
        /// <summary>
        /// The byte parameter limits the stored count to the range 0 to 255 before it reaches
        /// native code.
        /// </summary>
        public void SetMaxSmartLocationsToReturn(byte value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_max_smart_locations_to_return(GetHandle(), FfiConverterUInt8.INSTANCE.Lower(value), ref _status));
        }
        
        public void SetPerformHttpDownloadTest(bool value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_perform_http_download_test(GetHandle(), FfiConverterBoolean.INSTANCE.Lower(value), ref _status));
        }
        
        public void SetPerformHttpUploadTest(bool value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_perform_http_upload_test(GetHandle(), FfiConverterBoolean.INSTANCE.Lower(value), ref _status));
        }
        
        public void SetPingMode(PingMode value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_ping_mode(GetHandle(), FfiConverterTypePingMode.INSTANCE.Lower(value), ref _status));
        }
        
        public void SetPingSimultaneousConnectionLimit(UInt16 value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_ping_simultaneous_connection_limit(GetHandle(), FfiConverterUInt16.INSTANCE.Lower(value), ref _status));
        }
        
        public void SetPingtestDurationMs(UInt32 value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_pingtest_duration_ms(GetHandle(), FfiConverterUInt32.INSTANCE.Lower(value), ref _status));
        }
        
        public void SetSinglePingTimeoutMs(UInt32 value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_single_ping_timeout_ms(GetHandle(), FfiConverterUInt32.INSTANCE.Lower(value), ref _status));
        }
        
        /// <summary>
        /// FfiConverterString lowers the managed string before the call, so the native side
        /// receives its own converted copy of the text.
        /// </summary>
        public void SetSpeedTestUploadPath(string value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_speed_test_upload_path(GetHandle(), FfiConverterString.INSTANCE.Lower(value), ref _status));
        }
        
        /// <summary>
        /// The enum is lowered through its converter; Medium is 0 and Large is 1.
        /// </summary>
        public void SetSpeedtestDownloadSize(SpeedTestMaxDataTransferSizeByte value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_speedtest_download_size(GetHandle(), FfiConverterTypeSpeedTestMaxDataTransferSizeByte.INSTANCE.Lower(value), ref _status));
        }
        
        public void SetSpeedtestDurationMs(UInt32 value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_speedtest_duration_ms(GetHandle(), FfiConverterUInt32.INSTANCE.Lower(value), ref _status));
        }
        
        /// <summary>
        /// The value is passed through unchanged as a 32-bit unsigned integer after lowering by
        /// FfiConverterUInt32.
        /// </summary>
        public void SetSpeedtestRampUpSamples(UInt32 rampUpMs) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_speedtest_ramp_up_samples(GetHandle(), FfiConverterUInt32.INSTANCE.Lower(rampUpMs), ref _status));
        }
        
        public void SetSpeedtestSimultaneousConnections(UInt32 connections) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_speedtest_simultaneous_connections(GetHandle(), FfiConverterUInt32.INSTANCE.Lower(connections), ref _status));
        }
        
        public void SetTcpDownloadPort(UInt16 value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_tcp_download_port(GetHandle(), FfiConverterUInt16.INSTANCE.Lower(value), ref _status));
        }
        
        public void SetTcpPingPort(UInt16 value) {
            _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_set_tcp_ping_port(GetHandle(), FfiConverterUInt16.INSTANCE.Lower(value), ref _status));
        }
        
        public UInt32 SinglePingTimeoutMs() {
            return FfiConverterUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_single_ping_timeout_ms(GetHandle(), ref _status)));
        }
        
        public String SpeedTestUploadPath() {
            return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_speed_test_upload_path(GetHandle(), ref _status)));
        }
        
        /// <summary>
        /// Lifted through the enum's converter, so the value read back is always one of the enum's
        /// members as the converter maps it.
        /// </summary>
        public SpeedTestMaxDataTransferSizeByte SpeedtestDownloadSize() {
            return FfiConverterTypeSpeedTestMaxDataTransferSizeByte.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_speedtest_download_size(GetHandle(), ref _status)));
        }
        
        public UInt32 SpeedtestDurationMs() {
            return FfiConverterUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_speedtest_duration_ms(GetHandle(), ref _status)));
        }
        
        public UInt32 SpeedtestRampUpSamples() {
            return FfiConverterUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_speedtest_ramp_up_samples(GetHandle(), ref _status)));
        }
        
        public UInt32 SpeedtestSimultaneousConnections() {
            return FfiConverterUInt32.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_speedtest_simultaneous_connections(GetHandle(), ref _status)));
        }
        
        public UInt16 TcpPingPort() {
            return FfiConverterUInt16.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_tcp_ping_port(GetHandle(), ref _status)));
        }
        
        /// <summary>
        /// Final getter; it follows the same handle, status and lift steps as the others.
        /// </summary>
        public UInt16 TcpSpeedtestPort() {
            return FfiConverterUInt16.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
            _UniFFILib.uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_tcp_speedtest_port(GetHandle(), ref _status)));
        }
        

    }

    /// <summary>
    /// Converts between the wrapper and its handle. Lower and Lift serve direct argument passing,
    /// while Read and Write serve an object stored inside a serialized buffer.
    /// </summary>
    class FfiConverterTypeSmartLocationConfig: FfiConverter<SmartLocationConfig, SmartLocationConfigSafeHandle> {
        public static FfiConverterTypeSmartLocationConfig INSTANCE = new FfiConverterTypeSmartLocationConfig();

        public override SmartLocationConfigSafeHandle Lower(SmartLocationConfig value) {
            // Hands over the wrapper's own handle as returned by GetHandle; no new native object
            // is made.
            return value.GetHandle();
        }

        public override SmartLocationConfig Lift(SmartLocationConfigSafeHandle value) {
            // Builds a new wrapper on each call, so two lifts of the same handle give two distinct
            // managed objects around it.
            return new SmartLocationConfig(value);
        }

        public override SmartLocationConfig Read(BigEndianStream stream) {
            // Reads a 64-bit integer, casts it to IntPtr and wraps it through Lift, so a
            // buffer-held object ends up as a normal wrapper.
            return Lift(new SmartLocationConfigSafeHandle((IntPtr)stream.ReadLong()));
        }

        public override int AllocationSize(SmartLocationConfig value) {
            // Always 8 bytes, because Write stores the pointer as a long on every platform,
            // including those with 4-byte pointers.
            return 8;
        }
        public override void Write(SmartLocationConfig value, BigEndianStream stream) {
            // Stores the raw handle value as a long, the exact inverse of Read above.
            stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
        }
    }

    

    

    

    

    /**
     * <summary>
     * Extended metrics for each cluster (location) including optional tests
     * </summary>
     */
    public record ClusterMetrics
    {
        /// <summary>
        /// Backing fields for the init-only properties below. Record equality and hashing use these
        /// six fields, so two instances holding equal values compare equal.
        /// </summary>
        private string _locationId;
        private DistanceResult _distance;
        private PingMetrics _ping;
        private HttpTestResultDetails _download;
        private HttpTestResultDetails _upload;
        /// <summary>
        /// Nullable, so null, true and false are three distinct states and each is kept as given.
        /// </summary>
        private bool? _dnsResult;

        /// <summary>
        /// Stores every argument as given with no null checks, so a null locationId or a null
        /// nested record is accepted without error.
        /// </summary>
        public ClusterMetrics(string locationId, DistanceResult distance, PingMetrics ping, HttpTestResultDetails download, HttpTestResultDetails upload, bool? dnsResult)
        {
            _locationId = locationId;
            _distance = distance;
            _ping = ping;
            _download = download;
            _upload = upload;
            _dnsResult = dnsResult;
        }


        /**
         * <summary>
         * Cluster identifier (e.g., "/Country/City") corresponding to a backend Cluster
         * </summary>
         */
        public string locationId
        {
            get => _locationId;
            // The init accessor lets a with-expression replace this one value on a copy while the
            // other five fields keep their values.
            init => _locationId = value;
        }


        /**
         * <summary>
         * Distance information to the cluster's server
         * </summary>
         */
        public DistanceResult distance
        {
            get => _distance;
            init => _distance = value;
        }


        /**
         * <summary>
         * Ping metrics to the cluster's server
         * </summary>
         */
        public PingMetrics ping
        {
            get => _ping;
            init => _ping = value;
        }


        /**
         * <summary>
         * Download test results (default if no test was performed)
         * </summary>
         */
        public HttpTestResultDetails download
        {
            get => _download;
            init => _download = value;
        }


        /**
         * <summary>
         * Upload test results (default if no test was performed)
         * </summary>
         */
        public HttpTestResultDetails upload
        {
            get => _upload;
            init => _upload = value;
        }


        /**
         * <summary>
         * DNS test result (None if no test was performed)
         * </summary>
         */
        public bool? dnsResult
        {
            get => _dnsResult;
            init => _dnsResult = value;
        }


        
        /// <summary>
        /// Produces the same shape as the default record text, for example "ClusterMetrics {
        /// locationId = ..., distance = ..., ... }", with the members written by the record's
        /// PrintMembers.
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("ClusterMetrics");
            builder.Append(" { ");
            // PrintMembers returns true when it wrote members, and the extra space then separates
            // the last member from the closing brace. With nothing written, the result is
            // "ClusterMetrics { }".
            if (PrintMembers(builder)) {
                builder.Append(" ");
            }
            builder.Append("}");
            return builder.ToString();
        }
        
        
    }
}

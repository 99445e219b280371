/*
 * Exposes a native configuration object for testing and rating candidate servers, plus the
 * converters that carry it and its result records across the native boundary. The C# wrapper keeps
 * no settings of its own. Every getter runs a native function on the wrapped handle and lifts the
 * raw result into a C# value. Every setter lowers its argument and changes the native object in
 * place, so a getter always reflects the last successful setter on that handle. Objects cross the
 * boundary as an 8-byte raw handle, while records are written field by field, in a fixed order,
 * into a big-endian stream.
 */
using System;

namespace uniffi.kp_sdk_instance_discovery;

/// The configuration for the Smart Location Assignment feature.
/// 
/// The SLA feature works by pinging instances (or downloading data from instance) to determine the
/// best instances. This configuration allows the SDK users to tune how the instance testing
/// will be performed and to rating their results.
/// 
/// An instance of this class is received from the call to
/// 
/// * `kp_sdk_api::api_client::KpClientApi::smart_location_config`
///   (and [`Self::clone`] if changes have been made)
///
/// which can then be modified with the provided methods. This struct provides defaulted
/// configuration values. Calling  the returned struct's setter methods adjust the settings
/// before finally calling
///
/// * `kp_sdk_api::api_client::KpClientApi::smart_location_determination`.
public interface ISmartLocationConfig
{
    /// <summary>
    /// Gets the failure threshold percentage.
    /// </summary>
    ushort FailureThresholdPercentage();
    /// <summary>
    /// Gets the http speedtest test filepath
    /// </summary>
    string HttpDownloadTestFilePath();
    /// <summary>
    /// Gets the maximum distance for test.
    /// </summary>
    uint MaxDistance();
    /// <summary>
    /// Gets the maximum number of smart locations to return.
    /// </summary>
    byte MaxSmartLocationsToReturn();
    /// <summary>
    /// Gets a boolean value indicating whether to perform HTTP download test.
    /// </summary>
    bool PerformHttpDownloadTest();
    /// <summary>
    /// Gets a boolean value indicating whether to perform HTTP upload test.
    /// </summary>
    bool PerformHttpUploadTest();
    /// <summary>
    /// Gets the ping mode.
    /// </summary>
    PingMode PingMode();
    /// <summary>
    /// Gets the last ping simultaneous connection limit.
    /// </summary>
    ushort PingSimultaneousConnectionLimit();
    /// <summary>
    /// Gets the last ping test duration in milliseconds.
    /// </summary>
    uint PingtestDurationMs();
    /// <summary>
    /// Gets the rating algorithm weights.
    /// </summary>
    RatingAlgorithmWeights RatingAlgorithmWeights();
    /// <summary>
    /// Sets the failure threshold percentage.
    /// </summary>
    /// 
    /// Sets the maximum allows failure percentage to determine if it should use it or not in
    /// smart location.
    void SetFailureThresholdPercentage(ushort value);
    /// <summary>
    /// Sets the maximum distance.
    /// </summary>
    /// 
    /// * `value` - The maximum distance in kilometers to test for a selected region.
    void SetMaxDistance(uint value);
    /// <summary>
    /// Sets the maximum number of smart locations to return.
    /// </summary>
    /// 
    /// * `value` - The new maximum number of smart locations to return.
    void SetMaxSmartLocationsToReturn(byte value);
    /// <summary>
    /// Sets whether to perform HTTP download test.
    /// </summary>
    /// 
    /// * `value` - Indicates whether to perform HTTP download test.
    void SetPerformHttpDownloadTest(bool value);
    /// <summary>
    /// Sets whether to perform HTTP upload test.
    /// </summary>
    /// 
    /// * `value` - Indicates whether to perform HTTP upload test.
    void SetPerformHttpUploadTest(bool value);
    /// <summary>
    /// Sets the ping mode.
    /// </summary>
    /// 
    /// * `value` - The new ping mode to use.
    void SetPingMode(PingMode value);
    /// <summary>
    /// Sets the last ping simultaneous connection limit.
    /// </summary>
    /// 
    /// * `value` - The new value for the ping simultaneous connection limit.
    void SetPingSimultaneousConnectionLimit(ushort value);
    /// <summary>
    /// Sets the last ping test duration in milliseconds.
    /// </summary>
    /// 
    /// * `value` - The new duration for the last ping test in milliseconds.
    void SetPingtestDurationMs(uint value);
    /// <summary>
    /// Sets the rating algorithm weights.
    /// </summary>
    /// 
    /// * `value` - The new rating algorithm weights.
    void SetRatingAlgorithmWeights(RatingAlgorithmWeights value);
    /// <summary>
    /// Sets the timeout for a single ping operation in milliseconds.
    /// </summary>
    /// 
    /// * `value` - The new value for the single ping timeout in milliseconds.
    void SetSinglePingTimeoutMs(uint value);
    /// <summary>
    /// Sets the speed test Http download path.
    /// </summary>
    /// 
    /// * `value` - A relative http path to use for speed testing.
    void SetSpeedTestUploadPath(string value);
    /// <summary>
    /// Sets the size of the speedtest download.
    /// </summary>
    /// 
    /// * `value` - The new speedtest download size in bytes.
    void SetSpeedtestDownloadSize(SpeedTestMaxDataTransferSizeByte value);
    /// <summary>
    /// Sets the speedtest test duration in milliseconds.
    /// </summary>
    /// 
    /// * `value` - The new duration of the speedtest retrieval in milliseconds.
    void SetSpeedtestDurationMs(uint value);
    /// <summary>
    /// Sets the ramp-up time for a single data transfer for the speedtest in milliseconds.
    /// Indicates the duration to wait after an instance connection has been established
    /// for the speedtest before it is included for non-warmup samples.
    /// Fast instances can set this value lower than slower instances.
    /// </summary>
    /// 
    /// * `ramp_up_ms` - The ramp-up time in milliseconds, applicable for speed test.
    void SetSpeedtestRampUpSamples(uint rampUpMs);
    /// <summary>
    /// Sets the number of simultaneous connections used to perform the speedtest.
    /// </summary>
    /// 
    /// * `connections` - The number of simultaneous connections to use for speed testing.
    void SetSpeedtestSimultaneousConnections(uint connections);
    /// <summary>
    /// Sets the TCP download port for speed tests.
    /// </summary>
    /// 
    /// * `value` - This will set the TCP download port.
    void SetTcpDownloadPort(ushort value);
    /// <summary>
    /// Sets the TCP ping port.
    /// </summary>
    void SetTcpPingPort(ushort value);
    /// <summary>
    /// Gets the timeout for a single ping operation in milliseconds.
    /// </summary>
    /// 
    /// * Returns the timeout in milliseconds for a single ping operation.
    uint SinglePingTimeoutMs();
    /// <summary>
    /// Gets the http speedtest upload path.
    /// </summary>
    string SpeedTestUploadPath();
    /// <summary>
    /// Gets the size of the speedtest download.
    /// </summary>
    SpeedTestMaxDataTransferSizeByte SpeedtestDownloadSize();
    /// <summary>
    /// Gets the speedtest test duration in milliseconds.
    /// </summary>
    uint SpeedtestDurationMs();
    /// <summary>
    /// Gets the ramp-up time for a single data transfer for the speedtest, in milliseconds.
    /// The number of samples skipped after every new instance connection is made. This however
    /// is calculated based on the value returned by `Self::speedtest_duration_ms()` rather
    /// than actual clock time.
    /// </summary>
    uint SpeedtestRampUpSamples();
    /// <summary>
    /// Gets the count of simultaneous connections used for the speed test.
    /// </summary>
    uint SpeedtestSimultaneousConnections();
    /// <summary>
    /// Gets the TCP ping port.
    /// </summary>
    ushort TcpPingPort();
    /// <summary>
    /// Gets the TCP download port for speed tests
    /// </summary>
    ushort TcpSpeedtestPort();
}

/// <summary>
/// The only state is the native handle held by the FFIObject base. Nothing is cached here, so two
/// wrappers around one handle see each other's changes, and every member costs a native call.
/// </summary>
public class SmartLocationConfig: FFIObject<SmartLocationConfigSafeHandle>, ISmartLocationConfig
{
    /// <summary>
    /// A static constructor runs once, before the first instance is built or any static member is
    /// used. The alloc functions are therefore bound before any native call made through this type.
    /// </summary>
    static SmartLocationConfig() {
        // If this binding step were skipped, the buffers used to lift strings and records from the
        // native side would have no allocation functions to rely on.
        _UniFFILib.uniffiBindAllocFunctions();
    }

    /// <summary>
    /// Wraps whatever handle it is given, with no checks of its own. Every method later passes this
    /// same handle through GetHandle(), so the wrapper stays usable only while the handle does.
    /// </summary>
    public SmartLocationConfig(SmartLocationConfigSafeHandle pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Gets the failure threshold percentage.
    /// </summary>
    public ushort FailureThresholdPercentage() {
        // This is the pattern every getter follows. RustCall runs the lambda and passes a
        // RustCallStatus by ref for the native function to fill in, and RustCall inspects that
        // status after the call. The raw return value then goes through the matching converter's
        // Lift, here a 16-bit unsigned value.
        return FfiConverterUInt16.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_failure_threshold_percentage(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the http speedtest test filepath
    /// </summary>
    public string HttpDownloadTestFilePath() {
        // The native side returns string data, which FfiConverterString lifts into a new C#
        // string. Calling this twice gives two separate string objects, even when the text is the
        // same.
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_http_download_test_file_path(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the maximum distance for test.
    /// </summary>
    public uint MaxDistance() {
        // The value is a plain uint with no unit conversion on this side. Going by the setter's
        // documentation, it is in kilometers, so a value of 500 means 500 km.
        return FfiConverterUInt32.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_max_distance(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the maximum number of smart locations to return.
    /// </summary>
    public byte MaxSmartLocationsToReturn() {
        // Because the type is byte, the native value can only be read as 0 to 255, and the setter
        // cannot send anything larger.
        return FfiConverterUInt8.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_max_smart_locations_to_return(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets a boolean value indicating whether to perform HTTP download test.
    /// </summary>
    public bool PerformHttpDownloadTest() {
        // FfiConverterBoolean maps the native return value back to a C# bool. No other flag is
        // consulted here.
        return FfiConverterBoolean.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_perform_http_download_test(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets a boolean value indicating whether to perform HTTP upload test.
    /// </summary>
    public bool PerformHttpUploadTest() {
        // This flag is separate from the download flag above. Each one is read by its own native
        // function, so they can be enabled independently.
        return FfiConverterBoolean.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_perform_http_upload_test(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the ping mode.
    /// </summary>
    public PingMode PingMode() {
        // FfiConverterTypePingMode turns the native value into the PingMode type used by
        // SetPingMode. A value read here can therefore be passed straight back to the setter.
        return FfiConverterTypePingMode.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_ping_mode(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the last ping simultaneous connection limit.
    /// </summary>
    public ushort PingSimultaneousConnectionLimit() {
        // The limit is read as a ushort, so it can never exceed 65535 on this side.
        return FfiConverterUInt16.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_ping_simultaneous_connection_limit(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the last ping test duration in milliseconds.
    /// </summary>
    public uint PingtestDurationMs() {
        // The duration is in milliseconds as a uint. For example, 2000 means two seconds.
        return FfiConverterUInt32.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_pingtest_duration_ms(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the rating algorithm weights.
    /// </summary>
    public RatingAlgorithmWeights RatingAlgorithmWeights() {
        // The weights are lifted with FfiConverterTypeRatingAlgorithmWeights.
        // SetRatingAlgorithmWeights is the only member shown that writes them back to the native
        // object.
        return FfiConverterTypeRatingAlgorithmWeights.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_rating_algorithm_weights(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Sets the failure threshold percentage.
    /// 
    /// Sets the maximum allows failure percentage to determine if it should use it or not in
    /// smart location.
    /// </summary>
    public void SetFailureThresholdPercentage(ushort value) {
        // This is the pattern every setter follows. Lower converts the C# argument before the
        // native call, the call's return value is discarded, and RustCall still inspects the
        // filled status. The ushort allows values up to 65535, so nothing on this side stops a
        // percentage above 100; any range check happens in the native function.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_failure_threshold_percentage(GetHandle(), FfiConverterUInt16.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets the maximum distance.
    /// 
    /// * `value` - The maximum distance in kilometers to test for a selected region.
    /// </summary>
    public void SetMaxDistance(uint value) {
        // The value is passed as a uint in kilometers without validation here. Zero is sent as
        // zero.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_max_distance(GetHandle(), FfiConverterUInt32.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets the maximum number of smart locations to return.
    /// 
    /// * `value` - The new maximum number of smart locations to return.
    /// </summary>
    public void SetMaxSmartLocationsToReturn(byte value) {
        // The byte parameter caps the value at 255 at compile time. For example, an int of 300
        // needs an explicit cast, which wraps it to 44 before it ever reaches the native side.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_max_smart_locations_to_return(GetHandle(), FfiConverterUInt8.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets whether to perform HTTP download test.
    /// 
    /// * `value` - Indicates whether to perform HTTP download test.
    /// </summary>
    public void SetPerformHttpDownloadTest(bool value) {
        // Only the download flag changes. The upload flag, read by PerformHttpUploadTest, is left
        // as it was.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_perform_http_download_test(GetHandle(), FfiConverterBoolean.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets whether to perform HTTP upload test.
    /// 
    /// * `value` - Indicates whether to perform HTTP upload test.
    /// </summary>
    public void SetPerformHttpUploadTest(bool value) {
        // This is independent of SetPerformHttpDownloadTest, so any of the four on/off
        // combinations can be set.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_perform_http_upload_test(GetHandle(), FfiConverterBoolean.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets the ping mode.
    /// 
    /// * `value` - The new ping mode to use.
    /// </summary>
    public void SetPingMode(PingMode value) {
        // The enum value is lowered by FfiConverterTypePingMode. Any PingMode obtained from the
        // PingMode getter round-trips through this setter.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_ping_mode(GetHandle(), FfiConverterTypePingMode.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets the last ping simultaneous connection limit.
    /// 
    /// * `value` - The new value for the ping simultaneous connection limit.
    /// </summary>
    public void SetPingSimultaneousConnectionLimit(ushort value) {
        // The new limit replaces the old one on the native object. Later reads through
        // PingSimultaneousConnectionLimit return it.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_ping_simultaneous_connection_limit(GetHandle(), FfiConverterUInt16.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets the last ping test duration in milliseconds.
    /// 
    /// * `value` - The new duration for the last ping test in milliseconds.
    /// </summary>
    public void SetPingtestDurationMs(uint value) {
        // Milliseconds as a uint. For example, 1500 sets one and a half seconds.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_pingtest_duration_ms(GetHandle(), FfiConverterUInt32.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets the rating algorithm weights.
    /// 
    /// * `value` - The new rating algorithm weights.
    /// </summary>
    public void SetRatingAlgorithmWeights(RatingAlgorithmWeights value) {
        // The weights are lowered by FfiConverterTypeRatingAlgorithmWeights at the moment of the
        // call. Changes made to the C# value afterwards are not passed on by this method.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_rating_algorithm_weights(GetHandle(), FfiConverterTypeRatingAlgorithmWeights.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets the timeout for a single ping operation in milliseconds.
    /// 
    /// * `value` - The new value for the single ping timeout in milliseconds.
    /// </summary>
    public void SetSinglePingTimeoutMs(uint value) {
        // The largest uint, 4294967295 ms, is about 49.7 days. The type therefore allows very long
        // timeouts, and any upper limit belongs to the native side.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_single_ping_timeout_ms(GetHandle(), FfiConverterUInt32.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets the speed test Http download path.
    /// 
    /// * `value` - A relative http path to use for speed testing.
    /// </summary>
    public void SetSpeedTestUploadPath(string value) {
        // FfiConverterString lowers the C# string as given. This side does no trimming, no check
        // that the path is relative, and no prefixing.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_speed_test_upload_path(GetHandle(), FfiConverterString.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets the size of the speedtest download.
    /// 
    /// * `value` - The new speedtest download size in bytes.
    /// </summary>
    public void SetSpeedtestDownloadSize(SpeedTestMaxDataTransferSizeByte value) {
        // The size is lowered by FfiConverterTypeSpeedTestMaxDataTransferSizeByte. A value read
        // from SpeedtestDownloadSize can be passed back unchanged.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_speedtest_download_size(GetHandle(), FfiConverterTypeSpeedTestMaxDataTransferSizeByte.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets the speedtest test duration in milliseconds.
    /// 
    /// * `value` - The new duration of the speedtest retrieval in milliseconds.
    /// </summary>
    public void SetSpeedtestDurationMs(uint value) {
        // The duration is in milliseconds. For example, 10000 gives a ten-second speedtest window.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_speedtest_duration_ms(GetHandle(), FfiConverterUInt32.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets the ramp-up time for a single data transfer for the speedtest in milliseconds.
    /// Indicates the duration to wait after an instance connection has been established
    /// for the speedtest before it is included for non-warmup samples.
    /// Fast instances can set this value lower than slower instances.
    /// 
    /// * `ramp_up_ms` - The ramp-up time in milliseconds, applicable for speed test.
    /// </summary>
    public void SetSpeedtestRampUpSamples(uint rampUpMs) {
        // The argument is lowered as a plain uint. This side does no conversion between
        // milliseconds and sample counts; the native function alone decides how the number is
        // interpreted.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_speedtest_ramp_up_samples(GetHandle(), FfiConverterUInt32.INSTANCE.Lower(rampUpMs), ref _status)
        );
    }

    /// <summary>
    /// Sets the number of simultaneous connections used to perform the speedtest.
    /// 
    /// * `connections` - The number of simultaneous connections to use for speed testing.
    /// </summary>
    public void SetSpeedtestSimultaneousConnections(uint connections) {
        // The count is a uint, so zero or very large values are sent as given. Any limit is
        // enforced natively.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_speedtest_simultaneous_connections(GetHandle(), FfiConverterUInt32.INSTANCE.Lower(connections), ref _status)
        );
    }

    /// <summary>
    /// Sets the TCP download port for speed tests.
    /// 
    /// * `value` - This will set the TCP download port.
    /// </summary>
    public void SetTcpDownloadPort(ushort value) {
        // A ushort covers exactly the TCP port range 0 to 65535, so every value this method
        // accepts is a port number.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_tcp_download_port(GetHandle(), FfiConverterUInt16.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Sets the TCP ping port.
    /// </summary>
    public void SetTcpPingPort(ushort value) {
        // The ping port is set separately from the speedtest port set by SetTcpDownloadPort. The
        // two can differ.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_set_tcp_ping_port(GetHandle(), FfiConverterUInt16.INSTANCE.Lower(value), ref _status)
        );
    }

    /// <summary>
    /// Gets the timeout for a single ping operation in milliseconds.
    /// 
    /// * Returns the timeout in milliseconds for a single ping operation.
    /// </summary>
    public uint SinglePingTimeoutMs() {
        // The timeout is read in milliseconds. For example, a return of 1000 means one second per
        // single ping.
        return FfiConverterUInt32.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_single_ping_timeout_ms(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the http speedtest upload path.
    /// </summary>
    public string SpeedTestUploadPath() {
        // The path is lifted as a new C# string on every call.
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_speed_test_upload_path(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the size of the speedtest download.
    /// </summary>
    public SpeedTestMaxDataTransferSizeByte SpeedtestDownloadSize() {
        // The size is lifted into the SpeedTestMaxDataTransferSizeByte type, the same type that
        // SetSpeedtestDownloadSize accepts.
        return FfiConverterTypeSpeedTestMaxDataTransferSizeByte.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_speedtest_download_size(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the speedtest test duration in milliseconds.
    /// </summary>
    public uint SpeedtestDurationMs() {
        // The speedtest window is returned in milliseconds.
        return FfiConverterUInt32.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_speedtest_duration_ms(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the ramp-up time for a single data transfer for the speedtest, in milliseconds.
    /// The number of samples skipped after every new instance connection is made. This however
    /// is calculated based on the value returned by `Self::speedtest_duration_ms()` rather
    /// than actual clock time.
    /// </summary>
    public uint SpeedtestRampUpSamples() {
        // The value is returned as a uint exactly as the native side reports it, with no rescaling
        // here.
        return FfiConverterUInt32.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_speedtest_ramp_up_samples(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the count of simultaneous connections used for the speed test.
    /// </summary>
    public uint SpeedtestSimultaneousConnections() {
        // The count is returned as a uint, the same type that SetSpeedtestSimultaneousConnections
        // takes.
        return FfiConverterUInt32.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_speedtest_simultaneous_connections(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the TCP ping port.
    /// </summary>
    public ushort TcpPingPort() {
        // The port is read as a ushort, which always falls in 0 to 65535.
        return FfiConverterUInt16.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_tcp_ping_port(GetHandle(), ref _status)
        ));
    }

    /// <summary>
    /// Gets the TCP download port for speed tests
    /// </summary>
    public ushort TcpSpeedtestPort() {
        // This getter calls its own native function, separate from TcpPingPort. The speedtest port
        // and the ping port are stored apart.
        return FfiConverterUInt16.INSTANCE.Lift(
            _UniffiHelpers.RustCall((ref RustCallStatus _status) => 
                _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_method_smartlocationconfig_tcp_speedtest_port(GetHandle(), ref _status)
        ));
    }

}

/// <summary>
/// Moves SmartLocationConfig objects across the boundary as raw handles, not as serialized fields.
/// The native side therefore works on the same object that the setters changed.
/// </summary>
class FfiConverterTypeSmartLocationConfig: FfiConverter<SmartLocationConfig, SmartLocationConfigSafeHandle> {
    /// <summary>
    /// Lowering hands over the wrapper's existing handle instead of copying any settings.
    /// </summary>
    public override SmartLocationConfigSafeHandle Lower(SmartLocationConfig value) {
        // GetHandle() is the same handle the wrapper's own methods pass to native calls.
        return value.GetHandle();
    }

    /// <summary>
    /// Lifting wraps the incoming handle in a new SmartLocationConfig, with no reuse of earlier
    /// wrappers.
    /// </summary>
    public override SmartLocationConfig Lift(SmartLocationConfigSafeHandle value) {
        // Each Lift creates a fresh wrapper object, even when the same handle is lifted twice.
        return new SmartLocationConfig(value);
    }

    /// <summary>
    /// Reading takes an 8-byte big-endian value from the stream and treats it as a pointer. It must
    /// match the layout written by Write below.
    /// </summary>
    public override SmartLocationConfig Read(BigEndianStream stream) {
        // The long is cast to IntPtr before it is wrapped in a SmartLocationConfigSafeHandle and
        // lifted.
        return Lift(new SmartLocationConfigSafeHandle((IntPtr)stream.ReadLong()));
    }

    /// <summary>
    /// The size is fixed and does not depend on the value, because a handle always goes into the
    /// stream as one long.
    /// </summary>
    public override int AllocationSize(SmartLocationConfig value) {
        // Always 8, matching the single WriteLong in Write and the single ReadLong in Read,
        // whatever the native pointer width.
        return 8;
    }

    /// <summary>
    /// Writing is the reverse of Read: it lowers the object to its handle and writes the raw value
    /// as a long.
    /// </summary>
    public override void Write(SmartLocationConfig value, BigEndianStream stream) {
        // DangerousGetRawFfiValue exposes the pointer value itself, widened to long. It is these 8
        // bytes that Read later turns back into a handle.
        stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
    }

    /// <summary>
    /// A single shared converter is used everywhere. It holds no per-call state, so one instance
    /// serves all conversions.
    /// </summary>
    public static FfiConverterTypeSmartLocationConfig INSTANCE = new FfiConverterTypeSmartLocationConfig();

}

    /// <summary>
    /// The result of a comprehensive distance rating analysis.
    /// </summary>
    /// <param name="details">
    /// Distance probe results, including distance values and latency information.
    /// </param>
    /// <param name="distanceRatingCategory">
    /// Distance rating category score. Represents an aggregated distance rating score.
    /// </param>
    public record ClusterDistanceRatingResult(
        DistanceResult details,
        DistanceRatingCategory distanceRatingCategory
    );

    /// <summary>
    /// Serializes ClusterDistanceRatingResult field by field through a RustBuffer stream. The field
    /// order must be the same in Read, Write and AllocationSize.
    /// </summary>
    internal class FfiConverterTypeClusterDistanceRatingResult : FfiConverterRustBuffer<ClusterDistanceRatingResult> {
        /// <summary>
        /// The stream is read in declaration order: details first, then the category.
        /// </summary>
        public override ClusterDistanceRatingResult Read(BigEndianStream stream) {
            // C# evaluates constructor arguments left to right, so details are read from the
            // stream before the category. Swapping the two arguments would misread the bytes
            // written by Write.
            return new ClusterDistanceRatingResult(
                FfiConverterTypeDistanceResult.INSTANCE.Read(stream),
                FfiConverterTypeDistanceRatingCategory.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// The size is computed from the actual field values, so a variable-length details record
        /// changes the total.
        /// </summary>
        public override int AllocationSize(ClusterDistanceRatingResult value) {
            // The total is the sum of the two parts. For example, if details need 40 bytes and the
            // category 4, the buffer gets exactly 44 bytes.
            return
                FfiConverterTypeDistanceResult.INSTANCE.AllocationSize(value.details) +
                FfiConverterTypeDistanceRatingCategory.INSTANCE.AllocationSize(value.distanceRatingCategory);
        }

        /// <summary>
        /// The field order must mirror Read, which expects details first and the category second.
        /// </summary>
        public override void Write(ClusterDistanceRatingResult value, BigEndianStream stream) {
            // Details come first, so their full encoding must be written before the category.
            FfiConverterTypeDistanceResult.INSTANCE.Write(value.details, stream);
            // The category is written last, straight after details, with no separator or length
            // prefix added here.
            FfiConverterTypeDistanceRatingCategory.INSTANCE.Write(value.distanceRatingCategory, stream);
        }

        /// <summary>
        /// A stateless shared instance is used wherever this record is converted.
        /// </summary>
        public static FfiConverterTypeClusterDistanceRatingResult INSTANCE = new FfiConverterTypeClusterDistanceRatingResult();
    }
    
    /// <summary>
    /// The result of a comprehensive HTTP rating analysis.
    /// 
    /// This will provide an overall health assessment of HTTP connectivity as a rating
    /// through the httpRatingCategory field, and the details of the HTTP test as the
    /// details field.
    /// </summary>
    /// <param name="details">
    /// The [`probe::http::TestResult`] of the HTTP operation.
    /// </param>
    /// <param name="httpRatingCategory">
    /// Test results. Represents the HTTP rating score.
    /// </param>
    public record ClusterHttpRatingResult(
        HttpTestResultDetails details,
        RatingCategory httpRatingCategory
    );

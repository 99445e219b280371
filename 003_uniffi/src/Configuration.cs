using System;
using System.Collections.Generic;
using kp_sdk_configuration;using kp_sdk_core;using kp_sdk_ffi;namespace uniffi.kp_sdk_configuration; 

public class Configuration: FFIObject<ConfigurationSafeHandle>, IConfiguration {
    static Configuration() {
        _UniFFILib.uniffiBindAllocFunctions();
    }
    
    public Configuration(ConfigurationSafeHandle pointer) : base(pointer) {}

    /// <summary>Create a new [`Configuration`] with default values.
    /// </summary>
    public Configuration() :
        this(_UniffiHelpers.RustCall<ConfigurationSafeHandle>(
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_constructor_configuration_new(ref _status))!)
    {}

    public string BrandId() {
            return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_brand_id(GetHandle(), ref _status)
        )
        );
    }

    /// <summary>Returns whether the caching is disabled
    /// </summary>
    public bool CachingDisabled() {
            return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_caching_disabled(GetHandle(), ref _status)
        )
        );
    }

    /// <summary>Returns the client details configured for this <see cref="Configuration"/> instance.
    /// </summary>
    /// <remarks>
    /// If no client details were explicitly set, returns the default values.
    /// </remarks>
    public ClientDetails ClientDetails() {
            return FfiConverterTypeClientDetails.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_client_details(GetHandle(), ref _status)
        )
        );
    }

    /// <summary>Returns the [`DnsMode`] for this [`Configuration`].
    /// </summary>
    public DnsMode DnsMode() {
            return FfiConverterTypeDnsMode.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_dns_mode(GetHandle(), ref _status)
        )
        );
    }

    /// <summary>Returns the domains configured for this <see cref="Configuration"/> instance.
    /// </summary>
    /// <remarks>
    /// If no domains were explicitly set, returns the default values.
    /// </remarks>
    public Domains Domains() {
            return FfiConverterTypeDomains.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_domains(GetHandle(), ref _status)
        )
        );
    }

    public Environment Environment() {
            return FfiConverterTypeEnvironment.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_environment(GetHandle(), ref _status)
        )
        );
    }

    public List<AdvancedThreatProtectionCategory> GetAdvancedThreatProtectionCategories() {
            return FfiConverterSequenceTypeAdvancedThreatProtectionCategory.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_get_advanced_threat_protection_categories(GetHandle(), ref _status)
        )
        );
    }

    public string? GetBundleId() {
            return FfiConverterOptionalString.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_get_bundle_id(GetHandle(), ref _status)
        )
        );
    }

    public string GetCurrentNetworkId() {
            return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_get_current_network_id(GetHandle(), ref _status)
        )
        );
    }

    public string GetCurrentNetworkName() {
            return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_get_current_network_name(GetHandle(), ref _status)
        )
        );
    }

    public bool GetDssInUse() {
            return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_get_dss_in_use(GetHandle(), ref _status)
        )
        );
    }

    /// <summary>See <see cref="GeoUnblockTransport"/></summary>
    public GeoUnblockTransport GetGeoUnblockTransport() {
            return FfiConverterTypeGeoUnblockTransport.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_get_geo_unblock_transport(GetHandle(), ref _status)
        )
        );
    }

    ///<summary>
    /// Get Geo unblocking discovery mode.
    ///</summary>
    public GeoUnblockingDiscoveryMode GetGeoUnblockingDiscoveryMode() {
            return FfiConverterTypeGeoUnblockingDiscoveryMode.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_get_geo_unblocking_discovery_mode(GetHandle(), ref _status)
        )
        );
    }

    public CallbackLogLevel GetMaxLogLevel() {
            return FfiConverterTypeCallbackLogLevel.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_get_max_log_level(GetHandle(), ref _status)
        )
        );
    }

    public string? GetPackageId() {
            return FfiConverterOptionalString.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_get_package_id(GetHandle(), ref _status)
        )
        );
    }

    public string GetWireguardAuthServiceHttpsCertificatePem() {
            return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_get_wireguard_auth_service_https_certificate_pem(GetHandle(), ref _status)
        )
        );
    }

    public bool Ipv4Only() {
            return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_ipv4_only(GetHandle(), ref _status)
        )
        );
    }

    /// <summary>Loads the client configuration from a YAML string.
    /// </summary>
    /// <remarks>
    /// This method overwrites the current configuration with values from the YAML content.
    /// It only updates fields that are present in the YAML.
    /// This method is experimental and fields and their names are not stable.
    /// </remarks>
    /// <exception cref="SdkConfigurationException">
    /// Thrown if the YAML content is invalid or cannot be parsed.
    /// </exception>
    public void LoadFromYaml(string yamlContent) {
            _UniffiHelpers.RustCallWithError(FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_load_from_yaml(GetHandle(),
        FfiConverterString.INSTANCE.Lower(yamlContent),ref _status)
        );
    }

    /// <summary>Returns the login realm
    /// </summary>
    public string? LoginRealm() {
            return FfiConverterOptionalString.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_login_realm(GetHandle(), ref _status)
        )
        );
    }

    /// <summary>The SDK version
    /// </summary>
    public string SdkVersion() {
            return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_sdk_version(GetHandle(), ref _status)
        )
        );
    }

    ///<summary>
    /// Sets the advanced threat protection (DNS Category) blocking categories to use in the KP SDK
    /// instance. Must be a mapping to DS categories.
    ///</summary>
    public void SetAdvancedThreatProtectionCategories(List<AdvancedThreatProtectionCategory> categories) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_advanced_threat_protection_categories(GetHandle(),
        FfiConverterSequenceTypeAdvancedThreatProtectionCategory.INSTANCE.Lower(categories),ref _status)
        );
    }

    /// <summary>Sets the base path for the Vendor API
    /// </summary>
    public void SetBasePath(string path) {
            _UniffiHelpers.RustCallWithError(FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_base_path(GetHandle(),
        FfiConverterString.INSTANCE.Lower(path),ref _status)
        );
    }

    /// <summary>Sets the brand id
    /// </summary>
    public void SetBrandId(string brandId) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_brand_id(GetHandle(),
        FfiConverterString.INSTANCE.Lower(brandId),ref _status)
        );
    }

    ///<summary>
    /// Set the iOS bundle id.
    ///</summary>
    public void SetBundleId(string bundleId) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_bundle_id(GetHandle(),
        FfiConverterString.INSTANCE.Lower(bundleId),ref _status)
        );
    }

    /// <summary>Sets a custom cache file path
    /// </summary>
    ///<summary>
    /// On Android devices, the SDK is required to be initialized with a cache file path.
    /// Caching can be disabled by setting this option to "none".
    ///</summary>
    public void SetCacheFilePath(string cacheFilePath) {
            _UniffiHelpers.RustCallWithError(FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_cache_file_path(GetHandle(),
        FfiConverterString.INSTANCE.Lower(cacheFilePath),ref _status)
        );
    }

    /// <summary>Sets the client details.
    /// </summary>
    public void SetClientDetails(ClientDetails details) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_client_details(GetHandle(),
        FfiConverterTypeClientDetails.INSTANCE.Lower(details),ref _status)
        );
    }

    /// <summary>Sets currently desired network. It can be network ID.
    /// </summary>
    ///<summary>
    /// If the network name and ID is NULL (which is the default value),
    /// then the server would choose the default network, which at the time of coding was 1.
    /// 
    /// Old name: [`crate::Configuration::set_current_network_name`].
    ///</summary>
    public void SetCurrentNetworkId(string name) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_current_network_id(GetHandle(),
        FfiConverterString.INSTANCE.Lower(name),ref _status)
        );
    }

    /// <summary>Sets currently desired network. It can be network name.
    /// </summary>
    ///<summary>
    /// If the network name and ID is NULL (which is the default value),
    /// then the server would choose the default network, which at the time of coding was 1.
    /// 
    /// New name: [`crate::Configuration::set_current_network_id`].
    ///</summary>
    public void SetCurrentNetworkName(string name) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_current_network_name(GetHandle(),
        FfiConverterString.INSTANCE.Lower(name),ref _status)
        );
    }

     ///<summary>
    /// Whether to dump plaintext logs - **DANGEROUS and may expose sensitive information.**
    ///
    /// The SDK never uses plaintext logs.
    ///
    /// This is a **dangerous** option. Before turning it on and using it, ensure that you acknowledge the dangers
    /// and the risk of exposing sensitive information.
    ///</summary>
    public void SetDangerousYouAreResponsibleForUnencryptedPlaintextLogs(bool plaintext) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_dangerous_you_are_responsible_for_unencrypted_plaintext_logs(GetHandle(),
        FfiConverterBoolean.INSTANCE.Lower(plaintext),ref _status)
        );
    }

    /// <summary>Sets whether caching should be disabled.
    /// </summary>
    ///<summary>
    /// Caching is enabled by default.
    ///</summary>
    public void SetDisableCaching(bool disable) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_disable_caching(GetHandle(),
        FfiConverterBoolean.INSTANCE.Lower(disable),ref _status)
        );
    }

    /// <summary>Sets the DNS connection mode
    /// </summary>
    public void SetDnsMode(DnsMode mode) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_dns_mode(GetHandle(),
        FfiConverterTypeDnsMode.INSTANCE.Lower(mode),ref _status)
        );
    }

    /// <summary>Sets the domains for the KP SDK.
    /// </summary>
    public void SetDomains(Domains domains) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_domains(GetHandle(),
        FfiConverterTypeDomains.INSTANCE.Lower(domains),ref _status)
        );
    }

    /// <summary>Sets a callback invoked when the DSS state changes.
    /// </summary>
    /// <remarks>
    /// This method is optional and could be done of the platform does not need to be aware of the DSS state.
    /// </remarks>
    public void SetDssStatusChangedCallback(DssStatusCallbackProtocol callback) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_dss_status_changed_callback(GetHandle(),
        FfiConverterTypeDssStatusCallbackProtocol.INSTANCE.Lower(callback),ref _status)
        );
    }

    /// <summary>Sets the environment to be used by the KP SDK.
    /// </summary>
    public void SetEnvironment(Environment environment) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_environment(GetHandle(),
        FfiConverterTypeEnvironment.INSTANCE.Lower(environment),ref _status)
        );
    }

    ///<summary>
    /// Set the ExpressAI configuration. This method is used for configuring the device for operating with
    /// ExpressAI in a Citadel environment.
    /// 
    /// # Parameters
    /// - s3_bucket: the ExpressAI bucket name
    /// - s3_mtls_certificate_p12_base64: the S3 mTLS certificate in p12 format encoded as a base64-encoded string
    /// - s3_server_auth_certificate_pem: The S3 server authentication certificate as a PEM-encoded string
    ///</summary>
    public void SetExpressAiConfig(ExpressAiConfigInput? config) {
            _UniffiHelpers.RustCallWithError(FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_express_ai_config(GetHandle(),
        FfiConverterOptionalTypeExpressAiConfigInput.INSTANCE.Lower(config),ref _status)
        );
    }

    ///<summary>
    /// Set Geo unblocking discovery mode.
    ///</summary>
    public void SetGeoUnblockingDiscoveryMode(GeoUnblockingDiscoveryMode mode) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_geo_unblocking_discovery_mode(GetHandle(),
        FfiConverterTypeGeoUnblockingDiscoveryMode.INSTANCE.Lower(mode),ref _status)
        );
    }

    /// <summary>Sets the HTTP call behavior for the SDK.
    /// </summary>
    ///<summary>
    /// This method allows to specify whether each HTTP call made by the SDK should
    /// have its own HTTP client (multiclient) or whether a shared HTTP client should be employed (multiplex).
    /// 
    /// The default for the SDK is [`HttpCallBehavior::Multiplex`].
    ///</summary>
    public void SetHttpCallBehavior(HttpCallBehavior behavior) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_http_call_behavior(GetHandle(),
        FfiConverterTypeHttpCallBehavior.INSTANCE.Lower(behavior),ref _status)
        );
    }

    /// <summary>Sets an HTTP callback protocol implementation
    /// </summary>
    public void SetHttpCallback(HttpCallbackProtocol callback) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_http_callback(GetHandle(),
        FfiConverterTypeHttpCallbackProtocol.INSTANCE.Lower(callback),ref _status)
        );
    }

    ///<summary>
    /// Enables or disables IPv4-only connectivity.
    /// 
    /// When enabled, the SDK will only attempt IPv4 connections, filtering out IPv6 addresses.
    /// When disabled (default), the SDK will prefer IPv6 when supported from the network.
    ///</summary>
    public void SetIpv4Only(bool enabled) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_ipv4_only(GetHandle(),
        FfiConverterBoolean.INSTANCE.Lower(enabled),ref _status)
        );
    }

    public void SetLicense(string license) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_license(GetHandle(),
        FfiConverterString.INSTANCE.Lower(license),ref _status)
        );
    }

    /// <summary>Sets a log callback protocol implementation
    /// </summary>
    public void SetLogCallback(LogCallbackProtocol callback) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_log_callback(GetHandle(),
        FfiConverterTypeLogCallbackProtocol.INSTANCE.Lower(callback),ref _status)
        );
    }

    ///<summary>
    /// Sets the logging configuration for the SDK instance. If this is not set, then the SDK
    /// will use the default if the platform/language allows it (only Swift and C# implementations
    /// are currently supported).
    ///</summary>
    public void SetLoggingConfig(LoggingConfig config) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_logging_config(GetHandle(),
        FfiConverterTypeLoggingConfig.INSTANCE.Lower(config),ref _status)
        );
    }

    ///<summary>
    /// Set the overriding login realm (terminal type) to use when generating Quick
    /// Connect Configuration during login. When not set, the SDK will auto-generate a
    /// random login realm on initialization.
    ///</summary>
    public void SetLoginRealm(string realm) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_login_realm(GetHandle(),
        FfiConverterString.INSTANCE.Lower(realm),ref _status)
        );
    }

    /// <summary>Sets the maximum log level.
    /// </summary>
    ///<summary>
    /// The SDK will emit log messages from this configured level and at more severe levels.
    /// The default level is [`CallbackLogLevel::Debug`].
    ///</summary>
    public void SetMaxLogLevel(CallbackLogLevel level) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_max_log_level(GetHandle(),
        FfiConverterTypeCallbackLogLevel.INSTANCE.Lower(level),ref _status)
        );
    }

    ///<summary>
    /// Set the Android package id.
    ///</summary>
    public void SetPackageId(string packageId) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_package_id(GetHandle(),
        FfiConverterString.INSTANCE.Lower(packageId),ref _status)
        );
    }

    /// <summary>Sets a tcp stream callback protocol implementation.
    /// </summary>
    ///<summary>
    /// The SDK will request a TCP stream to be opened by the native operating system. This is beneficial
    /// for iOS clients where virtual sockets might not always react as expected when the OS needs to let
    /// the app perform operations or when an app is backgrounded for example.
    ///</summary>
    public void SetProvideStreamCallback(ProvideTcpStreamCallbackProtocol callback) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_provide_stream_callback(GetHandle(),
        FfiConverterTypeProvideTcpStreamCallbackProtocol.INSTANCE.Lower(callback),ref _status)
        );
    }

    /// <summary>Sets a state callback protocol implementation
    /// </summary>
    public void SetStateCallback(StateCallbackProtocol callback) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_state_callback(GetHandle(),
        FfiConverterTypeStateCallbackProtocol.INSTANCE.Lower(callback),ref _status)
        );
    }

    /// <summary>Sets a storage callback protocol implementation in the KP SDK configuration
    /// </summary>
    public void SetStorageCallback(StorageCallbackProtocol callback) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_storage_callback(GetHandle(),
        FfiConverterTypeStorageCallbackProtocol.INSTANCE.Lower(callback),ref _status)
        );
    }

    public void SetUserIdPrefix(string prefix) {
            _UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_user_id_prefix(GetHandle(),
        FfiConverterString.INSTANCE.Lower(prefix),ref _status)
        );
    }

    ///<summary>
    /// Set the PEM-encoded certificate for the WireGuard Auth Service HTTPS.
    ///</summary>
    public void SetWireguardAuthServiceHttpsCertificatePem(string certificatePem) {
            _UniffiHelpers.RustCallWithError(FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_set_wireguard_auth_service_https_certificate_pem(GetHandle(),
        FfiConverterString.INSTANCE.Lower(certificatePem),ref _status)
        );
    }

    /// <summary>Returns the user ID prefix
    /// </summary>
    public string? UserIdPrefix() {
            return FfiConverterOptionalString.INSTANCE.Lift(_UniffiHelpers.RustCall(
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_method_configuration_user_id_prefix(GetHandle(), ref _status)
        )
        );
    }

}

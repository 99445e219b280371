/*
 * Bridges C# to a native configuration library. FfiConverterTypeConfiguration moves Configuration
 * objects across the boundary as raw 64-bit handles. DomainsSafeHandle frees the native domains
 * object when the runtime releases it. Domains wraps that handle with string getters and setters
 * for service domains, and has two static factories that create the native object. Every native
 * call goes through _UniffiHelpers.RustCall or RustCallWithError with a RustCallStatus passed by
 * reference, strings are lowered before the call and lifted after it, and only the url setters map
 * native errors through FfiConverterTypeSdkConfigurationException.
 */
using System;
using UniffiCommon = uniffi.kp_sdk_common.UniffiCommon;

namespace uniffi.kp_sdk_configuration {
/// <summary>
/// Converts Configuration in both directions: Lower and Lift move it as a handle for direct
/// arguments and returns, while Read and Write put the same handle inside a serialized buffer as an
/// 8-byte long.
/// </summary>
class FfiConverterTypeConfiguration: FfiConverter<Configuration, ConfigurationSafeHandle> {
    /// <summary>
    /// Shared converter instance; it holds no per-call state, so one instance serves all
    /// conversions.
    /// </summary>
    public static FfiConverterTypeConfiguration INSTANCE = new FfiConverterTypeConfiguration();

    /// <summary>
    /// Hands the native side the handle the wrapper already holds, so the Configuration object must
    /// still be alive and unreleased when the native call runs.
    /// </summary>
    public override ConfigurationSafeHandle Lower(Configuration value) {
        return value.GetHandle();
    }

    /// <summary>
    /// Each Lift builds a new Configuration around the given handle, so two lifts of the same
    /// pointer give two distinct C# wrappers.
    /// </summary>
    public override Configuration Lift(ConfigurationSafeHandle value) {
        return new Configuration(value);
    }

    /// <summary>
    /// Reads the 8 bytes that Write produced, treats them as a pointer, and then reuses Lift so
    /// that buffer reads and direct returns build the object the same way.
    /// </summary>
    public override Configuration Read(BigEndianStream stream) {
        return Lift(new ConfigurationSafeHandle((IntPtr) stream.ReadLong()));
    }

    /// <summary>
    /// The size is fixed at 8 whatever the value, because Write always emits exactly one long and
    /// Read always consumes one.
    /// </summary>
    public override int AllocationSize(Configuration value) {
        return 8;
    }

    /// <summary>
    /// Takes the raw pointer value of the lowered handle and widens it to long, so on a 32-bit
    /// process the pointer still occupies 8 bytes and stays in step with Read and AllocationSize.
    /// </summary>
    public override void Write(Configuration value, BigEndianStream stream) {
        stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
    }
}



/// <summary>
/// Owns the pointer to one native domains object; the SafeHandle base decides when ReleaseHandle
/// runs, so the native free happens once per handle and not in user code.
/// </summary>
public class DomainsSafeHandle : FFISafeHandle {

    public DomainsSafeHandle() : base() {
    }

     /// <summary>
     /// Wraps a pointer returned by a native constructor; from here on this handle is responsible
     /// for freeing it.
     /// </summary>
     public DomainsSafeHandle(IntPtr pointer) : base(pointer) {
    }

    /// <summary>
    /// Runs the native free for the stored pointer inside RustCall, so a failure reported through
    /// the status is handled by that helper and not silently ignored.
    /// </summary>
    protected override bool ReleaseHandle() {
        _UniffiHelpers.RustCall(
            (ref RustCallStatus status) => {
                // handle is the raw pointer field inherited from SafeHandle; after this call the
                // native object is gone and the pointer must not be used again.
                _UniFFILib.uniffi_kp_sdk_configuration_fn_free_domains(
                    handle,
                    ref status
                );
                return;
            }
        );

        // Reached only when RustCall returned without throwing; true tells the SafeHandle runtime
        // that the release succeeded.
        return true;
    }
}
/// <summary>
/// Every instance method passes GetHandle() to a native function, so the object is usable only
/// while its DomainsSafeHandle has not been released.
/// </summary>
public class Domains: FFIObject<DomainsSafeHandle>, IDomains {
    /// <summary>
    /// The runtime runs this static constructor before the first instance is made or any static
    /// factory is called, so the native allocation functions are bound before any domains call.
    /// </summary>
    static Domains() {
        _UniFFILib.uniffiBindAllocFunctions();
    }

    /// <summary>
    /// Used by the factories below to wrap the handle the native constructor returns; callers
    /// normally get instances through WithEnvironment or WithConfig.
    /// </summary>
    public Domains(DomainsSafeHandle pointer) : base(pointer) {
    }

    

    /// <summary>
    /// Getters follow one pattern: the native function fills _status and returns a raw string
    /// value, RustCall handles the status, and FfiConverterString.Lift turns the returned value
    /// into a managed string.
    /// </summary>
    public string GetApsApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                // The current handle is passed on every call instead of being cached, so the
                // getter always reads the native object's present value, including changes made by
                // the setters.
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_aps_api_domain(
                    GetHandle(),
                    ref _status
                );
                // The raw value leaves the lambda unconverted; Lift runs on it only after RustCall
                // has finished with the status.
                return _retval;
            })
        );
    }

    /// <summary>
    /// Same lift path as GetApsApiDomain; only the native function differs.
    /// </summary>
    public string GetBtsApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_bts_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetCatApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_cat_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetDbsApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_dbs_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetDtsApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_dts_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetEssApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_ess_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    /// <summary>
    /// Read counterpart of SetExpressAiApiDomain; in WithConfig the same domain arrives as the last
    /// argument, expressaiApiDomain.
    /// </summary>
    public string GetExpressAiApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_express_ai_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetIdpApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_idp_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    /// <summary>
    /// Read counterpart of SetInstanceDiscoveryApiDomain, and of the instanceDiscoveryApiDomain
    /// argument of WithConfig.
    /// </summary>
    public string GetInstanceDiscoveryApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_instance_discovery_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetJwksApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_jwks_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    /// <summary>
    /// The logs collector domain is not among the WithConfig arguments, so on an object built there
    /// its value comes from the native constructor until SetLogsCollectorApiDomain is called.
    /// </summary>
    public string GetLogsCollectorApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_logs_collector_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetMetricsApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_metrics_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    /// <summary>
    /// This getter returns an OpenIdDomainMode lifted by FfiConverterTypeOpenIdDomainMode instead
    /// of a string; it is the only read of OpenID state shown, since there is no
    /// GetOpenidApiDomain.
    /// </summary>
    public OpenIdDomainMode GetOpenidDomainMode() {
        return FfiConverterTypeOpenIdDomainMode.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_openid_domain_mode(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetOtpEsimApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_otp_esim_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    /// <summary>
    /// The name lacks Api, unlike its neighbours, but the call pattern is the same string lift.
    /// </summary>
    public string GetOtpEsimPurchaseDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_otp_esim_purchase_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetPcrsApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_pcrs_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetSgApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_sg_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetSmsApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_sms_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetSrsApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_srs_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    public string GetSupportApiDomain() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_get_support_api_domain(
                    GetHandle(),
                    ref _status
                );
                return _retval;
            })
        );
    }

    /// <summary>
    /// Setters lower the url to its FFI form before RustCall starts, so the lambda only passes
    /// prepared values. If the native side reports an error in _status, RustCallWithError uses
    /// FfiConverterTypeSdkConfigurationException to build the managed exception and throws it, and
    /// the url is not stored.
    /// </summary>
    public void SetApsApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            // Changes the native object in place through its handle; later getters on this same
            // Domains instance see the new value.
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_aps_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            // The native setter returns nothing, so the lambda has no value and only the status
            // carries the outcome.
            return;
        });
    }

    /// <summary>
    /// Same lower-then-call pattern as SetApsApiDomain, with the same exception mapping on a native
    /// error.
    /// </summary>
    public void SetBtsApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_bts_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetCatApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_cat_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetDbsApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_dbs_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetDtsApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_dts_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetEssApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_ess_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetExpressAiApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_express_ai_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetIdpApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_idp_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetInstanceDiscoveryApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_instance_discovery_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetJwksApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_jwks_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    /// <summary>
    /// This is the only way shown to give the logs collector domain a value, because WithConfig
    /// takes no argument for it.
    /// </summary>
    public void SetLogsCollectorApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_logs_collector_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetMetricsApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_metrics_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    /// <summary>
    /// Writes the OpenID domain as a string; reading it back is only possible indirectly through
    /// GetOpenidDomainMode, since no string getter for it exists.
    /// </summary>
    public void SetOpenidApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_openid_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    /// <summary>
    /// Takes no url and calls plain RustCall, not RustCallWithError, so no SdkConfiguration
    /// exception mapping is set up for this call.
    /// </summary>
    public void SetOpenidUrlAutoResolve() {
        _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
        {
            // Only the handle and status are passed, which is why nothing is lowered first.
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_openid_url_auto_resolve(
                GetHandle(),
                ref _status
            );
            return;
        });
    }

    public void SetOtpEsimApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_otp_esim_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    /// <summary>
    /// Same setter pattern; pairs with GetOtpEsimPurchaseDomain, whose name also drops Api.
    /// </summary>
    public void SetOtpEsimPurchaseDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_otp_esim_purchase_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetPcrsApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_pcrs_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetSgApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_sg_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetSmsApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_sms_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    /// <summary>
    /// Same setter pattern as the other url setters; the error converter is the same shared
    /// instance for all of them.
    /// </summary>
    public void SetSrsApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_srs_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }

    public void SetSupportApiDomain(string url) {
        var url_lowered = FfiConverterString.INSTANCE.Lower(url);

        _UniffiHelpers.RustCallWithError(
            FfiConverterTypeSdkConfigurationException.INSTANCE,
        (ref RustCallStatus _status) =>
        {
            _UniFFILib.uniffi_kp_sdk_configuration_fn_method_domains_set_support_api_domain(
                GetHandle(),
                url_lowered,
                ref _status
            );
            return;
        });
    }
    

    
    

    /// <summary>
    /// Lowers the environment with FfiConverterTypeEnvironment, lets the native constructor build
    /// the domains object, and wraps the returned handle in a new Domains that then owns it.
    /// </summary>
    public static Domains WithEnvironment(Environment environment) {
        return new Domains(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                // The lowering runs inside the lambda as an argument expression, so it is
                // evaluated as part of the native call that RustCall wraps.
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_constructor_domains_with_environment(
        FfiConverterTypeEnvironment.INSTANCE.Lower(environment),
                    ref _status
                );
                return _retval;
            })
        );
    }
    /// <summary>
    /// Builds a domains object from nineteen explicit strings, one per parameter. It uses plain
    /// RustCall, so unlike the setters no SdkConfiguration exception mapping is set up here. There
    /// is no logs collector parameter, so that domain has to be set afterwards through
    /// SetLogsCollectorApiDomain.
    /// </summary>
    public static Domains WithConfig(string jwksApiDomain, string pcrsApiDomain, string catApiDomain, string srsApiDomain, string dbsApiDomain, string dtsApiDomain, string btsApiDomain, string smsApiDomain, string idpApiDomain, string essApiDomain, string otpEsimApiDomain, string otpEsimPurchaseDomain, string openidApiDomain, string sgApiDomain, string instanceDiscoveryApiDomain, string metricsApiDomain, string apsApiDomain, string supportApiDomain, string expressaiApiDomain) {
        return new Domains(
            _UniffiHelpers.RustCall(
            (ref RustCallStatus _status) =>
            {
                // The native constructor takes its arguments by position, so the order of these
                // lowerings must match its parameter order exactly; swapping two lines would
                // silently store each url under the other service's name.
                var _retval = _UniFFILib.uniffi_kp_sdk_configuration_fn_constructor_domains_new(
        FfiConverterString.INSTANCE.Lower(jwksApiDomain),
        FfiConverterString.INSTANCE.Lower(pcrsApiDomain),
        FfiConverterString.INSTANCE.Lower(catApiDomain),
        FfiConverterString.INSTANCE.Lower(srsApiDomain),
        FfiConverterString.INSTANCE.Lower(dbsApiDomain),
        FfiConverterString.INSTANCE.Lower(dtsApiDomain),
        FfiConverterString.INSTANCE.Lower(btsApiDomain),
        FfiConverterString.INSTANCE.Lower(smsApiDomain),
        FfiConverterString.INSTANCE.Lower(idpApiDomain),
        FfiConverterString.INSTANCE.Lower(essApiDomain),
        FfiConverterString.INSTANCE.Lower(otpEsimApiDomain),
        FfiConverterString.INSTANCE.Lower(otpEsimPurchaseDomain),
        FfiConverterString.INSTANCE.Lower(openidApiDomain),
        FfiConverterString.INSTANCE.Lower(sgApiDomain),
        FfiConverterString.INSTANCE.Lower(instanceDiscoveryApiDomain),
        FfiConverterString.INSTANCE.Lower(metricsApiDomain),
        FfiConverterString.INSTANCE.Lower(apsApiDomain),
        FfiConverterString.INSTANCE.Lower(supportApiDomain),
        FfiConverterString.INSTANCE.Lower(expressaiApiDomain),
                    ref _status
                );
                // The returned pointer becomes the handle of the new Domains, which from then on
                // is the only owner responsible for freeing it.
                return _retval;
            })
        );
    }

}

}

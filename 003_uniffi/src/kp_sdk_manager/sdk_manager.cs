/*
 * Exposes a native service core's manager object to C# code. Each public accessor runs one native
 * call through a matching private Call helper, which passes this manager's handle and a status
 * record. The accessor then lifts the returned handle or buffer into a managed value. Accessors
 * that can fail use RustCallWithError, so a failure reported in the status is turned into an
 * exception by FfiConverterTypeSdkManagerException. SdkManagerSafeHandle owns the native pointer
 * and frees it when the handle is released. FfiConverterTypeSdkManager carries a manager across
 * the boundary, either as that handle or as an 8-byte pointer in a big-endian stream.
 */
using System;
using System.Runtime.CompilerServices;
using uniffi;
using uniffi.kp_sdk_configuration;
using uniffi.kp_sdk_account_properties;
using uniffi.kp_sdk_anti_censorship;
using uniffi.kp_sdk_auth;
using uniffi.kp_sdk_dip;
using uniffi.prilevia;
using uniffi.kp_sdk_express_ai;
using uniffi.kp_inapp_payments;
using uniffi.kp_sdk_identity_protection;
using uniffi.kp_sdk_instance_discovery;
using uniffi.kp_sdk_logging;
using uniffi.kp_sdk_speedtest;
using uniffi.kp_sdk_subscriptions;
using uniffi.kp_sdk_support;
using uniffi.kp_token_lib;
using uniffi.kp_tracking;

namespace kp_sdk_manager {
/// <summary>
/// Owns the native manager pointer. The SafeHandle base lets the runtime call ReleaseHandle once,
/// when the handle is disposed or finalized, instead of leaving the pointer to each caller.
/// </summary>
public class SdkManagerSafeHandle: FFISafeHandle {
    /// <summary>
    /// The parameterless constructor lets interop marshalling create the handle itself when a
    /// native function returns this type.
    /// </summary>
    public SdkManagerSafeHandle() : base() {
    }
    public SdkManagerSafeHandle(IntPtr pointer) : base(pointer) {
    }

    /// <summary>
    /// Returning true tells the runtime the release worked, so the handle is treated as closed
    /// afterwards.
    /// </summary>
    override protected bool ReleaseHandle() {
        _UniffiHelpers.RustCall(FreeSdkManager);
        return true;
    }

    /// <summary>
    /// Uses the raw handle field rather than GetHandle, because the object is being freed and needs
    /// only the pointer value.
    /// </summary>
    private void FreeSdkManager(ref RustCallStatus status) {
        _UniFFILib.uniffi_kp_sdk_manager_fn_free_sdkmanager(handle, ref status);
    }
}
public class SdkManager : FFIObject<SdkManagerSafeHandle>, ISdkManager {
    /// <summary>
    /// A static constructor runs once, before the first use of SdkManager. This binds the native
    /// allocation functions before any manager method crosses into native code.
    /// </summary>
    static SdkManager() {
        _UniFFILib.uniffiBindAllocFunctions();
    }
    public SdkManager(SdkManagerSafeHandle pointer) : base(pointer) {
    }
    /// <summary>Creates the manager of the SDK core for the given configuration.
    /// </summary>
    public SdkManager(uniffi.kp_sdk_configuration.Configuration configuration) :
        this(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE,
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_manager_fn_constructor_sdkmanager_new(FfiConverterTypeConfiguration.INSTANCE.Lower(configuration), ref _status)))
    {}
    /// <summary>
    /// Every service accessor follows this pattern: call native code with the manager handle, check
    /// the status for an SdkManager error, then lift the returned service handle into a new managed
    /// wrapper. Each call therefore builds a new wrapper object.
    /// </summary>
    public uniffi.kp_sdk_account_properties.AccountProperties AccountProperties() {
        return FfiConverterTypeAccountProperties.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallAccountProperties)
        );
    }
    public uniffi.kp_sdk_anti_censorship.AntiCensorship AntiCensorship() {
        return FfiConverterTypeAntiCensorship.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallAntiCensorship)
        );
    }
    public uniffi.kp_sdk_auth.AuthApi Authentication() {
        return FfiConverterTypeAuthApi.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallAuthentication)
        );
    }
    public uniffi.kp_sdk_dip.DipApi Dip() {
        return FfiConverterTypeDipApi.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallDip)
        );
    }
    public uniffi.prilevia.Ess Ess() {
        return FfiConverterTypeEss.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallEss)
        );
    }
    public uniffi.kp_sdk_express_ai.ExpressAi ExpressAi() {
        return FfiConverterTypeExpressAi.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallExpressAi)
        );
    }
    /// <summary>
    /// Uses plain RustCall with no error converter, so the native side declares no SdkManager error
    /// for reading the configuration. A failure status is still handled by RustCall itself.
    /// </summary>
    public uniffi.kp_sdk_configuration.Configuration GetConfiguration() {
        return FfiConverterTypeConfiguration.INSTANCE.Lift(_UniffiHelpers.RustCall(
        CallGetConfiguration)
        );
    }
    /// <summary>
    /// The version string arrives as a RustBuffer. FfiConverterString lifts it into a managed
    /// string.
    /// </summary>
    public string GetSdkVersion() {
        return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall(
        CallGetSdkVersion)
        );
    }
    public uniffi.kp_inapp_payments.InAppPayments Iap() {
        return FfiConverterTypeInAppPayments.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallIap)
        );
    }
    public uniffi.kp_sdk_identity_protection.IdentityProtection Idp() {
        return FfiConverterTypeIdentityProtection.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallIdp)
        );
    }
    public uniffi.kp_sdk_instance_discovery.InstanceDiscovery InstanceDiscovery() {
        return FfiConverterTypeInstanceDiscovery.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallInstanceDiscovery)
        );
    }
    public uniffi.kp_sdk_logging.LogsCollector LogsCollector() {
        return FfiConverterTypeLogsCollector.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallLogsCollector)
        );
    }
    /// <summary>
    /// Tells the native core that the network has changed. Nothing is lifted because the native
    /// call returns no value, and no SdkManager error is declared.
    /// </summary>
    public void NetworkChanged() {
        _UniffiHelpers.RustCall(
        CallNetworkChanged)
        ;
    }
    public uniffi.prilevia.OtpEsim OtpEsim() {
        return FfiConverterTypeOtpEsim.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallOtpEsim)
        );
    }
    
    /// <summary>
    /// Unlike the service accessors, the report comes back as a serialized RustBuffer rather than
    /// an object handle. FfiConverterTypeConnectivityTestReport reads it into a record value.
    /// Native failures surface as exceptions through the SdkManager error converter.
    /// </summary>
    public ConnectivityTestReport  RunConnectivityTest() {
            return FfiConverterTypeConnectivityTestReport.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError(
                    FfiConverterTypeSdkManagerException.INSTANCE,
    CallRunConnectivityTest)
)
            ;
    }
    
    public uniffi.kp_sdk_speedtest.Speedtest Speedtest() {
        return FfiConverterTypeSpeedtest.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallSpeedtest)
        );
    }
    public uniffi.kp_sdk_subscriptions.Subscriptions Subscriptions() {
        return FfiConverterTypeSubscriptions.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallSubscriptions)
        );
    }
    public uniffi.kp_sdk_support.Support Support() {
        return FfiConverterTypeSupport.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallSupport)
        );
    }
    public uniffi.kp_token_lib.TokenApi Tokens() {
        return FfiConverterTypeTokenApi.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallTokens)
        );
    }
    public uniffi.kp_tracking.Tracking Tracking() {
        return FfiConverterTypeTracking.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSdkManagerException.INSTANCE, 
        CallTracking)
        );
    }

    
    /// <summary>
    /// Each Call helper has the shape the RustCall helpers expect: it takes the status by ref and
    /// returns the raw native result. GetHandle supplies the manager pointer, so these helpers only
    /// work while this object's handle is still open.
    /// </summary>
    private uniffi.kp_sdk_account_properties.AccountPropertiesSafeHandle CallAccountProperties(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_account_properties(GetHandle(),ref _status); }
    private uniffi.kp_sdk_anti_censorship.AntiCensorshipSafeHandle CallAntiCensorship(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_anti_censorship(GetHandle(),ref _status); }
    private uniffi.kp_sdk_auth.AuthApiSafeHandle CallAuthentication(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_authentication(GetHandle(),ref _status); }
    private uniffi.kp_sdk_dip.DipApiSafeHandle CallDip(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_dip(GetHandle(),ref _status); }
    private uniffi.prilevia.EssSafeHandle CallEss(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_ess(GetHandle(),ref _status); }
    private uniffi.kp_sdk_express_ai.ExpressAiSafeHandle CallExpressAi(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_express_ai(GetHandle(),ref _status); }
    /// <summary>
    /// Returns a ConfigurationSafeHandle, which the public GetConfiguration lifts into a
    /// Configuration wrapper.
    /// </summary>
    private uniffi.kp_sdk_configuration.ConfigurationSafeHandle CallGetConfiguration(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_get_configuration(GetHandle(),ref _status); }
    private RustBuffer CallGetSdkVersion(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_get_sdk_version(GetHandle(),ref _status); }
    private uniffi.kp_inapp_payments.InAppPaymentsSafeHandle CallIap(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_iap(GetHandle(),ref _status); }
    private uniffi.kp_sdk_identity_protection.IdentityProtectionSafeHandle CallIdp(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_idp(GetHandle(),ref _status); }
    private uniffi.kp_sdk_instance_discovery.InstanceDiscoverySafeHandle CallInstanceDiscovery(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_instance_discovery(GetHandle(),ref _status); }
    private uniffi.kp_sdk_logging.LogsCollectorSafeHandle CallLogsCollector(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_logs_collector(GetHandle(),ref _status); }
    /// <summary>
    /// No return value, so the public NetworkChanged discards nothing and only checks the status.
    /// </summary>
    private void CallNetworkChanged(ref RustCallStatus _status) { 
        _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_network_changed(GetHandle(),ref _status); }
    private uniffi.prilevia.OtpEsimSafeHandle CallOtpEsim(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_otp_esim(GetHandle(),ref _status); }
    /// <summary>
    /// Returns a buffer rather than a handle. The connectivity report is passed by value across the
    /// boundary.
    /// </summary>
    private RustBuffer CallRunConnectivityTest(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_run_connectivity_test(GetHandle(),ref _status); }
    private uniffi.kp_sdk_speedtest.SpeedtestSafeHandle CallSpeedtest(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_speedtest(GetHandle(),ref _status); }
    private uniffi.kp_sdk_subscriptions.SubscriptionsSafeHandle CallSubscriptions(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_subscriptions(GetHandle(),ref _status); }
    private uniffi.kp_sdk_support.SupportSafeHandle CallSupport(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_support(GetHandle(),ref _status); }
    private uniffi.kp_token_lib.TokenApiSafeHandle CallTokens(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_tokens(GetHandle(),ref _status); }
    private uniffi.kp_tracking.TrackingSafeHandle CallTracking(ref RustCallStatus _status) { 
        return _UniFFILib.uniffi_kp_sdk_manager_fn_method_sdkmanager_tracking(GetHandle(),ref _status); }
    
}

/// <summary>
/// Converts between SdkManager and its native form. When passed directly, the form is the safe
/// handle; when serialized inside a buffer, it is a 64-bit pointer.
/// </summary>
class FfiConverterTypeSdkManager: FfiConverter<SdkManager, SdkManagerSafeHandle> {
    /// <summary>
    /// A single shared instance serves all conversions. The converter holds no state of its own.
    /// </summary>
    public static FfiConverterTypeSdkManager INSTANCE = new FfiConverterTypeSdkManager();

    /// <summary>
    /// Hands over this object's existing handle instead of copying the native object, so the
    /// manager must stay alive while native code uses the value.
    /// </summary>
    public override SdkManagerSafeHandle Lower(SdkManager value) {
        return value.GetHandle();
    }

    /// <summary>
    /// Wraps the handle in a new SdkManager. The wrapper then owns the handle, and disposing it
    /// frees the native object.
    /// </summary>
    public override SdkManager Lift(SdkManagerSafeHandle value) {
        return new SdkManager(value);
    }

    /// <summary>
    /// Reads a 64-bit big-endian value and treats it as a pointer. The new SafeHandle takes
    /// ownership of the pointer and will free it when released.
    /// </summary>
    public override SdkManager Read(BigEndianStream stream) {
        return this.Lift(new SdkManagerSafeHandle((IntPtr)stream.ReadLong()));
    }

    /// <summary>
    /// Always 8, which matches the single long that Write emits, whatever the pointer size on the
    /// platform.
    /// </summary>
    public override int AllocationSize(SdkManager value) {
        return 8;
    }

    /// <summary>
    /// Writes the raw pointer as a 64-bit value. The managed object keeps its handle, so writing
    /// does not move ownership to the reader.
    /// </summary>
    public override void Write(SdkManager value, BigEndianStream stream) {
        stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
    }
}
}

/*
 * Wraps a native Rust object behind a safe handle and exposes each of its methods to C# through
 * the UniFFI calling convention. Every method takes the same path: its arguments are converted
 * into FFI form by FfiConverter singletons, the native function is called with this object's
 * handle and a RustCallStatus passed by reference, and the returned buffer or handle is lifted
 * back into a C# value. Methods wrapped in RustCallWithError turn a native error status into an
 * IdpException through FfiConverterTypeIdpException, while those using plain RustCall declare no
 * typed error. The static constructor binds the native allocation functions before any instance
 * reaches native code.
 */
using System.Collections.Generic;

namespace uniffi.kp_sdk_identity_protection {
/// <summary>
/// Holds an IdentityProtectionSafeHandle through FFIObject, and GetHandle() from that base class
/// supplies the pointer passed as the first argument to every native function below.
/// </summary>
public class IdentityProtection : FFIObject<IdentityProtectionSafeHandle>, IIdentityProtection {
    /// <summary>
    /// A static constructor runs once, before the first instance is created or any static member is
    /// used. The allocation functions are therefore bound before any method here can send or
    /// receive a RustBuffer.
    /// </summary>
    static IdentityProtection() {
        _UniFFILib.uniffiBindAllocFunctions();
    }

    /// <summary>
    /// Wraps a handle that already exists. Nothing is allocated here, and the base class keeps the
    /// pointer for later GetHandle() calls.
    /// </summary>
    public IdentityProtection(IdentityProtectionSafeHandle pointer) : base(pointer) {
        
    }
    /// <summary>
    /// Returns nothing on success. If the native side sets an error in _status, RustCallWithError
    /// converts it with FfiConverterTypeIdpException and throws it as IdpException.
    /// </summary>
    public void ActivateTelneliaProducts() {
        _UniffiHelpers.RustCallWithError<IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_activate_telnelia_products(GetHandle(), ref _status);
        });
    }
    
    /// <summary>
    /// Follows the same void, error-checked pattern as the method above, and passes only the
    /// handle.
    /// </summary>
    public void AttemptTelneliaVerification() {
        _UniffiHelpers.RustCallWithError<IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_attempt_telnelia_verification(GetHandle(), ref _status);
        });
    }
    
    /// <summary>
    /// The PersonalInformation record is lowered into a buffer for the call, and the RustBuffer
    /// that comes back is lifted as a string. Lift runs only after RustCallWithError returns
    /// normally, so an error status never reaches the string converter.
    /// </summary>
    public string CreateTelneliaAccount(PersonalInformation personalInformation) {
        return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_create_telnelia_account(GetHandle(), FfiConverterTypePersonalInformation.INSTANCE.Lower(personalInformation), ref _status);
        }));
    }
    
    /// <summary>
    /// The native call returns a RustBuffer, and FfiConverterTypeAccountStatus reads the
    /// AccountStatus value out of it. Errors surface as IdpException before any lifting happens.
    /// </summary>
    public AccountStatus GetTelneliaAccountStatus() {
        return FfiConverterTypeAccountStatus.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_account_status(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// Arguments are lowered in parameter order: the bureau with the shared-types enum converter,
    /// then alertId with the string converter. The native function expects them in that order. The
    /// result is lifted with the shared-types AlertDetails converter, not a local one.
    /// </summary>
    public global::uniffi.kp_sdk_shared_types.AlertDetails GetTelneliaAlertDetails(global::uniffi.kp_sdk_shared_types.AlertBureau bureau, string alertId) {
        return global::uniffi.kp_sdk_shared_types.FfiConverterTypeAlertDetails.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_alert_details(GetHandle(), global::uniffi.kp_sdk_shared_types.FfiConverterTypeAlertBureau.INSTANCE.Lower(bureau), FfiConverterString.INSTANCE.Lower(alertId), ref _status);
        }));
    }
    
    /// <summary>
    /// The returned buffer holds a sequence that FfiConverterSequenceTypeAlertListItem lifts into a
    /// new List. An empty sequence gives an empty list, not null.
    /// </summary>
    public List<global::uniffi.kp_sdk_shared_types.AlertListItem> GetTelneliaAlerts() {
        return FfiConverterSequenceTypeAlertListItem.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_alerts(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// Each filter is nullable and goes through an Optional converter, so null is sent as an absent
    /// value rather than as a default such as zero. For example, (null, 20, null) sends only count
    /// as present, and bureau and offset stay unset.
    /// </summary>
    public List<global::uniffi.kp_sdk_shared_types.AlertListItem> GetTelneliaAlertsWithFilters(global::uniffi.kp_sdk_shared_types.AlertBureau? bureau, uint? count, uint? offset) {
        return FfiConverterSequenceTypeAlertListItem.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_alerts_with_filters(GetHandle(), FfiConverterOptionalTypeAlertBureau.INSTANCE.Lower(bureau), FfiConverterOptionalUInt32.INSTANCE.Lower(count), FfiConverterOptionalUInt32.INSTANCE.Lower(offset), ref _status);
        }));
    }
    
    /// <summary>
    /// Lifts a TelneliaCreditScores value from the returned buffer. A native error is thrown as
    /// IdpException instead.
    /// </summary>
    public TelneliaCreditScores GetTelneliaCreditScores() {
        return FfiConverterTypeTelneliaCreditScores.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_credit_scores(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// Lifts a TelneliaDashboard value through its converter, and otherwise follows the same error
    /// handling as the other getters.
    /// </summary>
    public TelneliaDashboard GetTelneliaDashboard() {
        return FfiConverterTypeTelneliaDashboard.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_dashboard(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// Lifts a FinancialAccountsStatus value from the buffer that the native call returns.
    /// </summary>
    public FinancialAccountsStatus GetTelneliaFinancialAccountsStatus() {
        return FfiConverterTypeFinancialAccountsStatus.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_financial_accounts_status(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// Lifts a MonitorsOverview value from the buffer that the native call returns.
    /// </summary>
    public MonitorsOverview GetTelneliaMonitorsOverview() {
        return FfiConverterTypeMonitorsOverview.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_monitors_overview(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// Uses the same AlertListItem sequence converter as the general alert getters, so this method
    /// returns the same list shape.
    /// </summary>
    public List<global::uniffi.kp_sdk_shared_types.AlertListItem> GetTelneliaNeighborhoodWatchAlerts() {
        return FfiConverterSequenceTypeAlertListItem.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_neighborhood_watch_alerts(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// Lifts a list of NeighborhoodWatchMonitor through its sequence converter. An empty sequence
    /// becomes an empty list.
    /// </summary>
    public List<NeighborhoodWatchMonitor> GetTelneliaNeighborhoodWatchMonitors() {
        return FfiConverterSequenceTypeNeighborhoodWatchMonitor.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_neighborhood_watch_monitors(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// Lifts a single NeighborhoodWatchStatus value from the buffer that the native call returns.
    /// </summary>
    public NeighborhoodWatchStatus GetTelneliaNeighborhoodWatchStatus() {
        return FfiConverterTypeNeighborhoodWatchStatus.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_neighborhood_watch_status(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// Lifts a list of DataBrokerScan through its sequence converter.
    /// </summary>
    public List<DataBrokerScan> GetTelneliaScans() {
        return FfiConverterSequenceTypeDataBrokerScan.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_scans(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// The progress value is a shared-types DataRemovalProgress, so the lift uses the converter
    /// from the shared-types namespace.
    /// </summary>
    public global::uniffi.kp_sdk_shared_types.DataRemovalProgress GetTelneliaScansProgress() {
        return global::uniffi.kp_sdk_shared_types.FfiConverterTypeDataRemovalProgress.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_scans_progress(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// Lifts the shared-types UserProfile from the buffer that the native call returns.
    /// </summary>
    public global::uniffi.kp_sdk_shared_types.UserProfile GetTelneliaUserProfile() {
        return global::uniffi.kp_sdk_shared_types.FfiConverterTypeUserProfile.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_telnelia_user_profile(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// Uses plain RustCall, so no IdpException converter is supplied for this lookup. The optional
    /// converter lifts the result to null when the native side returns no entry for brokerId.
    /// </summary>
    public BrokerCatalogEntry? GetBroker(string brokerId) {
        return FfiConverterOptionalTypeBrokerCatalogEntry.INSTANCE.Lift(_UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_broker(GetHandle(), 
        FfiConverterString.INSTANCE.Lower(brokerId), ref _status)
));
    }
    /// <summary>
    /// Also uses plain RustCall, with no typed error. The catalog comes back as one sequence buffer
    /// and is lifted into a List of BrokerCatalogEntry.
    /// </summary>
    public List<BrokerCatalogEntry> GetBrokerCatalog() {
        return FfiConverterSequenceTypeBrokerCatalogEntry.INSTANCE.Lift(_UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_broker_catalog(GetHandle(), 
        ref _status)
));
    }
    /// <summary>
    /// Returns a MockStatusResponse lifted from the buffer, with native errors thrown as
    /// IdpException.
    /// </summary>
    public MockStatusResponse GetMockStatus() {
        return FfiConverterTypeMockStatusResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_mock_status(GetHandle(), ref _status);
        }));
    }
    /// <summary>
    /// platform is lowered by its enum converter. appVersion goes through
    /// FfiConverterOptionalString, so null is sent as an absent value rather than as an empty
    /// string.
    /// </summary>
    public SupportedVersionsResponse GetSupportedVersions(Platform platform, string? appVersion) {
        return FfiConverterTypeSupportedVersionsResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_supported_versions(GetHandle(), FfiConverterTypePlatform.INSTANCE.Lower(platform), FfiConverterOptionalString.INSTANCE.Lower(appVersion), ref _status);
        }));
    }
    
    /// <summary>
    /// Uses the same AlertListItem sequence converter as the other alert getters. Only the native
    /// function differs.
    /// </summary>
    public List<global::uniffi.kp_sdk_shared_types.AlertListItem> GetUnreadTelneliaAlerts() {
        return FfiConverterSequenceTypeAlertListItem.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_get_unread_telnelia_alerts(GetHandle(), ref _status);
        }));
    }
    
    /// <summary>
    /// This method and the validators after it, up to IsValidUsState, all use plain RustCall and
    /// lift a boolean. No IdpException converter is supplied, so the answer comes back only as the
    /// lifted bool.
    /// </summary>
    public bool IsValidAuState(string inputState) {
        return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_is_valid_au_state(GetHandle(), 
        FfiConverterString.INSTANCE.Lower(inputState), ref _status)
));
    }
    /// <summary>
    /// The input string is lowered as-is. This wrapper does no trimming or formatting before the
    /// native check.
    /// </summary>
    public bool IsValidCaSin(string inputSin) {
        return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_is_valid_ca_sin(GetHandle(), 
        FfiConverterString.INSTANCE.Lower(inputSin), ref _status)
));
    }
    /// <summary>
    /// dob is passed as a string, not a date type, so any parsing happens on the native side.
    /// </summary>
    public bool IsValidDateOfBirth(string dob) {
        return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_is_valid_date_of_birth(GetHandle(), 
        FfiConverterString.INSTANCE.Lower(dob), ref _status)
));
    }
    /// <summary>
    /// Follows the same single-string boolean check as the validators around it.
    /// </summary>
    public bool IsValidEmail(string inputEmail) {
        return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_is_valid_email(GetHandle(), 
        FfiConverterString.INSTANCE.Lower(inputEmail), ref _status)
));
    }
    /// <summary>
    /// country is lowered first with the shared-types ArraySupportedCountry converter, then the
    /// number. That order matches the native function's parameters.
    /// </summary>
    public bool IsValidPhoneNumber(global::uniffi.kp_sdk_shared_types.ArraySupportedCountry country, string inputPhoneNumber) {
        return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_is_valid_phone_number(GetHandle(), 
        global::uniffi.kp_sdk_shared_types.FfiConverterTypeArraySupportedCountry.INSTANCE.Lower(country),
        FfiConverterString.INSTANCE.Lower(inputPhoneNumber), ref _status)
));
    }
    /// <summary>
    /// Takes the same country-then-string argument order as IsValidPhoneNumber.
    /// </summary>
    public bool IsValidPostalCode(global::uniffi.kp_sdk_shared_types.ArraySupportedCountry country, string inputPostalCode) {
        return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_is_valid_postal_code(GetHandle(), 
        global::uniffi.kp_sdk_shared_types.FfiConverterTypeArraySupportedCountry.INSTANCE.Lower(country),
        FfiConverterString.INSTANCE.Lower(inputPostalCode), ref _status)
));
    }
    /// <summary>
    /// Follows the same single-string boolean check, lowered through FfiConverterString.
    /// </summary>
    public bool IsValidUsSsn(string inputSsn) {
        return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_is_valid_us_ssn(GetHandle(), 
        FfiConverterString.INSTANCE.Lower(inputSsn), ref _status)
));
    }
    /// <summary>
    /// Follows the same single-string boolean check, lowered through FfiConverterString.
    /// </summary>
    public bool IsValidUsState(string inputState) {
        return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_is_valid_us_state(GetHandle(), 
        FfiConverterString.INSTANCE.Lower(inputState), ref _status)
));
    }
    /// <summary>
    /// Takes no alert ids and passes only the handle. A native error is thrown as IdpException.
    /// </summary>
    public void MarkAllTelneliaAlertsAsRead() {
        _UniffiHelpers.RustCallWithError<IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_mark_all_telnelia_alerts_as_read(GetHandle(), ref _status);
        });
    }
    
    /// <summary>
    /// Takes no alert ids and passes only the handle, in the same way as the read counterpart
    /// above.
    /// </summary>
    public void MarkAllTelneliaAlertsAsUnread() {
        _UniffiHelpers.RustCallWithError<IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_mark_all_telnelia_alerts_as_unread(GetHandle(), ref _status);
        });
    }
    
    /// <summary>
    /// alertIds is lowered as one sequence buffer, so the whole list crosses the boundary in a
    /// single native call. An empty list is still sent.
    /// </summary>
    public void MarkSpecificTelneliaAlertsAsRead(List<string> alertIds) {
        _UniffiHelpers.RustCallWithError<IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_mark_specific_telnelia_alerts_as_read(GetHandle(), 
            FfiConverterSequenceString.INSTANCE.Lower(alertIds), ref _status);
        });
    }
    
    /// <summary>
    /// Lowers alertIds the same way as the read counterpart above, with one buffer for the whole
    /// list.
    /// </summary>
    public void MarkSpecificTelneliaAlertsAsUnread(List<string> alertIds) {
        _UniffiHelpers.RustCallWithError<IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_mark_specific_telnelia_alerts_as_unread(GetHandle(), 
            FfiConverterSequenceString.INSTANCE.Lower(alertIds), ref _status);
        });
    }
    
    /// <summary>
    /// Takes only the handle and returns nothing. A failure surfaces as IdpException.
    /// </summary>
    public void MigrateToIdd() {
        _UniffiHelpers.RustCallWithError<IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_migrate_to_idd(GetHandle(), ref _status);
        });
    }
    
    /// <summary>
    /// Makes one poll with the scan token and the bearer token, both lowered as strings. It lifts a
    /// single FreeScanEvent from the returned buffer, and unlike the start and resume methods it
    /// returns no FreeScanHandle.
    /// </summary>
    public FreeScanEvent PollFreeScan(string token, string bearerToken) {
        return FfiConverterTypeFreeScanEvent.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<RustBuffer, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_poll_free_scan(GetHandle(), FfiConverterString.INSTANCE.Lower(token), FfiConverterString.INSTANCE.Lower(bearerToken), ref _status);
        }));
    }
    
    /// <summary>
    /// Unlike the catalog reads above, which use plain RustCall, this call declares IdpException. A
    /// failed refresh therefore surfaces as an exception.
    /// </summary>
    public void RefreshBrokerCatalog(string bearerToken) {
        _UniffiHelpers.RustCallWithError<IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_refresh_broker_catalog(GetHandle(), 
            FfiConverterString.INSTANCE.Lower(bearerToken), ref _status);
        });
    }
    
    /// <summary>
    /// Returns a native object rather than a buffer. RustCallWithError is typed to
    /// FreeScanHandleSafeHandle, and FfiConverterTypeFreeScanHandle lifts it into a FreeScanHandle
    /// wrapper. The progress callback is lowered through its own converter so that it can be passed
    /// across the boundary.
    /// </summary>
    public FreeScanHandle ResumeFreeScan(string token, string bearerToken, FreeScanProgressCallback progress) {
        return FfiConverterTypeFreeScanHandle.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<FreeScanHandleSafeHandle, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_resume_free_scan(GetHandle(), FfiConverterString.INSTANCE.Lower(token), FfiConverterString.INSTANCE.Lower(bearerToken), FfiConverterTypeFreeScanProgressCallback.INSTANCE.Lower(progress), ref _status);
        }));
    }
    
    /// <summary>
    /// Matches ResumeFreeScan, except that progress is identified by eventPortId, a 64-bit integer,
    /// instead of a callback object.
    /// </summary>
    public FreeScanHandle ResumeFreeScanViaPort(string token, string bearerToken, long eventPortId) {
        return FfiConverterTypeFreeScanHandle.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<FreeScanHandleSafeHandle, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_resume_free_scan_via_port(GetHandle(), FfiConverterString.INSTANCE.Lower(token), FfiConverterString.INSTANCE.Lower(bearerToken), FfiConverterInt64.INSTANCE.Lower(eventPortId), ref _status);
        }));
    }
    
    /// <summary>
    /// The flag is lowered as a boolean, and this method returns nothing. A native error is thrown
    /// as IdpException.
    /// </summary>
    public void SetMockAlerts(bool enable) {
        _UniffiHelpers.RustCallWithError<IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_set_mock_alerts(GetHandle(), 
            FfiConverterBoolean.INSTANCE.Lower(enable), ref _status);
        });
    }
    
    /// <summary>
    /// Uses the same boolean-toggle pattern as SetMockAlerts, but calls its own native function.
    /// </summary>
    public void SetMockScans(bool enable) {
        _UniffiHelpers.RustCallWithError<IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_set_mock_scans(GetHandle(), 
            FfiConverterBoolean.INSTANCE.Lower(enable), ref _status);
        });
    }
    
    /// <summary>
    /// Starts from a FreeScanRequest, where the resume methods take a token. The request, the
    /// bearer token and the progress callback are lowered in that order, and the returned handle is
    /// lifted in the same way as in ResumeFreeScan.
    /// </summary>
    public FreeScanHandle StartFreeScan(FreeScanRequest request, string bearerToken, FreeScanProgressCallback progress) {
        return FfiConverterTypeFreeScanHandle.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<FreeScanHandleSafeHandle, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_start_free_scan(GetHandle(), FfiConverterTypeFreeScanRequest.INSTANCE.Lower(request), FfiConverterString.INSTANCE.Lower(bearerToken), FfiConverterTypeFreeScanProgressCallback.INSTANCE.Lower(progress), ref _status);
        }));
    }
    
    /// <summary>
    /// Matches StartFreeScan, but reports progress through eventPortId, lowered as a 64-bit
    /// integer, instead of through a callback.
    /// </summary>
    public FreeScanHandle StartFreeScanViaPort(FreeScanRequest request, string bearerToken, long eventPortId) {
        return FfiConverterTypeFreeScanHandle.INSTANCE.Lift(_UniffiHelpers.RustCallWithError<FreeScanHandleSafeHandle, IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_start_free_scan_via_port(GetHandle(), FfiConverterTypeFreeScanRequest.INSTANCE.Lower(request), FfiConverterString.INSTANCE.Lower(bearerToken), FfiConverterInt64.INSTANCE.Lower(eventPortId), ref _status);
        }));
    }
    
    /// <summary>
    /// Takes a single alertId and a boolean flag, lowered in that order. The bulk methods above
    /// take a list of ids and have separate read and unread entry points.
    /// </summary>
    public void UpdateTelneliaAlertStatus(string alertId, bool markAsRead) {
        _UniffiHelpers.RustCallWithError<IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_update_telnelia_alert_status(GetHandle(), 
            FfiConverterString.INSTANCE.Lower(alertId),
            FfiConverterBoolean.INSTANCE.Lower(markAsRead), ref _status);
        });
    }
    
    /// <summary>
    /// Sends the same PersonalInformation type as the account-creation method near the top, lowered
    /// with the same converter. This method returns nothing, and failures are thrown as
    /// IdpException.
    /// </summary>
    public void UpdateTelneliaProfile(PersonalInformation personalInformation) {
        _UniffiHelpers.RustCallWithError<IdpException>(FfiConverterTypeIdpException.INSTANCE, (ref RustCallStatus _status) => {
            _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_identityprotection_update_telnelia_profile(GetHandle(), 
            FfiConverterTypePersonalInformation.INSTANCE.Lower(personalInformation), ref _status);
        });
    }
    
}
}

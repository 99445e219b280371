/*
 * Models the errors the SDK can report as one exception type with many subclasses. SdkException
 * extends UniffiException, and each failure kind is a class nested inside it that also inherits
 * from it. A single catch of SdkException therefore receives any of them, while callers that care
 * can catch or pattern-match the specific nested type. Each variant holds its details in public
 * fields filled by its constructor, which copies its arguments into those fields with no checks,
 * so null strings or lists are kept as passed. No state is shared between variants, no call order
 * is required, and fields stay writable after construction.
 */
using System.Collections.Generic;
using uniffi.kp_crypto;
using uniffi.mirofen;


namespace uniffi.kp_sdk_error {
    /// <summary>
    /// Declares no fields or constructors of its own, so each variant relies on its implicit
    /// parameterless constructor and every detail lives in the nested types. Since every nested
    /// type below derives from it, a catch for SdkException also matches each of them.
    /// </summary>
    public class SdkException: UniffiException {
        // Each variant is a nested class
        
        public class Network : SdkException {
            /// <summary>
            /// The reason text is stored as given. Nothing here trims it or checks it for null, and
            /// the constructor passes nothing to the base constructor.
            /// </summary>
            public string @reason;
            public Network(string @reason) {
                this.@reason = @reason;
            }
        }
        public class Storage : SdkException {
            /// <summary>
            /// Storage is the only variant that names a storage identifier, kept beside the reason
            /// so a handler can tell which store failed without parsing text.
            /// </summary>
            public string @storageId;
            public string @reason;
            /// <summary>
            /// Arguments are positional, storageId first and then reason; swapping the two strings
            /// at a call site still compiles but files each in the wrong field. The same holds for
            /// every two-string constructor below.
            /// </summary>
            public Storage(string @storageId, string @reason) {
                this.@storageId = @storageId;
                this.@reason = @reason;
            }
        }
        public class CallbackNotSet : SdkException {
            public string @desc;
            public CallbackNotSet(string @desc) {
                this.@desc = @desc;
            }
        }
        public class CredentialsInvalid : SdkException {
            public string @desc;
            public CredentialsInvalid(string @desc) {
                this.@desc = @desc;
            }
        }
        public class HttpWithBody : SdkException {
            /// <summary>
            /// ushort limits the stored status code to 0 through 65535, so any standard HTTP status
            /// fits with no sign handling.
            /// </summary>
            public ushort @httpCode;
            /// <summary>
            /// The constructor keeps the caller's array reference rather than a copy, so later
            /// writes to that array by the caller show through this field, and a null body stays
            /// null.
            /// </summary>
            public byte[] @body;
            public HttpWithBody(ushort @httpCode, byte[] @body) {
                this.@httpCode = @httpCode;
                this.@body = @body;
            }
        }
        public class InvalidUrl : SdkException {
            public string @desc;
            public InvalidUrl(string @desc) {
                this.@desc = @desc;
            }
        }
        public class CredentialsFetchTemporarilyUnavailable : SdkException {
            /// <summary>
            /// Carries no data; the type alone tells the handler what happened, as with every other
            /// variant whose constructor takes no arguments.
            /// </summary>
            public CredentialsFetchTemporarilyUnavailable() {
            }
        }
        public class InvalidConfiguration : SdkException {
            public string @desc;
            public InvalidConfiguration(string @desc) {
                this.@desc = @desc;
            }
        }
        public class InvalidDomain : SdkException {
            public string @domain;
            public InvalidDomain(string @domain) {
                this.@domain = @domain;
            }
        }
        public class InvalidCacheFilePath : SdkException {
            public string @desc;
            public InvalidCacheFilePath(string @desc) {
                this.@desc = @desc;
            }
        }
        public class DipCryptoException : SdkException {
            /// <summary>
            /// Wraps a CryptoException, a type from the imported uniffi.kp_crypto namespace, so
            /// that using directive is needed for this file to compile. The field is named without
            /// @ because source is not a C# keyword.
            /// </summary>
            public CryptoException source;
            public DipCryptoException(CryptoException @source) {
                this.@source = @source;
            }
        }
        public class InvalidDipIp : SdkException {
            public string @desc;
            public InvalidDipIp(string @desc) {
                this.@desc = @desc;
            }
        }
        public class DipReset : SdkException {
            /// <summary>
            /// Unlike DipSubscriptionLocked and DipWrongBackupPassword, which hold one
            /// subscriptionId, this holds plural ids in a single string. Any list structure stays
            /// in whatever text form the producer used.
            /// </summary>
            public string @subscriptionIds;
            public string @desc;
            public DipReset(string @subscriptionIds, string @desc) {
                this.@subscriptionIds = @subscriptionIds;
                this.@desc = @desc;
            }
        }
        public class ClientAborted : SdkException {
            public string @state;
            public ClientAborted(string @state) {
                this.@state = @state;
            }
        }
        public class AttestationFailure : SdkException {
            public string @desc;
            public AttestationFailure(string @desc) {
                this.@desc = @desc;
            }
        }
        public class InvalidDrt : SdkException {
            public string @desc;
            public InvalidDrt(string @desc) {
                this.@desc = @desc;
            }
        }
        public class Blinding : SdkException {
            public string @desc;
            public Blinding(string @desc) {
                this.@desc = @desc;
            }
        }
        public class DipSubscriptionLocked : SdkException {
            public string @subscriptionId;
            public string @desc;
            public DipSubscriptionLocked(string @subscriptionId, string @desc) {
                this.@subscriptionId = @subscriptionId;
                this.@desc = @desc;
            }
        }
        public class DipWrongBackupPassword : SdkException {
            public string @subscriptionId;
            public string @desc;
            public DipWrongBackupPassword(string @subscriptionId, string @desc) {
                this.@subscriptionId = @subscriptionId;
                this.@desc = @desc;
            }
        }
        public class DipEntitlement : SdkException {
            public string @desc;
            public DipEntitlement(string @desc) {
                this.@desc = @desc;
            }
        }
        public class DrtBackupConflict : SdkException {
            /// <summary>
            /// uint keeps the count non-negative, from 0 up to 4294967295.
            /// </summary>
            public uint @attempts;
            public DrtBackupConflict(uint @attempts) {
                this.@attempts = @attempts;
            }
        }
        public class BackupFailed : SdkException {
            public string @desc;
            public BackupFailed(string @desc) {
                this.@desc = @desc;
            }
        }
        public class UserAlreadyExists : SdkException {
            public UserAlreadyExists() {
            }
        }
        public class UserNotFound : SdkException {
            public UserNotFound() {
            }
        }
        public class WrongEnvironment : SdkException {
            public WrongEnvironment() {
            }
        }
        public class EnrollmentFailed : SdkException {
            /// <summary>
            /// The list reference is stored, not copied, so adding to or clearing the caller's list
            /// afterwards changes what a handler sees here. An empty list is accepted as well.
            /// </summary>
            public List<string> @failedCodes;
            public EnrollmentFailed(List<string> @failedCodes) {
                this.@failedCodes = @failedCodes;
            }
        }
        public class MonitorCreationFailed : SdkException {
            public MonitorCreationFailed() {
            }
        }
        public class EntitlementsRequired : SdkException {
            public EntitlementsRequired() {
            }
        }
        public class TwoFactorAuthRequired : SdkException {
            public TwoFactorAuthRequired() {
            }
        }
        public class InputValidationFailure : SdkException {
            /// <summary>
            /// Same storage rule as failedCodes: the caller's list is held by reference, and
            /// neither null nor empty input is rejected.
            /// </summary>
            public List<string> @invalidFields;
            public InputValidationFailure(List<string> @invalidFields) {
                this.@invalidFields = @invalidFields;
            }
        }
        public class MaximumAttemptsReached : SdkException {
            /// <summary>
            /// ushort keeps the stored limit between 0 and 65535.
            /// </summary>
            public ushort @maxAllowed;
            public MaximumAttemptsReached(ushort @maxAllowed) {
                this.@maxAllowed = @maxAllowed;
            }
        }
        public class AttemptsTooEarly : SdkException {
            /// <summary>
            /// Also a ushort, so the value is capped at 65535. The type records no unit for it, so
            /// a handler must know the unit from where the value is produced.
            /// </summary>
            public ushort @retryAfter;
            public AttemptsTooEarly(ushort @retryAfter) {
                this.@retryAfter = @retryAfter;
            }
        }
        public class JsonDeserializationException : SdkException {
            public string @desc;
            /// <summary>
            /// Keeps the text that failed to parse next to the description, so a handler can log or
            /// inspect the exact input.
            /// </summary>
            public string @json;
            public JsonDeserializationException(string @desc, string @json) {
                this.@desc = @desc;
                this.@json = @json;
            }
        }
        public class JsonSerializationException : SdkException {
            public string @desc;
            public string @object;
            public JsonSerializationException(string @desc, string @object) {
                this.@desc = @desc;
                this.@object = @object;
            }
        }
        public class UrlEncodedSerializationException : SdkException {
            public string @desc;
            public string @object;
            public UrlEncodedSerializationException(string @desc, string @object) {
                this.@desc = @desc;
                this.@object = @object;
            }
        }
        public class JwtTokenException : SdkException {
            /// <summary>
            /// JwtException is not declared in this file. The field holds the wrapped error as
            /// passed, with the same plain naming as DipCryptoException.source.
            /// </summary>
            public JwtException source;
            public JwtTokenException(JwtException @source) {
                this.@source = @source;
            }
        }
        public class TokenNotFound : SdkException {
            public string @desc;
            public TokenNotFound(string @desc) {
                this.@desc = @desc;
            }
        }
        public class InvalidSearchOptions : SdkException {
            public string @desc;
            public InvalidSearchOptions(string @desc) {
                this.@desc = @desc;
            }
        }
        public class NoServerInstanceFound : SdkException {
            public string @desc;
            public NoServerInstanceFound(string @desc) {
                this.@desc = @desc;
            }
        }
        public class InvalidSmartLocationConfig : SdkException {
            public string @desc;
            public InvalidSmartLocationConfig(string @desc) {
                this.@desc = @desc;
            }
        }
        public class LatencyMeasurementFail : SdkException {
            public string @desc;
            public LatencyMeasurementFail(string @desc) {
                this.@desc = @desc;
            }
        }
        public class TokioException : SdkException {
            public string @desc;
            public TokioException(string @desc) {
                this.@desc = @desc;
            }
        }
        public class IoException : SdkException {
            /// <summary>
            /// Nullable int, so the variant can be built with no code at all. Handlers must check
            /// HasValue before reading Value, or they get an InvalidOperationException.
            /// </summary>
            public int? @errorCode;
            public IoException(int? @errorCode) {
                this.@errorCode = @errorCode;
            }
        }
        public class SpeedTestFail : SdkException {
            public string @desc;
            public SpeedTestFail(string @desc) {
                this.@desc = @desc;
            }
        }
        public class TooManyOpenFiles : SdkException {
            public TooManyOpenFiles() {
            }
        }
        public class TooManyErrors : SdkException {
            public TooManyErrors() {
            }
        }
        public class RealLocationNotAvailable : SdkException {
            public RealLocationNotAvailable() {
            }
        }
        public class VpnLocationNotAvailable : SdkException {
            public VpnLocationNotAvailable() {
            }
        }
        public class AllRatingsFailed : SdkException {
            public AllRatingsFailed() {
            }
        }
        public class NotAllowedWhileConnected : SdkException {
            public NotAllowedWhileConnected() {
            }
        }
        public class InstanceDiscoveryProcessAlreadyRunning : SdkException {
            /// <summary>
            /// The process text is the only detail stored; the companion
            /// InstanceDiscoveryProcessAborted variant carries none.
            /// </summary>
            public string @process;
            public InstanceDiscoveryProcessAlreadyRunning(string @process) {
                this.@process = @process;
            }
        }
        public class InstanceDiscoveryProcessAborted : SdkException {
            public InstanceDiscoveryProcessAborted() {
            }
        }
        public class SmartLocationReportTemplateDownloadException : SdkException {
            public string @desc;
            public SmartLocationReportTemplateDownloadException(string @desc) {
                this.@desc = @desc;
            }
        }
        public class SpeedTestDnsFailure : SdkException {
            public string @desc;
            public SpeedTestDnsFailure(string @desc) {
                this.@desc = @desc;
            }
        }
        public class DssClientStartException : SdkException {
            public string @desc;
            public DssClientStartException(string @desc) {
                this.@desc = @desc;
            }
        }
        public class DnsSubnetIpInvalid : SdkException {
            public string @desc;
            public DnsSubnetIpInvalid(string @desc) {
                this.@desc = @desc;
            }
        }
        public class DnsipCalculationException : SdkException {
            public string @desc;
            public DnsipCalculationException(string @desc) {
                this.@desc = @desc;
            }
        }
        public class EndpointsCacheIsEmptyOrExpired : SdkException {
            public EndpointsCacheIsEmptyOrExpired() {
            }
        }
        public class IdentityCryptoException : SdkException {
            public string @desc;
            public IdentityCryptoException(string @desc) {
                this.@desc = @desc;
            }
        }
        public class FeatureNotLicensed : SdkException {
            public FeatureNotLicensed() {
            }
        }
        public class LicenseNotValid : SdkException {
            public LicenseNotValid() {
            }
        }
        public class LicenseExpired : SdkException {
            public LicenseExpired() {
            }
        }
        public class LicenseRevoked : SdkException {
            public LicenseRevoked() {
            }
        }
        public class OperationRunnerProcessAborted : SdkException {
            public OperationRunnerProcessAborted() {
            }
        }
        public class OperationRunnerProcessTimeout : SdkException {
            public OperationRunnerProcessTimeout() {
            }
        }
        public class InvalidUtf8Data : SdkException {
            public string @desc;
            public InvalidUtf8Data(string @desc) {
                this.@desc = @desc;
            }
        }
        public class CacheException : SdkException {
            public string @desc;
            public CacheException(string @desc) {
                this.@desc = @desc;
            }
        }
        public class Unknown : SdkException {
            /// <summary>
            /// Holds only a description string. There is no inner exception field here, unlike
            /// DipCryptoException and JwtTokenException, which keep a typed wrapped error.
            /// </summary>
            public string @desc;
            public Unknown(string @desc) {
                this.@desc = @desc;
            }
        }
        public class InvalidIpAddress : SdkException {
            public string @desc;
            public InvalidIpAddress(string @desc) {
                this.@desc = @desc;
            }
        }
        public class InvalidInputParameters : SdkException {
            public string @desc;
            public InvalidInputParameters(string @desc) {
                this.@desc = @desc;
            }
        }
        /// <summary>
        /// The first four ESim variants carry no data, so handlers can tell them apart only by
        /// type.
        /// </summary>
        public class ESimNoPurchase : SdkException {
            public ESimNoPurchase() {
            }
        }
        public class ESimRecoverCodeInvalid : SdkException {
            public ESimRecoverCodeInvalid() {
            }
        }
        public class ESimPurchaseAlreadyInitiated : SdkException {
            public ESimPurchaseAlreadyInitiated() {
            }
        }
        public class ESimTimeout : SdkException {
            public ESimTimeout() {
            }
        }
        public class ESimDeserializationException : SdkException {
            /// <summary>
            /// Stores only the object text with no description field, in contrast to
            /// JsonDeserializationException, which keeps both.
            /// </summary>
            public string @object;
            public ESimDeserializationException(string @object) {
                this.@object = @object;
            }
        }
        public class TrackEventException : SdkException {
            /// <summary>
            /// This variant and the next four each hold a single reason string. Two of them lack
            /// the Exception suffix in their names but still derive from SdkException, so a catch
            /// of the base type covers them.
            /// </summary>
            public string @reason;
            public TrackEventException(string @reason) {
                this.@reason = @reason;
            }
        }
        public class RegisterPropertiesFailed : SdkException {
            public string @reason;
            public RegisterPropertiesFailed(string @reason) {
                this.@reason = @reason;
            }
        }
        public class TimeEventException : SdkException {
            public string @reason;
            public TimeEventException(string @reason) {
                this.@reason = @reason;
            }
        }
        public class ClearTimedEvents : SdkException {
            public string @reason;
            public ClearTimedEvents(string @reason) {
                this.@reason = @reason;
            }
        }
        public class FlushTrackingEvents : SdkException {
            public string @reason;
            public FlushTrackingEvents(string @reason) {
                this.@reason = @reason;
            }
        }
        public class ExpressAiTransport : SdkException {
            /// <summary>
            /// The six ExpressAi variants each carry a reason string, and only ExpressAiApi adds a
            /// second field, so a handler branching on them needs the type test rather than the
            /// field shape.
            /// </summary>
            public string @reason;
            public ExpressAiTransport(string @reason) {
                this.@reason = @reason;
            }
        }
        public class ExpressAiDecryption : SdkException {
            public string @reason;
            public ExpressAiDecryption(string @reason) {
                this.@reason = @reason;
            }
        }
        public class ExpressAiProtocol : SdkException {
            public string @reason;
            public ExpressAiProtocol(string @reason) {
                this.@reason = @reason;
            }
        }
        public class ExpressAiAuth : SdkException {
            public string @reason;
            public ExpressAiAuth(string @reason) {
                this.@reason = @reason;
            }
        }
        public class ExpressAiApi : SdkException {
            /// <summary>
            /// The API code is kept as a string, not a number, so it is compared as text, unlike
            /// the ushort status in HttpWithBody.
            /// </summary>
            public string @code;
            public string @reason;
            public ExpressAiApi(string @code, string @reason) {
                this.@code = @code;
                this.@reason = @reason;
            }
        }
        public class ExpressAiUnexpectedFinish : SdkException {
            /// <summary>
            /// Reason is the only detail kept, stored as passed with no check for null or empty
            /// text, like the other single-string variants above.
            /// </summary>
            public string @reason;
            public ExpressAiUnexpectedFinish(string @reason) {
                this.@reason = @reason;
            }
        }
    }
}

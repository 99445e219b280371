/*
 * Integer-backed enums for the XcImpl layer: states, result codes, platform types and option sets.
 * Most are plain enums where one value holds at a time, and any zero member is what an unassigned
 * field of that type reads as. Three carry [Flags] and use single-bit values, so members combine
 * with bitwise OR and are tested with AND or HasFlag. The XcSoldavel*T enums for link quality,
 * link switching, network lock, reachability and split tunnelling repeat the numbers of the
 * Xc.Soldavel enums member for member. An integer from one of those therefore names the same case
 * in the other.
 */
namespace XcImpl
{
    /// <summary>
    /// Uninitialized is zero, so a field never assigned reads as uninitialized rather than as any
    /// activation outcome; Activated is the highest value at 6.
    /// </summary>
    public enum XcActivationState {
      XcActivationStateUninitialized = 0,
      XcActivationStateActivating = 1,
      XcActivationStateNotActivated = 2,
      XcActivationStateExpired = 3,
      XcActivationStateRevoked = 4,
      XcActivationStateFraudster = 5,
      XcActivationStateActivated = 6
    };
    /// <summary>
    /// Smart is zero and so is the default when no behaviour has been set.
    /// </summary>
    public enum XcApiDiscoveryBehaviorT {
      XcApiDiscoverySmart = 0,
      XcApiDiscoveryNever = 1,
      XcApiDiscoveryAlways = 2
    };
    /// <summary>
    /// Alpha is 2 here and also in XcAutoUpdateChannelT, but the two enums are separate types and
    /// only share that number.
    /// </summary>
    public enum XcAppVariant {
      XcAppVariantRelease = 0,
      XcAppVariantBeta = 1,
      XcAppVariantAlpha = 2
    };
    /// <summary>
    /// Dev at 3 has no counterpart in XcAppVariant, so a variant cannot be cast to a channel one
    /// for one.
    /// </summary>
    public enum XcAutoUpdateChannelT {
      XcAutoUpdateChannelProduction = 0,
      XcAutoUpdateChannelBeta = 1,
      XcAutoUpdateChannelAlpha = 2,
      XcAutoUpdateChannelDev = 3
    };
    /// <summary>
    /// Zero means success; each nonzero code names a separate reason the custom DNS setting was
    /// refused.
    /// </summary>
    public enum XcClientCustomDnsResult {
      XcClientCustomDnsResultSuccess = 0,
      XcClientCustomDnsResultInvalidClient = 1,
      XcClientCustomDnsResultInvalidIp = 2,
      XcClientCustomDnsResultInvalidPort = 3,
      XcClientCustomDnsResultRequiresAres = 4
    };
    /// <summary>
    /// Success is zero and the failure codes run without gaps from 1 to 37, so the next new code
    /// would be 38.
    /// </summary>
    public enum XcClientReason {
      XcClientReasonSuccess = 0,
      XcClientReasonInvalidJson = 1,
      XcClientReasonInvalidParams = 2,
      XcClientReasonAuthenticationFailed = 3,
      XcClientReasonServerError = 4,
      XcClientReasonThrottled = 5,
      XcClientReasonUnknown = 6,
      XcClientReasonNetworkError = 7,
      XcClientReasonFreeTrialIncorrectEmail = 8,
      XcClientReasonFreeTrialDeviceSeen = 9,
      XcClientReasonFreeTrialEmailSeen = 10,
      XcClientReasonFreeTrialAlreadySubscribed = 11,
      XcClientReasonFreeTrialAppNotApproved = 12,
      XcClientReasonFreeTrialRejected = 13,
      XcClientReasonForceSignOut = 14,
      XcClientReasonMustUseInAppPurchase = 15,
      XcClientReasonMustUseInAppPurchaseFreeTrial = 16,
      XcClientReasonInvalidReceipt = 17,
      XcClientReasonAssociatedReceipt = 18,
      XcClientReasonIapPayVerificationFailed = 19,
      XcClientReasonIapPayParameterMissing = 20,
      XcClientReasonIapPayInvalidEmail = 21,
      XcClientReasonIapPayCannotApplyToUser = 22,
      XcClientReasonIapPayNoUnappliedPayment = 23,
      XcClientReasonSetEmailAddressEmailAddressAlreadySet = 24,
      XcClientReasonSetEmailAddressExistingEmailAddress = 25,
      XcClientReasonInvalidEmailAddress = 26,
      XcClientReasonIapValidReceiptNoActiveIap = 27,
      XcClientReasonIapStaleReceipt = 28,
      XcClientReasonIapValidReceiptUnknownUser = 29,
      XcClientReasonEmptyReceipt = 30,
      XcClientReasonBusinessUser = 31,
      XcClientReasonEmailNotSet = 32,
      XcClientReasonPasswordAlreadySet = 33,
      XcClientReasonFreeTrialAllowedOnOneDeviceOnly = 34,
      XcClientReasonSignInTokenExpired = 35,
      XcClientReasonAutoUpdateDisabled = 36,
      XcClientReasonBusy = 37
    };
    /// <summary>
    /// Ares is zero, so an unset resolver type reads as Ares.
    /// </summary>
    public enum XcDnsResolverType {
      XcDnsResolverTypeAres = 0,
      XcDnsResolverTypeAsio = 1
    };
    public enum XcFreeTrialStatus {
      XcFreeTrialStatusNone = 0,
      XcFreeTrialStatusSingleDevice = 1,
      XcFreeTrialStatusMultiDevice = 2
    };
    /// <summary>
    /// Values rise from Error 0 to Verbose 4, so a numeric comparison against a chosen level orders
    /// them from least to most detail.
    /// </summary>
    public enum XcLogLevel {
      XcLogLevelError = 0,
      XcLogLevelWarn = 1,
      XcLogLevelInfo = 2,
      XcLogLevelDebug = 3,
      XcLogLevelVerbose = 4
    };
    /// <summary>
    /// NoConnection sits below zero, so the default value is Unknown and not NoConnection. Cellular
    /// is 5 and its subtypes fill 6 through 27, so a check for any cellular network must cover the
    /// whole range 5 to 27.
    /// </summary>
    public enum XcNetworkType {
      XcNetworkTypeNoConnection = -1,
      XcNetworkTypeUnknown = 0,
      XcNetworkTypeWifi = 1,
      XcNetworkTypeEthernet = 2,
      XcNetworkTypeBluetooth = 3,
      XcNetworkTypeWimax = 4,
      XcNetworkTypeCellular = 5,
      XcNetworkTypeCellular1xrtt = 6,
      XcNetworkTypeCellularCdma = 7,
      XcNetworkTypeCellularEdge = 8,
      XcNetworkTypeCellularEhrpd = 9,
      XcNetworkTypeCellularEvdoRev0 = 10,
      XcNetworkTypeCellularEvdoRevA = 11,
      XcNetworkTypeCellularEvdoRevB = 12,
      XcNetworkTypeCellularGprs = 13,
      XcNetworkTypeCellularGsm = 14,
      XcNetworkTypeCellularHsdpa = 15,
      XcNetworkTypeCellularHspa = 16,
      XcNetworkTypeCellularHspaPlus = 17,
      XcNetworkTypeCellularHsupa = 18,
      XcNetworkTypeCellularIden = 19,
      XcNetworkTypeCellularLte = 20,
      XcNetworkTypeCellularLteCa = 21,
      XcNetworkTypeCellularIwlan = 22,
      XcNetworkTypeCellularTdCdma = 23,
      XcNetworkTypeCellularUmts = 24,
      XcNetworkTypeCellularWcdma = 25,
      XcNetworkTypeCellularNrnsa = 26,
      XcNetworkTypeCellularNr = 27
    };
    /// <summary>
    /// Numbering starts at 1 and no member is zero, so default(XcOsName) matches no named value and
    /// its ToString gives "0".
    /// </summary>
    public enum XcOsName {
      XcOsNameAndroid = 1,
      XcOsNameIos = 2,
      XcOsNameWindows = 3,
      XcOsNameMac = 4,
      XcOsNameLinux = 5,
      XcOsNameRouter = 6,
      XcOsNameTvos = 7
    };
    /// <summary>
    /// Unknown is zero and is the default for an unassigned payment method.
    /// </summary>
    public enum XcPaymentMethod {
      XcPaymentMethodUnknown = 0,
      XcPaymentMethodCreditCard = 1,
      XcPaymentMethodPaypal = 2,
      XcPaymentMethodBitpay = 3,
      XcPaymentMethodAndroid = 4,
      XcPaymentMethodAppStoreNonRenewable = 5,
      XcPaymentMethodAppStoreAutoRenewable = 6,
      XcPaymentMethodAppStoreAutoRenewableSandbox = 7,
      XcPaymentMethodPaymentwall = 8,
      XcPaymentMethodChargebeeCreditCard = 9,
      XcPaymentMethodChargebeePaypal = 10,
      XcPaymentMethodChargebeeUnknown = 11
    };
    /// <summary>
    /// Default is zero; ForceSubscription is the only other refresh type.
    /// </summary>
    public enum XcRefreshType {
      XcRefreshTypeDefault = 0,
      XcRefreshTypeForceSubscription = 1
    };
    /// <summary>
    /// Undefined is zero, so a socket type must be set explicitly to mean outside the VPN.
    /// </summary>
    public enum XcSocketType {
      XcSocketTypeUndefined = 0,
      XcSocketTypeOutsideVpn = 1
    };
    /// <summary>
    /// Each member is one bit from 1 to 512, so several updates fit in one value. For example,
    /// VpnRoot | Subscription = 3, and (3 &amp; XcUpdateSubscription) != 0 holds. None at zero
    /// means no bits are set.
    /// </summary>
    [System.Flags]
    public enum XcUpdateT {
      XcUpdateNone = 0,
      XcUpdateVpnRoot = 1,
      XcUpdateSubscription = 2,
      XcUpdateSmartLocation = 4,
      XcUpdateInAppMessages = 8,
      XcUpdateRefreshDone = 16,
      XcUpdateConnStatus = 32,
      XcUpdateIcons = 64,
      XcUpdateLatestApp = 128,
      XcUpdateVpnConnectionRecommendations = 256,
      XcUpdateAppAutoUpdate = 512
    };
    /// <summary>
    /// Single-bit members that combine; Xor | Apollo gives 1 + 1024 = 1025. The bits for 64, 128
    /// and 256 have no named member, so a value holding them prints as a number in ToString.
    /// </summary>
    [System.Flags]
    public enum XcVpnObfsT {
      XcVpnObfsNone = 0,
      XcVpnObfsXor = 1,
      XcVpnObfsDogfort = 2,
      XcVpnObfsSniperkitty = 4,
      XcVpnObfsVulcan = 8,
      XcVpnObfsKittyprime = 16,
      XcVpnObfsFinestgreen = 32,
      XcVpnObfsNightingaleTcp = 512,
      XcVpnObfsApollo = 1024,
      XcVpnObfsFluffymuffins1 = 2048,
      XcVpnObfsFluffymuffins2 = 4096,
      XcVpnObfsFluffymuffins3 = 8192,
      XcVpnObfsFluffymuffins4 = 16384,
      XcVpnObfsFluffymuffins5 = 32768,
      XcVpnObfsFluffymuffins6 = 65536,
      XcVpnObfsFluffymuffins7 = 131072,
      XcVpnObfsFluffymuffins8 = 262144,
      XcVpnObfsFluffymuffins9 = 524288,
      XcVpnObfsFluffymuffins10 = 1048576
    };
    /// <summary>
    /// Each protocol is one bit from 1 to 1024, so a set of protocols is an OR of them; Udp | Tcp
    /// gives 3. Automatic is also a single bit and combines like the others.
    /// </summary>
    [System.Flags]
    public enum XcVpnProtocolT {
      XcVpnProtocolNone = 0,
      XcVpnProtocolUdp = 1,
      XcVpnProtocolTcp = 2,
      XcVpnProtocolPptp = 4,
      XcVpnProtocolL2tpIpsec = 8,
      XcVpnProtocolCiscoIpsec = 16,
      XcVpnProtocolIkev2 = 32,
      XcVpnProtocolSstp = 64,
      XcVpnProtocolHeliumUdp = 128,
      XcVpnProtocolHeliumTcp = 256,
      XcVpnProtocolAutomatic = 512,
      XcVpnProtocolWireguard = 1024
    };
    /// <summary>
    /// Both members named Success are 0 and 1; every error code is 2 or higher.
    /// </summary>
    public enum XcSoldavelAccdResultT {
      XcSoldavelAccdResultSuccess = 0,
      XcSoldavelAccdResultSuccessCacheMiss = 1,
      XcSoldavelAccdResultErrorDnsTimeout = 2,
      XcSoldavelAccdResultErrorDnsResolvingFailed = 3,
      XcSoldavelAccdResultErrorConnectionTimeout = 4,
      XcSoldavelAccdResultErrorTotalTimeout = 5,
      XcSoldavelAccdResultErrorHttpStatus = 6,
      XcSoldavelAccdResultErrorBusy = 7,
      XcSoldavelAccdResultErrorCancelled = 8,
      XcSoldavelAccdResultErrorUnknown = 9
    };
    /// <summary>
    /// Unknown is zero, so an attempt result that is never set reads as Unknown rather than
    /// Connected.
    /// </summary>
    public enum XcSoldavelAttemptResultT {
      XcSoldavelAttemptResultUnknown = 0,
      XcSoldavelAttemptResultConnected = 1,
      XcSoldavelAttemptResultUserCancelled = 2,
      XcSoldavelAttemptResultInitialPacketTimeout = 3,
      XcSoldavelAttemptResultTotalTimeout = 4,
      XcSoldavelAttemptResultProviderExited = 5,
      XcSoldavelAttemptResultInternalStateError = 6
    };
    /// <summary>
    /// Unknown is zero and is the default connect reason.
    /// </summary>
    public enum XcSoldavelConnectReasonT {
      XcSoldavelConnectReasonUnknown = 0,
      XcSoldavelConnectReasonManual = 1,
      XcSoldavelConnectReasonReconnect = 2,
      XcSoldavelConnectReasonReconnectNetworkChange = 3,
      XcSoldavelConnectReasonAutoBoot = 4,
      XcSoldavelConnectReasonAutoUntrusted = 5,
      XcSoldavelConnectReasonAutoUnsecured = 6,
      XcSoldavelConnectReasonSystemAlwaysOn = 7
    };
    /// <summary>
    /// Serial is zero, so an unset connection method reads as Serial.
    /// </summary>
    public enum XcSoldavelConnectionMethodT {
      XcSoldavelConnectionMethodSerial = 0,
      XcSoldavelConnectionMethodParallel = 1
    };
    /// <summary>
    /// Unknown is zero; the named disconnect reasons run from 1 to 11 without gaps.
    /// </summary>
    public enum XcSoldavelDisconnectReasonT {
      XcSoldavelDisconnectReasonUnknown = 0,
      XcSoldavelDisconnectReasonUserCancel = 1,
      XcSoldavelDisconnectReasonUserDisconnect = 2,
      XcSoldavelDisconnectReasonRevoked = 3,
      XcSoldavelDisconnectReasonConnectionError = 4,
      XcSoldavelDisconnectReasonConnRequestDenied = 5,
      XcSoldavelDisconnectReasonSignedOut = 6,
      XcSoldavelDisconnectReasonNoMoreEndpoints = 7,
      XcSoldavelDisconnectReasonTrustedNetwork = 8,
      XcSoldavelDisconnectReasonNetworkChanged = 9,
      XcSoldavelDisconnectReasonServerGoodbye = 10,
      XcSoldavelDisconnectReasonConfigurationError = 11
    };
    /// <summary>
    /// Memory is zero and is the default event store.
    /// </summary>
    public enum XcSoldavelEventStoreTypeT {
      XcSoldavelEventStoreMemory = 0,
      XcSoldavelEventStoreFile = 1
    };
    /// <summary>
    /// Same numbers as Xc.Soldavel.LinkQualityCcbType, from NoCcb 0 to Inconclusive 8.
    /// </summary>
    public enum XcSoldavelLinkQualityCcbTypeT {
      XcSoldavelLinkQualityCcbTypeNoCcb = 0,
      XcSoldavelLinkQualityCcbTypeClientNoInternet = 1,
      XcSoldavelLinkQualityCcbTypeTunnelBroken = 2,
      XcSoldavelLinkQualityCcbTypeServerNoInternet = 3,
      XcSoldavelLinkQualityCcbTypeDnsServer = 4,
      XcSoldavelLinkQualityCcbTypeClientConfig = 5,
      XcSoldavelLinkQualityCcbTypeMtu = 6,
      XcSoldavelLinkQualityCcbTypeUnknown = 7,
      XcSoldavelLinkQualityCcbTypeInconclusive = 8
    };
    /// <summary>
    /// Matches Xc.Soldavel.LinkQualityTestReason member for member, 0 through 6.
    /// </summary>
    public enum XcSoldavelLinkQualityTestReasonT {
      XcSoldavelLinkQualityTestReasonUserInitiated = 0,
      XcSoldavelLinkQualityTestReasonNewConnection = 1,
      XcSoldavelLinkQualityTestReasonAppReconnect = 2,
      XcSoldavelLinkQualityTestReasonNetworkChange = 3,
      XcSoldavelLinkQualityTestReasonTimerScheduled = 4,
      XcSoldavelLinkQualityTestReasonNoIncomingTraffic = 5,
      XcSoldavelLinkQualityTestReasonPmtudSearchComplete = 6
    };
    /// <summary>
    /// Apart from zero, the values are negative, as in Xc.Soldavel.LinkSwitchReason, so range
    /// checks must not assume values are non-negative.
    /// </summary>
    public enum XcSoldavelLinkSwitchReasonT {
      XcSoldavelLinkSwitchReasonMissedKeepalives = 0,
      XcSoldavelLinkSwitchReasonLinkQuality = -1,
      XcSoldavelLinkSwitchReasonTimer = -2
    };
    /// <summary>
    /// Declared in a different order from Xc.Soldavel.LinkSwitchResult, but each name carries the
    /// same number there.
    /// </summary>
    public enum XcSoldavelLinkSwitchResultT {
      XcSoldavelLinkSwitchResultSuccess = 0,
      XcSoldavelLinkSwitchResultUnknown = -1,
      XcSoldavelLinkSwitchResultNoStandbyLinks = -2
    };
    /// <summary>
    /// Same 0 to 4 values as Xc.Soldavel.NetworkLockState; Off is zero and the default.
    /// </summary>
    public enum XcSoldavelNetworkLockStateT {
      XcSoldavelNetworkLockStateOff = 0,
      XcSoldavelNetworkLockStateFailureAllowLocal = 1,
      XcSoldavelNetworkLockStateFailureBlockLocal = 2,
      XcSoldavelNetworkLockStateDisconnectAllowLocal = 3,
      XcSoldavelNetworkLockStateDisconnectBlockLocal = 4
    };
    /// <summary>
    /// Same 0 to 4 values as Xc.Soldavel.NetworkReachabilityState.
    /// </summary>
    public enum XcSoldavelNetworkReachabilityStateT {
      XcSoldavelNetworkReachabilityStateUnknown = 0,
      XcSoldavelNetworkReachabilityStateHasInternet = 1,
      XcSoldavelNetworkReachabilityStateNoInternet = 2,
      XcSoldavelNetworkReachabilityStateCaptivePortal = 3,
      XcSoldavelNetworkReachabilityStateUnknownError = 4
    };
    /// <summary>
    /// Same 0 to 4 values as Xc.Soldavel.SplitTunnelingMode, even though the member names drop the
    /// word Mode.
    /// </summary>
    public enum XcSoldavelSplitTunnelingModeT {
      XcSoldavelSplitTunnelingOff = 0,
      XcSoldavelSplitTunnelingAll = 1,
      XcSoldavelSplitTunnelingBlockSelected = 2,
      XcSoldavelSplitTunnelingAllowSelected = 3,
      XcSoldavelSplitTunnelingUnavailable = 4
    };
};  //namespace

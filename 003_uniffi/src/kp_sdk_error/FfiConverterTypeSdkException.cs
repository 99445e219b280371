/*
 * Converts SdkException values to and from a byte stream by giving each variant an integer tag
 * from 1 to 86, followed by that variant's fields. Read takes the tag off the stream and rebuilds
 * the matching variant by reading its fields with the converter for each field's type. Write emits
 * the same tag and the same fields in the same order. AllocationSize adds 4 bytes for the tag to
 * the sizes those same converters report. The three methods keep no state but must stay in step:
 * for every variant, the tag, the field order and each field's converter have to match in all
 * three, or bytes written by one side are decoded as a different variant or with misaligned
 * fields.
 */
using System;

namespace uniffi.kp_sdk_error;

/// <summary>
/// The class declares no fields, so the single INSTANCE at the bottom can serve every call. It is
/// the FfiConverterRustBuffer converter for SdkException and also implements CallStatusErrorHandler
/// for the same type.
/// </summary>
internal class FfiConverterTypeSdkException : FfiConverterRustBuffer<SdkException>, CallStatusErrorHandler<SdkException> {
    /// <summary>
    /// Expects the stream to sit at the start of an encoded SdkException. The tag integer is read
    /// before any field, and each arm then consumes only its own fields. This leaves the stream
    /// just past this value, so a caller can go on reading whatever follows.
    /// </summary>
    public override SdkException Read(BigEndianStream stream) {
        // The tag alone decides the variant, because no length or type name is stored. If a reader
        // and writer disagree on a number, the wrong case is built whenever the field layouts
        // happen to line up.
        int e = stream.ReadInt();
        // Two-field arms, such as tag 2 for Storage, pass two Read calls as constructor arguments.
        // C# evaluates arguments left to right, so the first value on the stream always becomes
        // the first constructor argument. Tags 7, 23 to 25 and 45 to 50 build a variant with no
        // arguments and read nothing after the tag. Any other number, for example 0, 87 or a
        // negative value, reaches the discard arm and throws InternalException with that number in
        // the message, after only the tag has been consumed.
        return e switch {
            1 => new SdkException.Network(FfiConverterString.INSTANCE.Read(stream)),
            2 => new SdkException.Storage(FfiConverterString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream)),
            3 => new SdkException.CallbackNotSet(FfiConverterString.INSTANCE.Read(stream)),
            4 => new SdkException.CredentialsInvalid(FfiConverterString.INSTANCE.Read(stream)),
            5 => new SdkException.HttpWithBody(FfiConverterUInt16.INSTANCE.Read(stream), FfiConverterByteArray.INSTANCE.Read(stream)),
            6 => new SdkException.InvalidUrl(FfiConverterString.INSTANCE.Read(stream)),
            7 => new SdkException.CredentialsFetchTemporarilyUnavailable(),
            8 => new SdkException.InvalidConfiguration(FfiConverterString.INSTANCE.Read(stream)),
            9 => new SdkException.InvalidDomain(FfiConverterString.INSTANCE.Read(stream)),
            10 => new SdkException.InvalidCacheFilePath(FfiConverterString.INSTANCE.Read(stream)),
            11 => new SdkException.DipCryptoException(uniffi.kp_crypto.FfiConverterTypeCryptoException.INSTANCE.Read(stream)),
            12 => new SdkException.InvalidDipIp(FfiConverterString.INSTANCE.Read(stream)),
            13 => new SdkException.DipReset(FfiConverterString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream)),
            14 => new SdkException.ClientAborted(FfiConverterString.INSTANCE.Read(stream)),
            15 => new SdkException.AttestationFailure(FfiConverterString.INSTANCE.Read(stream)),
            16 => new SdkException.InvalidDrt(FfiConverterString.INSTANCE.Read(stream)),
            17 => new SdkException.Blinding(FfiConverterString.INSTANCE.Read(stream)),
            18 => new SdkException.DipSubscriptionLocked(FfiConverterString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream)),
            19 => new SdkException.DipWrongBackupPassword(FfiConverterString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream)),
            20 => new SdkException.DipEntitlement(FfiConverterString.INSTANCE.Read(stream)),
            21 => new SdkException.DrtBackupConflict(FfiConverterUInt32.INSTANCE.Read(stream)),
            22 => new SdkException.BackupFailed(FfiConverterString.INSTANCE.Read(stream)),
            23 => new SdkException.UserAlreadyExists(),
            24 => new SdkException.UserNotFound(),
            25 => new SdkException.WrongEnvironment(),
            26 => new SdkException.EnrollmentFailed(FfiConverterSequenceString.INSTANCE.Read(stream)),
            27 => new SdkException.MonitorCreationFailed(),
            28 => new SdkException.EntitlementsRequired(),
            29 => new SdkException.TwoFactorAuthRequired(),
            30 => new SdkException.InputValidationFailure(FfiConverterSequenceString.INSTANCE.Read(stream)),
            31 => new SdkException.MaximumAttemptsReached(FfiConverterUInt16.INSTANCE.Read(stream)),
            32 => new SdkException.AttemptsTooEarly(FfiConverterUInt16.INSTANCE.Read(stream)),
            33 => new SdkException.JsonDeserializationException(FfiConverterString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream)),
            34 => new SdkException.JsonSerializationException(FfiConverterString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream)),
            35 => new SdkException.UrlEncodedSerializationException(FfiConverterString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream)),
            36 => new SdkException.JwtTokenException(uniffi.mirofen.FfiConverterTypeJwtException.INSTANCE.Read(stream)),
            37 => new SdkException.TokenNotFound(FfiConverterString.INSTANCE.Read(stream)),
            38 => new SdkException.InvalidSearchOptions(FfiConverterString.INSTANCE.Read(stream)),
            39 => new SdkException.NoServerInstanceFound(FfiConverterString.INSTANCE.Read(stream)),
            40 => new SdkException.InvalidSmartLocationConfig(FfiConverterString.INSTANCE.Read(stream)),
            41 => new SdkException.LatencyMeasurementFail(FfiConverterString.INSTANCE.Read(stream)),
            42 => new SdkException.TokioException(FfiConverterString.INSTANCE.Read(stream)),
            43 => new SdkException.IoException(FfiConverterOptionalInt32.INSTANCE.Read(stream)),
            44 => new SdkException.SpeedTestFail(FfiConverterString.INSTANCE.Read(stream)),
            45 => new SdkException.TooManyOpenFiles(),
            46 => new SdkException.TooManyErrors(),
            47 => new SdkException.RealLocationNotAvailable(),
            48 => new SdkException.VpnLocationNotAvailable(),
            49 => new SdkException.AllRatingsFailed(),
            50 => new SdkException.NotAllowedWhileConnected(),
            51 => new SdkException.InstanceDiscoveryProcessAlreadyRunning(FfiConverterString.INSTANCE.Read(stream)),
            52 => new SdkException.InstanceDiscoveryProcessAborted(),
            53 => new SdkException.SmartLocationReportTemplateDownloadException(FfiConverterString.INSTANCE.Read(stream)),
            54 => new SdkException.SpeedTestDnsFailure(FfiConverterString.INSTANCE.Read(stream)),
            55 => new SdkException.DssClientStartException(FfiConverterString.INSTANCE.Read(stream)),
            56 => new SdkException.DnsSubnetIpInvalid(FfiConverterString.INSTANCE.Read(stream)),
            57 => new SdkException.DnsipCalculationException(FfiConverterString.INSTANCE.Read(stream)),
            58 => new SdkException.EndpointsCacheIsEmptyOrExpired(),
            59 => new SdkException.IdentityCryptoException(FfiConverterString.INSTANCE.Read(stream)),
            60 => new SdkException.FeatureNotLicensed(),
            61 => new SdkException.LicenseNotValid(),
            62 => new SdkException.LicenseExpired(),
            63 => new SdkException.LicenseRevoked(),
            64 => new SdkException.OperationRunnerProcessAborted(),
            65 => new SdkException.OperationRunnerProcessTimeout(),
            66 => new SdkException.InvalidUtf8Data(FfiConverterString.INSTANCE.Read(stream)),
            67 => new SdkException.CacheException(FfiConverterString.INSTANCE.Read(stream)),
            68 => new SdkException.Unknown(FfiConverterString.INSTANCE.Read(stream)),
            69 => new SdkException.InvalidIpAddress(FfiConverterString.INSTANCE.Read(stream)),
            70 => new SdkException.InvalidInputParameters(FfiConverterString.INSTANCE.Read(stream)),
            71 => new SdkException.ESimNoPurchase(),
            72 => new SdkException.ESimRecoverCodeInvalid(),
            73 => new SdkException.ESimPurchaseAlreadyInitiated(),
            74 => new SdkException.ESimTimeout(),
            75 => new SdkException.ESimDeserializationException(FfiConverterString.INSTANCE.Read(stream)),
            76 => new SdkException.TrackEventException(FfiConverterString.INSTANCE.Read(stream)),
            77 => new SdkException.RegisterPropertiesFailed(FfiConverterString.INSTANCE.Read(stream)),
            78 => new SdkException.TimeEventException(FfiConverterString.INSTANCE.Read(stream)),
            79 => new SdkException.ClearTimedEvents(FfiConverterString.INSTANCE.Read(stream)),
            80 => new SdkException.FlushTrackingEvents(FfiConverterString.INSTANCE.Read(stream)),
            81 => new SdkException.ExpressAiTransport(FfiConverterString.INSTANCE.Read(stream)),
            82 => new SdkException.ExpressAiDecryption(FfiConverterString.INSTANCE.Read(stream)),
            83 => new SdkException.ExpressAiProtocol(FfiConverterString.INSTANCE.Read(stream)),
            84 => new SdkException.ExpressAiAuth(FfiConverterString.INSTANCE.Read(stream)),
            85 => new SdkException.ExpressAiApi(FfiConverterOptionalString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream)),
            86 => new SdkException.ExpressAiUnexpectedFinish(FfiConverterString.INSTANCE.Read(stream)),
            _ => throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSdkException.Read()", e)),
        };
    }

    /// <summary>
    /// Returns the byte count Write produces for value. That is 4 for the tag written by WriteInt
    /// plus, for each field, the size reported by the same converter Write uses for that field. The
    /// if chain tests variants in tag order and returns from the first match.
    /// </summary>
    public override int AllocationSize(SdkException value) {
        // Each is pattern binds the matched variant to a local so its fields can be read. A null
        // value, or one matching no listed variant, skips every branch.
        if (value is SdkException.Network network) {
            // Example: Network carries only reason, so its size is 4 plus whatever
            // FfiConverterString reports for that string. The branch for tag 1 in Write emits
            // exactly these two parts.
            return 4 + FfiConverterString.INSTANCE.AllocationSize(network.reason);
        } else if (value is SdkException.Storage storage) {
            // Two-field variants add both field sizes. The sum does not depend on field order, but
            // Write and Read still rely on storageId coming before reason.
            return 4 + FfiConverterString.INSTANCE.AllocationSize(storage.storageId) + FfiConverterString.INSTANCE.AllocationSize(storage.reason);
        } else if (value is SdkException.CallbackNotSet callbackNotSet) {
            // Single-string variants are the most common layout here. Each reduces to 4 plus one
            // FfiConverterString size, whether the field is called desc, reason, domain, state,
            // process or @object.
            return 4 + FfiConverterString.INSTANCE.AllocationSize(callbackNotSet.desc);
        } else if (value is SdkException.CredentialsInvalid credentialsInvalid) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(credentialsInvalid.desc);
        } else if (value is SdkException.HttpWithBody httpWithBody) {
            // HttpWithBody mixes converters: the UInt16 code and the byte-array body are sized
            // separately by their own converters. These match the two writes under tag 5.
            return 4 + FfiConverterUInt16.INSTANCE.AllocationSize(httpWithBody.httpCode) + FfiConverterByteArray.INSTANCE.AllocationSize(httpWithBody.body);
        } else if (value is SdkException.InvalidUrl invalidUrl) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(invalidUrl.desc);
        } else if (value is SdkException.CredentialsFetchTemporarilyUnavailable) {
            // A variant with no data costs only the 4 tag bytes. Write emits tag 7 and nothing
            // else, and Read builds the variant without touching the stream again.
            return 4;
        } else if (value is SdkException.InvalidConfiguration invalidConfiguration) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(invalidConfiguration.desc);
        } else if (value is SdkException.InvalidDomain invalidDomain) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(invalidDomain.domain);
        } else if (value is SdkException.InvalidCacheFilePath invalidCacheFilePath) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(invalidCacheFilePath.desc);
        } else if (value is SdkException.DipCryptoException dipCryptoException) {
            // The nested source is sized by the converter from the uniffi.kp_crypto namespace, so
            // a change in how that type is encoded changes this size too. Write and Read call the
            // same converter under tag 11.
            return 4 + uniffi.kp_crypto.FfiConverterTypeCryptoException.INSTANCE.AllocationSize(dipCryptoException.source);
        } else if (value is SdkException.InvalidDipIp invalidDipIp) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(invalidDipIp.desc);
        } else if (value is SdkException.DipReset dipReset) {
            // subscriptionIds is a single string field, sized by FfiConverterString just like
            // desc, and counted before it.
            return 4 + FfiConverterString.INSTANCE.AllocationSize(dipReset.subscriptionIds) + FfiConverterString.INSTANCE.AllocationSize(dipReset.desc);
        } else if (value is SdkException.ClientAborted clientAborted) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(clientAborted.state);
        } else if (value is SdkException.AttestationFailure attestationFailure) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(attestationFailure.desc);
        } else if (value is SdkException.InvalidDrt invalidDrt) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(invalidDrt.desc);
        } else if (value is SdkException.Blinding blinding) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(blinding.desc);
        } else if (value is SdkException.DipSubscriptionLocked dipSubscriptionLocked) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(dipSubscriptionLocked.subscriptionId) + FfiConverterString.INSTANCE.AllocationSize(dipSubscriptionLocked.desc);
        } else if (value is SdkException.DipWrongBackupPassword dipWrongBackupPassword) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(dipWrongBackupPassword.subscriptionId) + FfiConverterString.INSTANCE.AllocationSize(dipWrongBackupPassword.desc);
        } else if (value is SdkException.DipEntitlement dipEntitlement) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(dipEntitlement.desc);
        } else if (value is SdkException.DrtBackupConflict drtBackupConflict) {
            // attempts is sized by the UInt32 converter, its only use in this class. Read under
            // tag 21 must read the same width back, or every byte after it would be misread.
            return 4 + FfiConverterUInt32.INSTANCE.AllocationSize(drtBackupConflict.attempts);
        } else if (value is SdkException.BackupFailed backupFailed) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(backupFailed.desc);
        } else if (value is SdkException.UserAlreadyExists) {
            // Tags 23, 24 and 25 are three data-less variants in a row, each 4 bytes in total.
            return 4;
        } else if (value is SdkException.UserNotFound) {
            return 4;
        } else if (value is SdkException.WrongEnvironment) {
            return 4;
        } else if (value is SdkException.EnrollmentFailed enrollmentFailed) {
            // failedCodes is a sequence of strings sized as a whole by FfiConverterSequenceString.
            // The same converter writes and reads it under tag 26, so however that converter lays
            // out the list, all three methods agree on it.
            return 4 + FfiConverterSequenceString.INSTANCE.AllocationSize(enrollmentFailed.failedCodes);
        } else if (value is SdkException.MonitorCreationFailed) {
            return 4;
        } else if (value is SdkException.EntitlementsRequired) {
            return 4;
        } else if (value is SdkException.TwoFactorAuthRequired) {
            return 4;
        } else if (value is SdkException.InputValidationFailure inputValidationFailure) {
            // invalidFields uses the same sequence converter as failedCodes, under tag 30.
            return 4 + FfiConverterSequenceString.INSTANCE.AllocationSize(inputValidationFailure.invalidFields);
        } else if (value is SdkException.MaximumAttemptsReached maximumAttemptsReached) {
            return 4 + FfiConverterUInt16.INSTANCE.AllocationSize(maximumAttemptsReached.maxAllowed);
        } else if (value is SdkException.AttemptsTooEarly attemptsTooEarly) {
            // retryAfter uses the same UInt16 converter as maxAllowed just above. Write emits it
            // under tag 32.
            return 4 + FfiConverterUInt16.INSTANCE.AllocationSize(attemptsTooEarly.retryAfter);
        } else if (value is SdkException.JsonDeserializationException jsonDeserializationException) {
            // The two strings are listed in the order Write emits them, desc then json. For a sum
            // the order does not change the result.
            return 4 + FfiConverterString.INSTANCE.AllocationSize(jsonDeserializationException.desc) + FfiConverterString.INSTANCE.AllocationSize(jsonDeserializationException.json);
        } else if (value is SdkException.JsonSerializationException jsonSerializationException) {
            // @object is the C# verbatim form of a field named object, which is a reserved word.
            // It is an ordinary string field, counted after desc.
            return 4 + FfiConverterString.INSTANCE.AllocationSize(jsonSerializationException.desc) + FfiConverterString.INSTANCE.AllocationSize(jsonSerializationException.@object);
        } else if (value is SdkException.UrlEncodedSerializationException urlEncodedSerializationException) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(urlEncodedSerializationException.desc) + FfiConverterString.INSTANCE.AllocationSize(urlEncodedSerializationException.@object);
        } else if (value is SdkException.JwtTokenException jwtTokenException) {
            // Like tag 11, the source field is handled by a converter from another namespace, here
            // uniffi.mirofen. Write under tag 36 and Read use that converter in the same way.
            return 4 + uniffi.mirofen.FfiConverterTypeJwtException.INSTANCE.AllocationSize(jwtTokenException.source);
        } else if (value is SdkException.TokenNotFound tokenNotFound) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(tokenNotFound.desc);
        } else if (value is SdkException.InvalidSearchOptions invalidSearchOptions) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(invalidSearchOptions.desc);
        } else if (value is SdkException.NoServerInstanceFound noServerInstanceFound) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(noServerInstanceFound.desc);
        } else if (value is SdkException.InvalidSmartLocationConfig invalidSmartLocationConfig) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(invalidSmartLocationConfig.desc);
        } else if (value is SdkException.LatencyMeasurementFail latencyMeasurementFail) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(latencyMeasurementFail.desc);
        } else if (value is SdkException.TokioException tokioException) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(tokioException.desc);
        } else if (value is SdkException.IoException ioException) {
            // errorCode goes through FfiConverterOptionalInt32, so the absent case has an encoding
            // of its own rather than being dropped. Read under tag 43 gets back the same optional
            // value, whether absent or present.
            return 4 + FfiConverterOptionalInt32.INSTANCE.AllocationSize(ioException.errorCode);
        } else if (value is SdkException.SpeedTestFail speedTestFail) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(speedTestFail.desc);
        } else if (value is SdkException.TooManyOpenFiles) {
            // Tags 45 to 50 form a run of six data-less variants, each sized at 4.
            return 4;
        } else if (value is SdkException.TooManyErrors) {
            return 4;
        } else if (value is SdkException.RealLocationNotAvailable) {
            return 4;
        } else if (value is SdkException.VpnLocationNotAvailable) {
            return 4;
        } else if (value is SdkException.AllRatingsFailed) {
            return 4;
        } else if (value is SdkException.NotAllowedWhileConnected) {
            return 4;
        } else if (value is SdkException.InstanceDiscoveryProcessAlreadyRunning instanceDiscoveryProcessAlreadyRunning) {
            // process is this variant's only field. It is measured with FfiConverterString like
            // the desc fields around it.
            return 4 + FfiConverterString.INSTANCE.AllocationSize(instanceDiscoveryProcessAlreadyRunning.process);
        } else if (value is SdkException.InstanceDiscoveryProcessAborted) {
            return 4;
        } else if (value is SdkException.SmartLocationReportTemplateDownloadException smartLocationReportTemplateDownloadException) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(smartLocationReportTemplateDownloadException.desc);
        } else if (value is SdkException.SpeedTestDnsFailure speedTestDnsFailure) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(speedTestDnsFailure.desc);
        } else if (value is SdkException.DssClientStartException dssClientStartException) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(dssClientStartException.desc);
        } else if (value is SdkException.DnsSubnetIpInvalid dnsSubnetIpInvalid) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(dnsSubnetIpInvalid.desc);
        } else if (value is SdkException.DnsipCalculationException dnsipCalculationException) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(dnsipCalculationException.desc);
        } else if (value is SdkException.EndpointsCacheIsEmptyOrExpired) {
            return 4;
        } else if (value is SdkException.IdentityCryptoException identityCryptoException) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(identityCryptoException.desc);
        } else if (value is SdkException.FeatureNotLicensed) {
            return 4;
        } else if (value is SdkException.LicenseNotValid) {
            return 4;
        } else if (value is SdkException.LicenseExpired) {
            return 4;
        } else if (value is SdkException.LicenseRevoked) {
            return 4;
        } else if (value is SdkException.OperationRunnerProcessAborted) {
            return 4;
        } else if (value is SdkException.OperationRunnerProcessTimeout) {
            return 4;
        } else if (value is SdkException.InvalidUtf8Data invalidUtf8Data) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(invalidUtf8Data.desc);
        } else if (value is SdkException.CacheException cacheException) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(cacheException.desc);
        } else if (value is SdkException.Unknown unknown) {
            // Unknown is an ordinary variant under tag 68 carrying a desc string, not a fallback.
            // An unrecognised tag in Read throws instead of producing it.
            return 4 + FfiConverterString.INSTANCE.AllocationSize(unknown.desc);
        } else if (value is SdkException.InvalidIpAddress invalidIpAddress) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(invalidIpAddress.desc);
        } else if (value is SdkException.InvalidInputParameters invalidInputParameters) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(invalidInputParameters.desc);
        } else if (value is SdkException.ESimNoPurchase) {
            return 4;
        } else if (value is SdkException.ESimRecoverCodeInvalid) {
            return 4;
        } else if (value is SdkException.ESimPurchaseAlreadyInitiated) {
            return 4;
        } else if (value is SdkException.ESimTimeout) {
            return 4;
        } else if (value is SdkException.ESimDeserializationException eSimDeserializationException) {
            // Tags 71 to 74, the other ESim variants, carry nothing. Tag 75 holds one string, the
            // field @object.
            return 4 + FfiConverterString.INSTANCE.AllocationSize(eSimDeserializationException.@object);
        } else if (value is SdkException.TrackEventException trackEventException) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(trackEventException.reason);
        } else if (value is SdkException.RegisterPropertiesFailed registerPropertiesFailed) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(registerPropertiesFailed.reason);
        } else if (value is SdkException.TimeEventException timeEventException) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(timeEventException.reason);
        } else if (value is SdkException.ClearTimedEvents clearTimedEvents) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(clearTimedEvents.reason);
        } else if (value is SdkException.FlushTrackingEvents flushTrackingEvents) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(flushTrackingEvents.reason);
        } else if (value is SdkException.ExpressAiTransport expressAiTransport) {
            // Tags 81 to 84 and 86 each carry one reason string; tag 85 between them carries two
            // fields.
            return 4 + FfiConverterString.INSTANCE.AllocationSize(expressAiTransport.reason);
        } else if (value is SdkException.ExpressAiDecryption expressAiDecryption) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(expressAiDecryption.reason);
        } else if (value is SdkException.ExpressAiProtocol expressAiProtocol) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(expressAiProtocol.reason);
        } else if (value is SdkException.ExpressAiAuth expressAiAuth) {
            return 4 + FfiConverterString.INSTANCE.AllocationSize(expressAiAuth.reason);
        } else if (value is SdkException.ExpressAiApi expressAiApi) {
            // ExpressAiApi is the only variant that pairs an optional string with a required one.
            // code goes through FfiConverterOptionalString and reason through FfiConverterString,
            // and both Write and Read under tag 85 keep the order code then reason.
            return 4 + FfiConverterOptionalString.INSTANCE.AllocationSize(expressAiApi.code) + FfiConverterString.INSTANCE.AllocationSize(expressAiApi.reason);
        } else if (value is SdkException.ExpressAiUnexpectedFinish expressAiUnexpectedFinish) {
            // Tag 86 is the highest tag. A new variant needs a branch here, one in Write and one
            // arm in Read with the same number, or AllocationSize and Write will throw for it.
            return 4 + FfiConverterString.INSTANCE.AllocationSize(expressAiUnexpectedFinish.reason);
        }
        // Reached only when value matched none of the branches above. This includes null, because
        // an is pattern never matches null, and String.Format then renders the null as an empty
        // string in the message.
        throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSdkException.AllocationSize()", value));
    }

    /// <summary>
    /// Writes the tag first, then each field in the order Read consumes them. Every branch returns
    /// right after its last write, so at most one branch writes anything.
    /// </summary>
    public override void Write(SdkException value, BigEndianStream stream) {
        if (value is SdkException.Network network) {
            // Tag 1 must equal the number of the Read arm that constructs Network, since nothing
            // else in the encoding names the variant.
            stream.WriteInt(1);
            FfiConverterString.INSTANCE.Write(network.reason, stream);
            return;
        } else if (value is SdkException.Storage storage) {
            stream.WriteInt(2);
            // storageId is written before reason, and Read passes the first string it reads as the
            // first Storage constructor argument. That constructor's parameter order must
            // therefore match this write order, or the two values swap after a round trip.
            FfiConverterString.INSTANCE.Write(storage.storageId, stream);
            FfiConverterString.INSTANCE.Write(storage.reason, stream);
            return;
        } else if (value is SdkException.CallbackNotSet callbackNotSet) {
            // Tag 3 and one desc string; the string converter writes right after the tag.
            stream.WriteInt(3);
            FfiConverterString.INSTANCE.Write(callbackNotSet.desc, stream);
            return;
        } else if (value is SdkException.CredentialsInvalid credentialsInvalid) {
            stream.WriteInt(4);
            FfiConverterString.INSTANCE.Write(credentialsInvalid.desc, stream);
            return;
        } else if (value is SdkException.HttpWithBody httpWithBody) {
            stream.WriteInt(5);
            // httpCode goes first as a UInt16, then the body bytes. Read under tag 5 relies on
            // this order, and reading them the other way round would misalign every byte that
            // follows.
            FfiConverterUInt16.INSTANCE.Write(httpWithBody.httpCode, stream);
            FfiConverterByteArray.INSTANCE.Write(httpWithBody.body, stream);
            return;
        } else if (value is SdkException.InvalidUrl invalidUrl) {
            stream.WriteInt(6);
            FfiConverterString.INSTANCE.Write(invalidUrl.desc, stream);
            return;
        } else if (value is SdkException.CredentialsFetchTemporarilyUnavailable) {
            // A data-less variant writes only its tag and returns. Its size in AllocationSize is
            // the 4 tag bytes.
            stream.WriteInt(7);
            return;
        } else if (value is SdkException.InvalidConfiguration invalidConfiguration) {
            stream.WriteInt(8);
            FfiConverterString.INSTANCE.Write(invalidConfiguration.desc, stream);
            return;
        } else if (value is SdkException.InvalidDomain invalidDomain) {
            stream.WriteInt(9);
            FfiConverterString.INSTANCE.Write(invalidDomain.domain, stream);
            return;
        } else if (value is SdkException.InvalidCacheFilePath invalidCacheFilePath) {
            stream.WriteInt(10);
            FfiConverterString.INSTANCE.Write(invalidCacheFilePath.desc, stream);
            return;
        } else if (value is SdkException.DipCryptoException dipCryptoException) {
            stream.WriteInt(11);
            // The nested source is written inline by the uniffi.kp_crypto converter right after
            // tag 11. Read hands the stream to the same converter to take it back out.
            uniffi.kp_crypto.FfiConverterTypeCryptoException.INSTANCE.Write(dipCryptoException.source, stream);
            return;
        } else if (value is SdkException.InvalidDipIp invalidDipIp) {
            stream.WriteInt(12);
            FfiConverterString.INSTANCE.Write(invalidDipIp.desc, stream);
            return;
        } else if (value is SdkException.DipReset dipReset) {
            stream.WriteInt(13);
            // subscriptionIds is a single string here, written before desc to mirror the argument
            // order of the DipReset arm in Read.
            FfiConverterString.INSTANCE.Write(dipReset.subscriptionIds, stream);
            FfiConverterString.INSTANCE.Write(dipReset.desc, stream);
            return;
        } else if (value is SdkException.ClientAborted clientAborted) {
            stream.WriteInt(14);
            FfiConverterString.INSTANCE.Write(clientAborted.state, stream);
            return;
        } else if (value is SdkException.AttestationFailure attestationFailure) {
            stream.WriteInt(15);
            FfiConverterString.INSTANCE.Write(attestationFailure.desc, stream);
            return;
        } else if (value is SdkException.InvalidDrt invalidDrt) {
            stream.WriteInt(16);
            FfiConverterString.INSTANCE.Write(invalidDrt.desc, stream);
            return;
        } else if (value is SdkException.Blinding blinding) {
            stream.WriteInt(17);
            FfiConverterString.INSTANCE.Write(blinding.desc, stream);
            return;
        } else if (value is SdkException.DipSubscriptionLocked dipSubscriptionLocked) {
            stream.WriteInt(18);
            // DipSubscriptionLocked and DipWrongBackupPassword share the same layout,
            // subscriptionId then desc. Only their tags, 18 and 19, tell them apart.
            FfiConverterString.INSTANCE.Write(dipSubscriptionLocked.subscriptionId, stream);
            FfiConverterString.INSTANCE.Write(dipSubscriptionLocked.desc, stream);
            return;
        } else if (value is SdkException.DipWrongBackupPassword dipWrongBackupPassword) {
            stream.WriteInt(19);
            FfiConverterString.INSTANCE.Write(dipWrongBackupPassword.subscriptionId, stream);
            FfiConverterString.INSTANCE.Write(dipWrongBackupPassword.desc, stream);
            return;
        } else if (value is SdkException.DipEntitlement dipEntitlement) {
            stream.WriteInt(20);
            FfiConverterString.INSTANCE.Write(dipEntitlement.desc, stream);
            return;
        } else if (value is SdkException.DrtBackupConflict drtBackupConflict) {
            stream.WriteInt(21);
            // attempts is written with the UInt32 converter, unlike the UInt16 values under tags
            // 31 and 32. The width must be the same in Write, Read and AllocationSize for this
            // variant.
            FfiConverterUInt32.INSTANCE.Write(drtBackupConflict.attempts, stream);
            return;
        } else if (value is SdkException.BackupFailed backupFailed) {
            stream.WriteInt(22);
            FfiConverterString.INSTANCE.Write(backupFailed.desc, stream);
            return;
        } else if (value is SdkException.UserAlreadyExists) {
            // Tags 23 to 25 write four bytes in all and leave no payload for Read to consume.
            stream.WriteInt(23);
            return;
        } else if (value is SdkException.UserNotFound) {
            stream.WriteInt(24);
            return;
        } else if (value is SdkException.WrongEnvironment) {
            stream.WriteInt(25);
            return;
        } else if (value is SdkException.EnrollmentFailed enrollmentFailed) {
            stream.WriteInt(26);
            // The whole failedCodes list goes through FfiConverterSequenceString in one call; the
            // same converter sizes it and reads it back.
            FfiConverterSequenceString.INSTANCE.Write(enrollmentFailed.failedCodes, stream);
            return;
        } else if (value is SdkException.MonitorCreationFailed) {
            stream.WriteInt(27);
            return;
        } else if (value is SdkException.EntitlementsRequired) {
            stream.WriteInt(28);
            return;
        } else if (value is SdkException.TwoFactorAuthRequired) {
            stream.WriteInt(29);
            return;
        } else if (value is SdkException.InputValidationFailure inputValidationFailure) {
            stream.WriteInt(30);
            FfiConverterSequenceString.INSTANCE.Write(inputValidationFailure.invalidFields, stream);
            return;
        } else if (value is SdkException.MaximumAttemptsReached maximumAttemptsReached) {
            stream.WriteInt(31);
            FfiConverterUInt16.INSTANCE.Write(maximumAttemptsReached.maxAllowed, stream);
            return;
        } else if (value is SdkException.AttemptsTooEarly attemptsTooEarly) {
            stream.WriteInt(32);
            FfiConverterUInt16.INSTANCE.Write(attemptsTooEarly.retryAfter, stream);
            return;
        } else if (value is SdkException.JsonDeserializationException jsonDeserializationException) {
            stream.WriteInt(33);
            FfiConverterString.INSTANCE.Write(jsonDeserializationException.desc, stream);
            // desc is written before json. The Read arm for tag 33 passes the first string it
            // reads as the first constructor argument, so the constructor must take desc first.
            FfiConverterString.INSTANCE.Write(jsonDeserializationException.json, stream);
            return;
        } else if (value is SdkException.JsonSerializationException jsonSerializationException) {
            stream.WriteInt(34);
            FfiConverterString.INSTANCE.Write(jsonSerializationException.desc, stream);
            // desc goes before @object; as with tag 33, the argument order of the Read arm depends
            // on this sequence.
            FfiConverterString.INSTANCE.Write(jsonSerializationException.@object, stream);
            return;
        } else if (value is SdkException.UrlEncodedSerializationException urlEncodedSerializationException) {
            stream.WriteInt(35);
            FfiConverterString.INSTANCE.Write(urlEncodedSerializationException.desc, stream);
            FfiConverterString.INSTANCE.Write(urlEncodedSerializationException.@object, stream);
            return;
        } else if (value is SdkException.JwtTokenException jwtTokenException) {
            stream.WriteInt(36);
            // The mirofen converter writes the nested source right after tag 36, inside this
            // value's bytes.
            uniffi.mirofen.FfiConverterTypeJwtException.INSTANCE.Write(jwtTokenException.source, stream);
            return;
        } else if (value is SdkException.TokenNotFound tokenNotFound) {
            stream.WriteInt(37);
            FfiConverterString.INSTANCE.Write(tokenNotFound.desc, stream);
            return;
        } else if (value is SdkException.InvalidSearchOptions invalidSearchOptions) {
            stream.WriteInt(38);
            FfiConverterString.INSTANCE.Write(invalidSearchOptions.desc, stream);
            return;
        } else if (value is SdkException.NoServerInstanceFound noServerInstanceFound) {
            stream.WriteInt(39);
            FfiConverterString.INSTANCE.Write(noServerInstanceFound.desc, stream);
            return;
        } else if (value is SdkException.InvalidSmartLocationConfig invalidSmartLocationConfig) {
            stream.WriteInt(40);
            FfiConverterString.INSTANCE.Write(invalidSmartLocationConfig.desc, stream);
            return;
        } else if (value is SdkException.LatencyMeasurementFail latencyMeasurementFail) {
            stream.WriteInt(41);
            FfiConverterString.INSTANCE.Write(latencyMeasurementFail.desc, stream);
            return;
        } else if (value is SdkException.TokioException tokioException) {
            stream.WriteInt(42);
            FfiConverterString.INSTANCE.Write(tokioException.desc, stream);
            return;
        } else if (value is SdkException.IoException ioException) {
            stream.WriteInt(43);
            // The optional errorCode is written by FfiConverterOptionalInt32, which also encodes
            // the absent case; Read under tag 43 uses the same converter.
            FfiConverterOptionalInt32.INSTANCE.Write(ioException.errorCode, stream);
            return;
        } else if (value is SdkException.SpeedTestFail speedTestFail) {
            stream.WriteInt(44);
            FfiConverterString.INSTANCE.Write(speedTestFail.desc, stream);
            return;
        } else if (value is SdkException.TooManyOpenFiles) {
            stream.WriteInt(45);
            return;
        } else if (value is SdkException.TooManyErrors) {
            stream.WriteInt(46);
            return;
        } else if (value is SdkException.RealLocationNotAvailable) {
            stream.WriteInt(47);
            return;
        } else if (value is SdkException.VpnLocationNotAvailable) {
            stream.WriteInt(48);
            return;
        } else if (value is SdkException.AllRatingsFailed) {
            stream.WriteInt(49);
            return;
        } else if (value is SdkException.NotAllowedWhileConnected) {
            stream.WriteInt(50);
            return;
        } else if (value is SdkException.InstanceDiscoveryProcessAlreadyRunning instanceDiscoveryProcessAlreadyRunning) {
            stream.WriteInt(51);
            FfiConverterString.INSTANCE.Write(instanceDiscoveryProcessAlreadyRunning.process, stream);
            return;
        } else if (value is SdkException.InstanceDiscoveryProcessAborted) {
            stream.WriteInt(52);
            return;
        } else if (value is SdkException.SmartLocationReportTemplateDownloadException smartLocationReportTemplateDownloadException) {
            stream.WriteInt(53);
            FfiConverterString.INSTANCE.Write(smartLocationReportTemplateDownloadException.desc, stream);
            return;
        } else if (value is SdkException.SpeedTestDnsFailure speedTestDnsFailure) {
            stream.WriteInt(54);
            FfiConverterString.INSTANCE.Write(speedTestDnsFailure.desc, stream);
            return;
        } else if (value is SdkException.DssClientStartException dssClientStartException) {
            stream.WriteInt(55);
            FfiConverterString.INSTANCE.Write(dssClientStartException.desc, stream);
            return;
        } else if (value is SdkException.DnsSubnetIpInvalid dnsSubnetIpInvalid) {
            stream.WriteInt(56);
            FfiConverterString.INSTANCE.Write(dnsSubnetIpInvalid.desc, stream);
            return;
        } else if (value is SdkException.DnsipCalculationException dnsipCalculationException) {
            stream.WriteInt(57);
            FfiConverterString.INSTANCE.Write(dnsipCalculationException.desc, stream);
            return;
        } else if (value is SdkException.EndpointsCacheIsEmptyOrExpired) {
            // Tag 58 writes nothing after the tag, so the Read arm for it constructs the variant
            // without reading further.
            stream.WriteInt(58);
            return;
        } else if (value is SdkException.IdentityCryptoException identityCryptoException) {
            stream.WriteInt(59);
            FfiConverterString.INSTANCE.Write(identityCryptoException.desc, stream);
            return;
        } else if (value is SdkException.FeatureNotLicensed) {
            stream.WriteInt(60);
            return;
        } else if (value is SdkException.LicenseNotValid) {
            stream.WriteInt(61);
            return;
        } else if (value is SdkException.LicenseExpired) {
            stream.WriteInt(62);
            return;
        } else if (value is SdkException.LicenseRevoked) {
            stream.WriteInt(63);
            return;
        } else if (value is SdkException.OperationRunnerProcessAborted) {
            stream.WriteInt(64);
            return;
        } else if (value is SdkException.OperationRunnerProcessTimeout) {
            stream.WriteInt(65);
            return;
        } else if (value is SdkException.InvalidUtf8Data invalidUtf8Data) {
            stream.WriteInt(66);
            FfiConverterString.INSTANCE.Write(invalidUtf8Data.desc, stream);
            return;
        } else if (value is SdkException.CacheException cacheException) {
            stream.WriteInt(67);
            FfiConverterString.INSTANCE.Write(cacheException.desc, stream);
            return;
        } else if (value is SdkException.Unknown unknown) {
            // Tag 68 is an ordinary case; only tags outside 1 to 86 make Read throw.
            stream.WriteInt(68);
            FfiConverterString.INSTANCE.Write(unknown.desc, stream);
            return;
        } else if (value is SdkException.InvalidIpAddress invalidIpAddress) {
            stream.WriteInt(69);
            FfiConverterString.INSTANCE.Write(invalidIpAddress.desc, stream);
            return;
        } else if (value is SdkException.InvalidInputParameters invalidInputParameters) {
            stream.WriteInt(70);
            FfiConverterString.INSTANCE.Write(invalidInputParameters.desc, stream);
            return;
        } else if (value is SdkException.ESimNoPurchase) {
            // Tags 71 to 74 carry no data; tag 75 below is the only ESim variant with a field.
            stream.WriteInt(71);
            return;
        } else if (value is SdkException.ESimRecoverCodeInvalid) {
            stream.WriteInt(72);
            return;
        } else if (value is SdkException.ESimPurchaseAlreadyInitiated) {
            stream.WriteInt(73);
            return;
        } else if (value is SdkException.ESimTimeout) {
            stream.WriteInt(74);
            return;
        } else if (value is SdkException.ESimDeserializationException eSimDeserializationException) {
            stream.WriteInt(75);
            // @object is the C# escape for a field named object; tag 75 carries only that string.
            FfiConverterString.INSTANCE.Write(eSimDeserializationException.@object, stream);
            return;
        } else if (value is SdkException.TrackEventException trackEventException) {
            stream.WriteInt(76);
            // Tags 76 to 80 each carry a single reason string, written right after the tag.
            FfiConverterString.INSTANCE.Write(trackEventException.reason, stream);
            return;
        } else if (value is SdkException.RegisterPropertiesFailed registerPropertiesFailed) {
            stream.WriteInt(77);
            FfiConverterString.INSTANCE.Write(registerPropertiesFailed.reason, stream);
            return;
        } else if (value is SdkException.TimeEventException timeEventException) {
            stream.WriteInt(78);
            FfiConverterString.INSTANCE.Write(timeEventException.reason, stream);
            return;
        } else if (value is SdkException.ClearTimedEvents clearTimedEvents) {
            stream.WriteInt(79);
            FfiConverterString.INSTANCE.Write(clearTimedEvents.reason, stream);
            return;
        } else if (value is SdkException.FlushTrackingEvents flushTrackingEvents) {
            stream.WriteInt(80);
            FfiConverterString.INSTANCE.Write(flushTrackingEvents.reason, stream);
            return;
        } else if (value is SdkException.ExpressAiTransport expressAiTransport) {
            stream.WriteInt(81);
            FfiConverterString.INSTANCE.Write(expressAiTransport.reason, stream);
            return;
        } else if (value is SdkException.ExpressAiDecryption expressAiDecryption) {
            stream.WriteInt(82);
            FfiConverterString.INSTANCE.Write(expressAiDecryption.reason, stream);
            return;
        } else if (value is SdkException.ExpressAiProtocol expressAiProtocol) {
            stream.WriteInt(83);
            FfiConverterString.INSTANCE.Write(expressAiProtocol.reason, stream);
            return;
        } else if (value is SdkException.ExpressAiAuth expressAiAuth) {
            stream.WriteInt(84);
            FfiConverterString.INSTANCE.Write(expressAiAuth.reason, stream);
            return;
        } else if (value is SdkException.ExpressAiApi expressAiApi) {
            stream.WriteInt(85);
            // code is optional and is written first through FfiConverterOptionalString, then
            // reason as a plain string. Read under tag 85 uses the same two converters in this
            // order.
            FfiConverterOptionalString.INSTANCE.Write(expressAiApi.code, stream);
            FfiConverterString.INSTANCE.Write(expressAiApi.reason, stream);
            return;
        } else if (value is SdkException.ExpressAiUnexpectedFinish expressAiUnexpectedFinish) {
            stream.WriteInt(86);
            // Tag 86 is the last branch; an SdkException subtype not listed above falls through to
            // the throw below.
            FfiConverterString.INSTANCE.Write(expressAiUnexpectedFinish.reason, stream);
            return;
        }
        // Reached for null or for a variant without a branch. Nothing has been written to the
        // stream at this point, because every writing branch returns before reaching here.
        throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSdkException.Write()", value));
    }

    /// <summary>
    /// Shared instance, following the same pattern as the FfiConverterString.INSTANCE and other
    /// INSTANCE fields this class calls. Because the class keeps no state, one instance can serve
    /// every call.
    /// </summary>
    public static FfiConverterTypeSdkException INSTANCE = new FfiConverterTypeSdkException();
}

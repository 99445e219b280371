/*
 * Defines the version-rule and result types passed across the native boundary, with a converter
 * singleton for each that reads it from a big-endian byte stream, computes its encoded size, and
 * writes it back. Records are encoded field by field in declaration order, and each field is
 * handled by its own string, action, sequence or dashboard-error converter. The two result unions
 * are encoded as a four-byte int tag (1 for Ok, 2 for Error) followed by that variant's payload.
 * In every converter, Read must consume fields in the order Write emits them, and AllocationSize
 * must equal the bytes Write produces.
 */
namespace uniffi.kp_sdk_identity_protection;

using System.Collections.Generic;
using System.Runtime.CompilerServices;

public record SupportedVersionRule(
    string version, 
    SupportedVersionAction action
) {
}

/// <summary>
/// A rule is encoded as the version string immediately followed by the action, with no tag or
/// length prefix for the record itself.
/// </summary>
class FfiConverterTypeSupportedVersionRule : FfiConverterRustBuffer<SupportedVersionRule> {
    public static FfiConverterTypeSupportedVersionRule INSTANCE = new FfiConverterTypeSupportedVersionRule();

    /// <summary>
    /// Constructor arguments are evaluated left to right, so the string is read before the action,
    /// which matches the order Write uses.
    /// </summary>
    public override SupportedVersionRule Read(BigEndianStream stream) {
        return new SupportedVersionRule(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeSupportedVersionAction.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Adds the two field sizes, so a buffer sized from this result holds exactly what Write emits
    /// for the same value.
    /// </summary>
    public override int AllocationSize(SupportedVersionRule value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.version) + 
            FfiConverterTypeSupportedVersionAction.INSTANCE.AllocationSize(value.action);
    }

    public override void Write(SupportedVersionRule value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.version, stream);
        FfiConverterTypeSupportedVersionAction.INSTANCE.Write(value.action, stream);
    }
}




public record SupportedVersionsResponse(
    List<SupportedVersionRule> rules
) {
}

/// <summary>
/// The response has a single field, so its encoding is exactly the encoding of its rule sequence,
/// with no extra bytes around it.
/// </summary>
class FfiConverterTypeSupportedVersionsResponse : FfiConverterRustBuffer<SupportedVersionsResponse> {
    public static FfiConverterTypeSupportedVersionsResponse INSTANCE = new FfiConverterTypeSupportedVersionsResponse();

    public override SupportedVersionsResponse Read(BigEndianStream stream) {
        return new SupportedVersionsResponse(
            FfiConverterSequenceTypeSupportedVersionRule.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(SupportedVersionsResponse value) {
        return 
            FfiConverterSequenceTypeSupportedVersionRule.INSTANCE.AllocationSize(value.rules);
    }

    public override void Write(SupportedVersionsResponse value, BigEndianStream stream) {
        FfiConverterSequenceTypeSupportedVersionRule.INSTANCE.Write(value.rules, stream);
    }
}





public record AlertsResult {
    public record Ok(
        List<uniffi.kp_sdk_shared_types.AlertListItem> data
    ) : AlertsResult() {
    }
    public record Error(
        uniffi.kp_sdk_shared_types.DashboardError error
    ) : AlertsResult() {
    }
}

/// <summary>
/// The int tag selects the variant, and the payload follows it directly with no padding or length.
/// </summary>
class FfiConverterTypeAlertsResult : FfiConverterRustBuffer<AlertsResult> {
    public static FfiConverterRustBuffer<AlertsResult> INSTANCE = new FfiConverterTypeAlertsResult();

    public override AlertsResult Read(BigEndianStream stream) {
        // The tag is read before anything else, and any value other than 1 or 2 throws
        // InternalException instead of falling back to a variant.
        var value = stream.ReadInt();
        switch(value) {
            case 1: return new AlertsResult.Ok(
                FfiConverterSequenceTypeAlertListItem.INSTANCE.Read(stream)
            );
            case 2: return new AlertsResult.Error(
                uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.Read(stream)
            );
            default: throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeAlertsResult.Read()");
        }
    }

    public override int AllocationSize(AlertsResult value) {
        switch(value) {
            case AlertsResult.Ok(var dataValue): 
                // The 4 covers the int tag, so an Ok whose list encodes to 20 bytes needs 24 in
                // total.
                return 4
                    + FfiConverterSequenceTypeAlertListItem.INSTANCE.AllocationSize(dataValue);
            case AlertsResult.Error(var errorValue): 
                return 4
                    + uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.AllocationSize(errorValue);
            // Reached for null or for an AlertsResult that is neither Ok nor Error, such as an
            // instance of the base record itself.
            default: throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeAlertsResult.AllocationSize()");
        }
    }

    public override void Write(AlertsResult value, BigEndianStream stream) {
        switch(value) {
            case AlertsResult.Ok(var dataValue):
                // The tag has to precede the payload, because Read uses the tag to choose which
                // converter decodes the remaining bytes.
                stream.WriteInt(1);
                FfiConverterSequenceTypeAlertListItem.INSTANCE.Write(dataValue, stream);
                break;
            case AlertsResult.Error(var errorValue):
                stream.WriteInt(2);
                uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.Write(errorValue, stream);
                break;
            default: throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeAlertsResult.Write()");
        }
    }
}


public record CreditScoresResult {
    public record Ok(
        List<CreditScoreItem> data
    ) : CreditScoresResult() {
    }
    public record Error(
        uniffi.kp_sdk_shared_types.DashboardError error
    ) : CreditScoresResult() {
    }
}

/// <summary>
/// Uses the same layout as the alerts union: tag 1 followed by a credit-score list, or tag 2
/// followed by a dashboard error.
/// </summary>
class FfiConverterTypeCreditScoresResult : FfiConverterRustBuffer<CreditScoresResult> {
    public static FfiConverterRustBuffer<CreditScoresResult> INSTANCE = new FfiConverterTypeCreditScoresResult();

    public override CreditScoresResult Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch(value) {
            case 1: return new CreditScoresResult.Ok(
                FfiConverterSequenceTypeCreditScoreItem.INSTANCE.Read(stream)
            );
            case 2: return new CreditScoresResult.Error(
                uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.Read(stream)
            );
            // An unknown tag stops decoding here, because without a valid tag the size and meaning
            // of the following bytes cannot be determined.
            default: throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeCreditScoresResult.Read()");
        }
    }

    public override int AllocationSize(CreditScoresResult value) {
        switch(value) {
            case CreditScoresResult.Ok(var dataValue): 
                return 4
                    + FfiConverterSequenceTypeCreditScoreItem.INSTANCE.AllocationSize(dataValue);
            case CreditScoresResult.Error(var errorValue): 
                // Four bytes for the tag plus whatever the dashboard-error converter reports for
                // the payload.
                return 4
                    + uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.AllocationSize(errorValue);
            default: throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeCreditScoresResult.AllocationSize()");
        }
    }

    public override void Write(CreditScoresResult value, BigEndianStream stream) {
        switch(value) {
            case CreditScoresResult.Ok(var dataValue):
                stream.WriteInt(1);
                FfiConverterSequenceTypeCreditScoreItem.INSTANCE.Write(dataValue, stream);
                break;
            case CreditScoresResult.Error(var errorValue):
                // This tag must stay equal to case 2 in Read. If only one side changes, errors
                // would be decoded as the wrong variant or rejected.
                stream.WriteInt(2);
                uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.Write(errorValue, stream);
                break;
            default: throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeCreditScoresResult.Write()");
        }
    }
}

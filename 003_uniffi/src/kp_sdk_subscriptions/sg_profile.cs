/*
 * Converts subscription and account-deletion records and enums to and from a big-endian byte
 * buffer that is passed to and from a native library. Each record converter reads and writes its
 * fields in declaration order by handing each field to that field type's converter. Its allocation
 * size is the sum of the sizes of those same fields. Enum converters encode each case as a 4-byte
 * integer one higher than its ordinal and throw on unknown values when reading. The buffer carries
 * no field names or tags, so Read, Write and AllocationSize in each converter must agree on field
 * order and encoding. Each converter is used through its static INSTANCE field.
 */
namespace uniffi.kp_sdk_subscriptions {
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;


// This is a helper method used only by uniffi.

internal class FfiConverterTypeSgConfirmUserDeletionResponseInternal: FfiConverterRustBuffer<SgConfirmUserDeletionResponseInternal> {
    /// <summary>
    /// The shared instance other converters call; the class keeps no per-call state, so one
    /// instance serves every read and write.
    /// </summary>
    public static FfiConverterTypeSgConfirmUserDeletionResponseInternal INSTANCE = new FfiConverterTypeSgConfirmUserDeletionResponseInternal();

    /// <summary>
    /// Every field is optional, so each is read through an optional converter. Reads run in the
    /// fixed order attempts, challenge, maxAttempts, state, code, message, matching Write. Swapping
    /// two reads would misalign every field after them, because nothing in the buffer marks where a
    /// field starts.
    /// </summary>
    public override SgConfirmUserDeletionResponseInternal Read(BigEndianStream stream) {
        return new SgConfirmUserDeletionResponseInternal(
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalTypeChallengeState.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sums the encoded size of the same six fields Write emits. A field added to the record must
    /// be added here, in Read and in Write, or the buffer size and its contents disagree.
    /// </summary>
    public override int AllocationSize(SgConfirmUserDeletionResponseInternal value) {
        return FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.attempts) +
               FfiConverterOptionalString.INSTANCE.AllocationSize(value.challenge) +
               FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.maxAttempts) +
               FfiConverterOptionalTypeChallengeState.INSTANCE.AllocationSize(value.state) +
               FfiConverterOptionalString.INSTANCE.AllocationSize(value.code) +
               FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// The order must mirror Read exactly; the reader finds each field only by its position after
    /// the previous one.
    /// </summary>
    public override void Write(SgConfirmUserDeletionResponseInternal value, BigEndianStream stream) {
        FfiConverterOptionalInt32.INSTANCE.Write(value.attempts, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.challenge, stream);
        FfiConverterOptionalInt32.INSTANCE.Write(value.maxAttempts, stream);
        FfiConverterOptionalTypeChallengeState.INSTANCE.Write(value.state, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.code, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}




/// <summary>
/// Unlike the internal confirm response, all four fields are required, so none can be absent on the
/// wire. Being a record, two instances with equal field values compare equal.
/// </summary>
public record SgCreateUserDeletionResponse (
    int @attempts, 
    string @challenge, 
    int @maxAttempts, 
    ChallengeState @state
): System.IEquatable<SgCreateUserDeletionResponse> {}

// This is a helper method used only by uniffi.

internal class FfiConverterTypeSgCreateUserDeletionResponse: FfiConverterRustBuffer<SgCreateUserDeletionResponse> {
    public static FfiConverterTypeSgCreateUserDeletionResponse INSTANCE = new FfiConverterTypeSgCreateUserDeletionResponse();

    /// <summary>
    /// Reads the four required fields in the same order Write emits them. The state field goes
    /// through the ChallengeState converter, which throws InternalException on an unknown value, so
    /// a bad state fails the whole read.
    /// </summary>
    public override SgCreateUserDeletionResponse Read(BigEndianStream stream) {
        return new SgCreateUserDeletionResponse(
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterTypeChallengeState.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(SgCreateUserDeletionResponse value) {
        return FfiConverterInt32.INSTANCE.AllocationSize(value.attempts) +
               FfiConverterString.INSTANCE.AllocationSize(value.challenge) +
               FfiConverterInt32.INSTANCE.AllocationSize(value.maxAttempts) +
               FfiConverterTypeChallengeState.INSTANCE.AllocationSize(value.state);
    }

    public override void Write(SgCreateUserDeletionResponse value, BigEndianStream stream) {
        FfiConverterInt32.INSTANCE.Write(value.attempts, stream);
        FfiConverterString.INSTANCE.Write(value.challenge, stream);
        FfiConverterInt32.INSTANCE.Write(value.maxAttempts, stream);
        FfiConverterTypeChallengeState.INSTANCE.Write(value.state, stream);
    }
}





public record SmsGetSubscriptionDetailsResponse (
    KpMessagesPaymentsCommonV1Subscription @subscription
): System.IEquatable<SmsGetSubscriptionDetailsResponse> {}

// This is a helper method used only by uniffi.

internal class FfiConverterTypeSmsGetSubscriptionDetailsResponse: FfiConverterRustBuffer<SmsGetSubscriptionDetailsResponse> {
    public static FfiConverterTypeSmsGetSubscriptionDetailsResponse INSTANCE = new FfiConverterTypeSmsGetSubscriptionDetailsResponse();

    /// <summary>
    /// Only one field is present, so the record's encoding is exactly the nested subscription's
    /// encoding, with no extra bytes around it.
    /// </summary>
    public override SmsGetSubscriptionDetailsResponse Read(BigEndianStream stream) {
        return new SmsGetSubscriptionDetailsResponse(
            FfiConverterTypeKpMessagesPaymentsCommonV1Subscription.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(SmsGetSubscriptionDetailsResponse value) {
        return FfiConverterTypeKpMessagesPaymentsCommonV1Subscription.INSTANCE.AllocationSize(value.subscription);
    }

    public override void Write(SmsGetSubscriptionDetailsResponse value, BigEndianStream stream) {
        FfiConverterTypeKpMessagesPaymentsCommonV1Subscription.INSTANCE.Write(value.subscription, stream);
    }
}





/// <summary>
/// Record equality compares members with the default equality comparer, and List does not override
/// Equals. Two responses holding different list instances with equal contents therefore compare
/// unequal.
/// </summary>
public record SmsListSubscriptionsResponse (
    List<KpMessagesPaymentsCommonV1Subscription> @subscriptions
): System.IEquatable<SmsListSubscriptionsResponse> {}

// This is a helper method used only by uniffi.

internal class FfiConverterTypeSmsListSubscriptionsResponse: FfiConverterRustBuffer<SmsListSubscriptionsResponse> {
    public static FfiConverterTypeSmsListSubscriptionsResponse INSTANCE = new FfiConverterTypeSmsListSubscriptionsResponse();

    /// <summary>
    /// The whole list is decoded by the sequence converter; an empty list yields an empty List
    /// rather than null.
    /// </summary>
    public override SmsListSubscriptionsResponse Read(BigEndianStream stream) {
        return new SmsListSubscriptionsResponse(
            FfiConverterSequenceTypeKpMessagesPaymentsCommonV1Subscription.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(SmsListSubscriptionsResponse value) {
        return FfiConverterSequenceTypeKpMessagesPaymentsCommonV1Subscription.INSTANCE.AllocationSize(value.subscriptions);
    }

    public override void Write(SmsListSubscriptionsResponse value, BigEndianStream stream) {
        FfiConverterSequenceTypeKpMessagesPaymentsCommonV1Subscription.INSTANCE.Write(value.subscriptions, stream);
    }
}



/// <summary>
/// Ordinals run 0 to 3, and the wire values written for them run 1 to 4.
/// </summary>
public enum BillingPeriodUnit {
    
    DAY,
    WEEK,
    MONTH,
    YEAR
}




// This is a helper method used only by uniffi.

internal class FfiConverterTypeBillingPeriodUnit : FfiConverterRustBuffer<BillingPeriodUnit> {
    public static FfiConverterTypeBillingPeriodUnit INSTANCE = new FfiConverterTypeBillingPeriodUnit();

    public override BillingPeriodUnit Read(BigEndianStream stream) {
        // The wire value is ordinal plus one, so one is subtracted: wire 3 becomes 2, which is
        // MONTH. A wire 0 becomes -1 and fails the check below.
        var value = stream.ReadInt() - 1;
        // A C# cast to an enum accepts any integer, so without this check an out-of-range value
        // would yield an unnamed BillingPeriodUnit instead of an error.
        if (!Enum.IsDefined(typeof(BillingPeriodUnit), (Int32)value)) {
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeBillingPeriodUnit.Read()");
        }
        return (BillingPeriodUnit)value;
    }

    public override int AllocationSize(BillingPeriodUnit value) {
        // Every case takes the same fixed 4 bytes, whatever its value.
        return 4;
    }

    public override void Write(BillingPeriodUnit value, BigEndianStream stream) {
        // MONTH, ordinal 2, is written as 3 so that Read's subtraction restores it.
        stream.WriteInt((int)value + 1);
    }
}



/// <summary>
/// Ordinals run 0 to 4, and the wire values written for them run 1 to 5.
/// </summary>
public enum ChallengeState {
    
    CREATED,
    VERIFIED,
    CANCELLED,
    SUCCESS,
    FAILED
}




// This is a helper method used only by uniffi.

internal class FfiConverterTypeChallengeState : FfiConverterRustBuffer<ChallengeState> {
    public static FfiConverterTypeChallengeState INSTANCE = new FfiConverterTypeChallengeState();

    public override ChallengeState Read(BigEndianStream stream) {
        // Wire 5 becomes 4, which is FAILED. Wire 6 becomes 5, which is undefined and throws.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(ChallengeState), (Int32)value)) {
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeChallengeState.Read()");
        }
        return (ChallengeState)value;
    }

    public override int AllocationSize(ChallengeState value) {
        return 4;
    }

    public override void Write(ChallengeState value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}



/// <summary>
/// Ordinals run 0 to 3, and the wire values written for them run 1 to 4.
/// </summary>
public enum DeletionStatus {
    
    IDLE,
    DELETING,
    DELETED,
    ERROR
}




// This is a helper method used only by uniffi.

internal class FfiConverterTypeDeletionStatus : FfiConverterRustBuffer<DeletionStatus> {
    public static FfiConverterTypeDeletionStatus INSTANCE = new FfiConverterTypeDeletionStatus();

    public override DeletionStatus Read(BigEndianStream stream) {
        // Wire 2 becomes 1, which is DELETING. Wire 0 or 5 falls outside 0 to 3 and throws.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(DeletionStatus), (Int32)value)) {
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeDeletionStatus.Read()");
        }
        return (DeletionStatus)value;
    }

    public override int AllocationSize(DeletionStatus value) {
        return 4;
    }

    public override void Write(DeletionStatus value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}



/// <summary>
/// There is a single case, so 1 is the only wire value Read accepts.
/// </summary>
public enum DeletionTypeRequest {
    
    COMPLETE
}




// This is a helper method used only by uniffi.

internal class FfiConverterTypeDeletionTypeRequest : FfiConverterRustBuffer<DeletionTypeRequest> {
    public static FfiConverterTypeDeletionTypeRequest INSTANCE = new FfiConverterTypeDeletionTypeRequest();

    public override DeletionTypeRequest Read(BigEndianStream stream) {
        // Wire 1 becomes 0, which is COMPLETE. Any other value, such as 2 (giving 1), is undefined
        // and throws.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(DeletionTypeRequest), (Int32)value)) {
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeDeletionTypeRequest.Read()");
        }
        return (DeletionTypeRequest)value;
    }

    public override int AllocationSize(DeletionTypeRequest value) {
        return 4;
    }

    public override void Write(DeletionTypeRequest value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}



/// <summary>
/// This is a distinct type from DeletionTypeRequest even though its one case has the same name and
/// wire value. The two converters are therefore not interchangeable at the type level.
/// </summary>
public enum DeletionTypeResponse {
    
    COMPLETE
}




// This is a helper method used only by uniffi.

internal class FfiConverterTypeDeletionTypeResponse : FfiConverterRustBuffer<DeletionTypeResponse> {
    public static FfiConverterTypeDeletionTypeResponse INSTANCE = new FfiConverterTypeDeletionTypeResponse();

    public override DeletionTypeResponse Read(BigEndianStream stream) {
        // As with the request enum, only wire value 1 is accepted; anything else throws
        // InternalException.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(DeletionTypeResponse), (Int32)value)) {
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeDeletionTypeResponse.Read()");
        }
        return (DeletionTypeResponse)value;
    }

    public override int AllocationSize(DeletionTypeResponse value) {
        return 4;
    }

    public override void Write(DeletionTypeResponse value, BigEndianStream stream) {
        // COMPLETE, ordinal 0, is written as 1.
        stream.WriteInt((int)value + 1);
    }
}
}

/*
 * Converts the payments library's records, tagged unions and error type to and from UniFFI's
 * big-endian byte buffers, and passes the payments object itself as a raw native handle. Each
 * record converter reads, sizes and writes its fields in declaration order, and the three methods
 * must keep that order identical or every later field is decoded from the wrong bytes. The union
 * and error converters put a 4-byte variant tag, starting at 1, before the payload. An unknown tag
 * on read, or an unmatched subclass on size or write, raises InternalException. AllocationSize
 * must equal the bytes Write emits, so a buffer can be sized before anything is written.
 */
using System;

namespace uniffi.kp_inapp_payments;
/// <summary>
/// Moves the payments object by handle, not by fields: Lower returns the object's handle, and Lift
/// wraps a handle in a new InAppPayments.
/// </summary>
internal class FfiConverterTypeInAppPayments : FfiConverter<InAppPayments, InAppPaymentsSafeHandle> {
    public override InAppPaymentsSafeHandle Lower(InAppPayments value) {
        return value.GetHandle();
    }

    public override InAppPayments Lift(InAppPaymentsSafeHandle value) {
        return new InAppPayments(value);
    }

    /// <summary>
    /// Inside a buffer the handle travels as one 64-bit integer, which is cast back to an IntPtr
    /// before it is wrapped.
    /// </summary>
    public override InAppPayments Read(BigEndianStream stream) {
        return Lift(new InAppPaymentsSafeHandle((IntPtr)stream.ReadLong()));
    }

    /// <summary>
    /// Always 8, because Write emits exactly one 64-bit integer whatever the object holds.
    /// </summary>
    public override int AllocationSize(InAppPayments value) {
        return 8;
    }

    public override void Write(InAppPayments value, BigEndianStream stream) {
        // Widens the raw handle to Int64 so it fills the same 8 bytes that Read consumes with
        // ReadLong.
        stream.WriteLong(((IntPtr)Lower(value).DangerousGetRawFfiValue()).ToInt64());
    }

    public static FfiConverterTypeInAppPayments INSTANCE = new FfiConverterTypeInAppPayments();
}

public record AppleSignedOffer(
    string nonce,
    ulong timestamp,
    byte[] signedPayload
);

internal class FfiConverterTypeAppleSignedOffer: FfiConverterRustBuffer<AppleSignedOffer> {
    public override AppleSignedOffer Read(BigEndianStream stream) {
        // C# evaluates arguments left to right, so the stream is consumed as nonce, then
        // timestamp, then payload, matching Write.
        return new AppleSignedOffer(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterUInt64.INSTANCE.Read(stream),
            FfiConverterByteArray.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(AppleSignedOffer value) {
        // Example: with UniFFI's length-prefixed encoding, nonce "abc" takes 4+3=7 bytes, the
        // timestamp 8, and a 10-byte payload 4+10=14, for 29 in all.
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.nonce) +
            FfiConverterUInt64.INSTANCE.AllocationSize(value.timestamp) +
            FfiConverterByteArray.INSTANCE.AllocationSize(value.signedPayload)
        );
    }

    /// <summary>
    /// Must stay in the same order as Read and AllocationSize.
    /// </summary>
    public override void Write(AppleSignedOffer value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.nonce, stream);
            FfiConverterUInt64.INSTANCE.Write(value.timestamp, stream);
            FfiConverterByteArray.INSTANCE.Write(value.signedPayload, stream);
    }

    public static FfiConverterTypeAppleSignedOffer INSTANCE = new FfiConverterTypeAppleSignedOffer();
}

public record InAppAflyrBody(
    string? referrerId,
    string? appleSearchAds
);

internal class FfiConverterTypeInAppAflyrBody: FfiConverterRustBuffer<InAppAflyrBody> {
    /// <summary>
    /// Both fields are optional, so an absent value still takes a presence marker and both entries
    /// must always be read.
    /// </summary>
    public override InAppAflyrBody Read(BigEndianStream stream) {
        return new InAppAflyrBody(
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(InAppAflyrBody value) {
        return (
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.referrerId) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.appleSearchAds)
        );
    }

    public override void Write(InAppAflyrBody value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.referrerId, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.appleSearchAds, stream);
    }

    public static FfiConverterTypeInAppAflyrBody INSTANCE = new FfiConverterTypeInAppAflyrBody();
}

public record InAppCustomerDetailsBody(
    string? email
);

/// <summary>
/// The whole wire form of this record is the single email field.
/// </summary>
internal class FfiConverterTypeInAppCustomerDetailsBody: FfiConverterRustBuffer<InAppCustomerDetailsBody> {
    public override InAppCustomerDetailsBody Read(BigEndianStream stream) {
        return new InAppCustomerDetailsBody(
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(InAppCustomerDetailsBody value) {
        return (
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.email)
        );
    }

    public override void Write(InAppCustomerDetailsBody value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.email, stream);
    }

    public static FfiConverterTypeInAppCustomerDetailsBody INSTANCE = new FfiConverterTypeInAppCustomerDetailsBody();
}

public record InAppPaymentResponse(
    string? loginUrl,
    string? loginHint,
    bool? accountSwitched,
    bool? emailConfirmationRequired,
    bool autoAccountCreated,
    bool? isEmailSet,
    InAppPaymentExtraData? extra
);

internal class FfiConverterTypeInAppPaymentResponse: FfiConverterRustBuffer<InAppPaymentResponse> {
    public override InAppPaymentResponse Read(BigEndianStream stream) {
        // Seven fields in declaration order. autoAccountCreated is the only one read without an
        // optional wrapper, so it has no presence marker.
        return new InAppPaymentResponse(
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalBoolean.INSTANCE.Read(stream),
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalTypeInAppPaymentExtraData.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(InAppPaymentResponse value) {
        // Example: every optional field absent and autoAccountCreated set takes six 1-byte absent
        // markers plus 1 byte for the bare boolean, giving 7 bytes.
        return (
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.loginUrl) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.loginHint) +
            FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.accountSwitched) +
            FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.emailConfirmationRequired) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.autoAccountCreated) +
            FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.isEmailSet) +
            FfiConverterOptionalTypeInAppPaymentExtraData.INSTANCE.AllocationSize(value.extra)
        );
    }

    public override void Write(InAppPaymentResponse value, BigEndianStream stream) {
            // The order here must match Read exactly, including the bare boolean in fifth place.
            FfiConverterOptionalString.INSTANCE.Write(value.loginUrl, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.loginHint, stream);
            FfiConverterOptionalBoolean.INSTANCE.Write(value.accountSwitched, stream);
            FfiConverterOptionalBoolean.INSTANCE.Write(value.emailConfirmationRequired, stream);
            FfiConverterBoolean.INSTANCE.Write(value.autoAccountCreated, stream);
            FfiConverterOptionalBoolean.INSTANCE.Write(value.isEmailSet, stream);
            FfiConverterOptionalTypeInAppPaymentExtraData.INSTANCE.Write(value.extra, stream);
    }

    public static FfiConverterTypeInAppPaymentResponse INSTANCE = new FfiConverterTypeInAppPaymentResponse();
}

/// <summary>
/// Only the nested ExceptionDetails case has a wire tag. A bare InAppPaymentException given to the
/// converter reaches its default branch and throws.
/// </summary>
public class InAppPaymentException: UniffiException {
    public InAppPaymentException(): base() {}
    public class ExceptionDetails : InAppPaymentException {
            /// <summary>
            /// Holds the SDK error decoded from the buffer. It is the only payload written after
            /// the tag.
            /// </summary>
            public uniffi.kp_sdk_error.SdkException source;
    public ExceptionDetails (
        uniffi.kp_sdk_error.SdkException source
        ) : base() {
            this.source = source;
        }
    }
}

internal class FfiConverterTypeInAppPaymentException : FfiConverterRustBuffer<InAppPaymentException>,
    CallStatusErrorHandler<InAppPaymentException> {
    public override InAppPaymentException Read(BigEndianStream stream) {
        // Tag 1 is the only known variant. Any other value means the buffer and this converter
        // disagree about the layout.
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new InAppPaymentException.ExceptionDetails(
                uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream)
                );
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeInAppPaymentException.Read()", value));
        }
    }

    public override int AllocationSize(InAppPaymentException value) {
        switch (value) {
            case InAppPaymentException.ExceptionDetails variant_value:
                // 4 bytes for the int tag plus the size of the nested SDK error.
                return 4
                    + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source)
                    ;
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeInAppPaymentException.AllocationSize()", value));
        }
    }

    public override void Write(InAppPaymentException value, BigEndianStream stream) {
        switch (value) {
            case InAppPaymentException.ExceptionDetails variant_value:
                // The tag goes first so Read can choose the variant before it decodes the nested
                // error.
                stream.WriteInt(1);
                uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                break;
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeInAppPaymentException.Write()", value));
        }
    }

    public static FfiConverterTypeInAppPaymentException INSTANCE = new FfiConverterTypeInAppPaymentException();
}

/// <summary>
/// The base record is used as a closed union whose only case is Google. The converter maps tag 1 to
/// it.
/// </summary>
public record InAppPaymentExtraData {
    public record Google(
        string obfuscatedAccountId
    ): InAppPaymentExtraData();
}

internal class FfiConverterTypeInAppPaymentExtraData : FfiConverterRustBuffer<InAppPaymentExtraData> {
    public override InAppPaymentExtraData Read(BigEndianStream stream) {
        // Reads the 4-byte tag before any payload bytes.
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new InAppPaymentExtraData.Google(
                FfiConverterString.INSTANCE.Read(stream)
                );
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeInAppPaymentExtraData.Read()", value));
        }
    }

    public override int AllocationSize(InAppPaymentExtraData value) {
        switch (value) {
            case InAppPaymentExtraData.Google variant_value:
                // Example: an account id "ab" gives 4 for the tag plus 4+2 for the string, 10
                // bytes in all.
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.obfuscatedAccountId)
                    ;
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeInAppPaymentExtraData.AllocationSize()", value));
        }
    }

    public override void Write(InAppPaymentExtraData value, BigEndianStream stream) {
        switch (value) {
            case InAppPaymentExtraData.Google variant_value:
                // Writes the same tag that Read maps back to Google, then the account id string.
                stream.WriteInt(1);
                FfiConverterString.INSTANCE.Write(variant_value.obfuscatedAccountId, stream);
                break;
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeInAppPaymentExtraData.Write()", value));
        }
    }


    /// <summary>
    /// Declared with the base converter type, so users see only Read, Write and AllocationSize.
    /// </summary>
    public static FfiConverterRustBuffer<InAppPaymentExtraData> INSTANCE = new FfiConverterTypeInAppPaymentExtraData();
}

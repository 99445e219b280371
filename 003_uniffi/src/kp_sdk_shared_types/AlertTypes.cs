/*
 * Converts alert-type values and a country enum to and from a big-endian byte stream. Each
 * converter reads a 4-byte integer tag that picks a variant, then reads any payload that variant
 * carries. AllocationSize reports how many bytes a value needs so a buffer can be sized before
 * Write fills it. Write must emit exactly the layout Read expects. AlertType delegates its
 * payloads to the identity-protection, bureau and string converters, so its size and layout
 * include theirs.
 */
using System;


namespace uniffi.kp_sdk_shared_types {
class FfiConverterTypeBureauAlertType: FfiConverterRustBuffer<BureauAlertType> {
    /// <summary>
    /// Shared instance; the AlertType converter below calls it for CreditBureau payloads.
    /// </summary>
    public static FfiConverterRustBuffer<BureauAlertType> INSTANCE = new FfiConverterTypeBureauAlertType();

    public override BureauAlertType Read(BigEndianStream stream) {
        // Tags are 1-based: 1 to 5 are payload-free variants, and 6 is followed by a string read
        // with the string converter.
        var value = stream.ReadInt();
        switch(value) {
            case 1: return new BureauAlertType.NewAccount();
            
            case 2: return new BureauAlertType.Inquiry();
            
            case 3: return new BureauAlertType.PublicRecord();
            
            case 4: return new BureauAlertType.PotentiallyNegative();
            
            case 5: return new BureauAlertType.NewAddress();
            
            case 6: return new BureauAlertType.Unknown(
                FfiConverterString.INSTANCE.Read(stream)
                );
            // Any other tag, such as 0 or 7, means the stream does not hold a BureauAlertType, so
            // reading stops with InternalException.
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeBureauAlertType.Read()", value));
        }
    }

    /// <summary>
    /// Every variant costs a 4-byte tag, and Unknown adds its string's size; for example,
    /// NewAccount needs exactly 4 bytes.
    /// </summary>
    public override int AllocationSize(BureauAlertType value) {
        switch(value) {
            case BureauAlertType.NewAccount: return 4;
            
            case BureauAlertType.Inquiry: return 4;
            
            case BureauAlertType.PublicRecord: return 4;
            
            case BureauAlertType.PotentiallyNegative: return 4;
            
            case BureauAlertType.NewAddress: return 4;
            
            case BureauAlertType.Unknown(var alertType): return 4
                + FfiConverterString.INSTANCE.AllocationSize(alertType);
            // A null value or a bare BureauAlertType instance matches no case and lands here.
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeBureauAlertType.AllocationSize()", value));
        }
    }

    /// <summary>
    /// The tag numbers here must stay identical to those in Read, or values written on one side
    /// would decode as a different variant on the other.
    /// </summary>
    public override void Write(BureauAlertType value, BigEndianStream stream) {
        switch(value) {
            case BureauAlertType.NewAccount:
                stream.WriteInt(1);
                break;
            
            case BureauAlertType.Inquiry:
                stream.WriteInt(2);
                break;
            
            case BureauAlertType.PublicRecord:
                stream.WriteInt(3);
                break;
            
            case BureauAlertType.PotentiallyNegative:
                stream.WriteInt(4);
                break;
            
            case BureauAlertType.NewAddress:
                stream.WriteInt(5);
                break;
            
            case BureauAlertType.Unknown(var alertType):
                stream.WriteInt(6);
                FfiConverterString.INSTANCE.Write(alertType, stream);
                break;
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeBureauAlertType.Write()", value));
        }
    }
}



        /// <summary>
        /// Nested records stand in for a tagged union; a value is one of the subtypes below, and
        /// records compare by value.
        /// </summary>
        public record BureauAlertType
        {
            public record NewAccount : BureauAlertType
            {
                
            }

            public record Inquiry : BureauAlertType
            {
                
            }

            public record PublicRecord : BureauAlertType
            {
                
            }

            public record PotentiallyNegative : BureauAlertType
            {
                
            }

            public record NewAddress : BureauAlertType
            {
                
            }

            /// <summary>
            /// Holds the alert type as a string for tag 6.
            /// </summary>
            public record Unknown(string alertType) : BureauAlertType
            {
                
            }
        }
}
namespace uniffi.kp_sdk_shared_types {
class FfiConverterTypeAlertType: FfiConverterRustBuffer<AlertType> {
    public static FfiConverterRustBuffer<AlertType> INSTANCE = new FfiConverterTypeAlertType();

    /// <summary>
    /// Reads the outer tag, then hands the rest of the stream to the converter for that variant's
    /// payload, which reads its own tag and data.
    /// </summary>
    public override AlertType Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch(value) {
            case 1: return new AlertType.IdentityProtection(
                FfiConverterTypeIdpAlertType.INSTANCE.Read(stream)
                );
            
            case 2: return new AlertType.CreditBureau(
                FfiConverterTypeBureauAlertType.INSTANCE.Read(stream)
                );
            
            case 3: return new AlertType.Unknown(
                FfiConverterString.INSTANCE.Read(stream)
                );
            // Tags outside 1 to 3 are rejected with InternalException.
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeAlertType.Read()", value));
        }
    }

    public override int AllocationSize(AlertType value) {
        switch(value) {
            // The size is the outer tag plus the nested value's full size; for example,
            // CreditBureau(NewAccount) is 4 + 4 = 8 bytes.
            case AlertType.IdentityProtection(var idpAlertType): return 4
                + FfiConverterTypeIdpAlertType.INSTANCE.AllocationSize(idpAlertType);
            
            case AlertType.CreditBureau(var bureauAlertType): return 4
                + FfiConverterTypeBureauAlertType.INSTANCE.AllocationSize(bureauAlertType);
            
            case AlertType.Unknown(var abbreviation): return 4
                + FfiConverterString.INSTANCE.AllocationSize(abbreviation);
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeAlertType.AllocationSize()", value));
        }
    }

    /// <summary>
    /// Writes the outer tag first, then the nested value with its own tag, matching the order Read
    /// consumes them.
    /// </summary>
    public override void Write(AlertType value, BigEndianStream stream) {
        switch(value) {
            case AlertType.IdentityProtection(var idpAlertType):
                stream.WriteInt(1);
                FfiConverterTypeIdpAlertType.INSTANCE.Write(idpAlertType, stream);
                break;
            
            case AlertType.CreditBureau(var bureauAlertType):
                stream.WriteInt(2);
                FfiConverterTypeBureauAlertType.INSTANCE.Write(bureauAlertType, stream);
                break;
            
            case AlertType.Unknown(var abbreviation):
                stream.WriteInt(3);
                FfiConverterString.INSTANCE.Write(abbreviation, stream);
                break;
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeAlertType.Write()", value));
        }
    }
}



        /// <summary>
        /// Wraps an identity-protection alert, a bureau alert or a string abbreviation, with one
        /// nested record for each case.
        /// </summary>
        public record AlertType
        {
            public record IdentityProtection(IdpAlertType idpAlertType) : AlertType
            {
            }

            public record CreditBureau(BureauAlertType bureauAlertType) : AlertType
            {
            }

            public record Unknown(string abbreviation) : AlertType
            {
            }
        }
}
namespace uniffi.kp_sdk_shared_types {
class FfiConverterTypeArraySupportedCountry: FfiConverterRustBuffer<ArraySupportedCountry> {
    public static FfiConverterTypeArraySupportedCountry INSTANCE = new FfiConverterTypeArraySupportedCountry();

    public override ArraySupportedCountry Read(BigEndianStream stream) {
        // Stream values are 1-based, while the enum's members are matched after subtracting 1; for
        // example, a stream value of 1 becomes the member numbered 0.
        var value = stream.ReadInt() - 1;
        // Casting an int to an enum never fails in C#, so this check is what rejects numbers that
        // name no member.
        if (!Enum.IsDefined(typeof(ArraySupportedCountry), value)) {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeArraySupportedCountry.Read()", value));
        }

        return (ArraySupportedCountry)value;
    }

    public override int AllocationSize(ArraySupportedCountry value) {
        // Every member is written as a single 4-byte integer.
        return 4;
    }

    public override void Write(ArraySupportedCountry value, BigEndianStream stream) {
        // Adds back the 1 that Read subtracts, so writing a member and reading it back gives the
        // same member.
        stream.WriteInt((int)value + 1);
    }
}
}

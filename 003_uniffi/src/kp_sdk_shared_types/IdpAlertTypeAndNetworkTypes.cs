/*
 * Defines the values passed between this library and the native core, with one converter per type
 * that encodes it into and decodes it from a big-endian buffer. Every converter has the same
 * shape. Read takes a 4-byte integer tag and then the variant's fields. AllocationSize returns the
 * exact byte count that Write will produce, and Write emits the tag and fields in the order Read
 * expects. Tags are 1-based, so zero or any unlisted tag raises InternalException rather than
 * mapping to a default, and string fields go through FfiConverterString, so their sizes vary with
 * content.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace uniffi.kp_sdk_shared_types {
/// <summary>
/// Base of a closed set of alert kinds, where each nested record is one variant and only Unknown
/// carries data.
/// </summary>
public record IdpAlertType: IEquatable<IdpAlertType>
{
    
    public IdpAlertType() { }
    /// <summary>
    /// At this level two alerts are equal whenever their runtime types match, and a null other is
    /// unequal because other?.GetType() yields null.
    /// </summary>
    public virtual bool Equals(IdpAlertType? other)
    {
        return this.GetType() == other?.GetType();

    }
    /// <summary>
    /// The hash depends only on the runtime type, which keeps it consistent with the type-only
    /// Equals above.
    /// </summary>
    public override int GetHashCode()
    {
        return EqualityComparer<Type>.Default.GetHashCode(this.GetType());

    }
    
    public record AutoTitle() : IdpAlertType;
    public record ChangeOfAddress() : IdpAlertType;
    public record CourtRecord() : IdpAlertType;
    public record DarkWeb() : IdpAlertType;
    public record FinancialThreshold() : IdpAlertType;
    public record HomeTitle() : IdpAlertType;
    public record NonTraditionalFinance() : IdpAlertType;
    public record SocialMedia() : IdpAlertType;
    public record SocialSecurityNumber() : IdpAlertType;
    public record TelecomFraud() : IdpAlertType;
    public record NeighborhoodWatch() : IdpAlertType;
    /// <summary>
    /// Catch-all variant that arrives as tag 12, and its abbreviation string is the only data any
    /// alert variant carries.
    /// </summary>
    public record Unknown(
        string abbreviation) : IdpAlertType {
    }

}

/// <summary>
/// Maps each alert variant to a fixed tag from 1 to 12, and the numbers in Read and Write must stay
/// paired, because changing one side alone would decode a different kind.
/// </summary>
class FfiConverterTypeIdpAlertType: FfiConverterRustBuffer<IdpAlertType> {
    public static FfiConverterRustBuffer<IdpAlertType> INSTANCE = new FfiConverterTypeIdpAlertType();

    /// <summary>
    /// Reads the 4-byte tag first, and only tag 12 reads further, consuming one string for the
    /// abbreviation.
    /// </summary>
    public override IdpAlertType Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new IdpAlertType.AutoTitle();
            case 2: return new IdpAlertType.ChangeOfAddress();
            case 3: return new IdpAlertType.CourtRecord();
            case 4: return new IdpAlertType.DarkWeb();
            case 5: return new IdpAlertType.FinancialThreshold();
            case 6: return new IdpAlertType.HomeTitle();
            case 7: return new IdpAlertType.NonTraditionalFinance();
            case 8: return new IdpAlertType.SocialMedia();
            case 9: return new IdpAlertType.SocialSecurityNumber();
            case 10: return new IdpAlertType.TelecomFraud();
            case 11: return new IdpAlertType.NeighborhoodWatch();
            case 12: return new IdpAlertType.Unknown(
                FfiConverterString.INSTANCE.Read(stream)
                );

            // Tag 0, negative tags and tags above 12 all end up here.
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeIdpAlertType.Read()", value));
        }
    }

    /// <summary>
    /// Every fieldless variant needs only the 4-byte tag, while Unknown adds whatever
    /// FfiConverterString reports for its abbreviation.
    /// </summary>
    public override int AllocationSize(IdpAlertType value) {
        switch(value) {
            case IdpAlertType.AutoTitle: {
                return 4;
            }

            case IdpAlertType.ChangeOfAddress: {
                return 4;
            }

            case IdpAlertType.CourtRecord: {
                return 4;
            }

            case IdpAlertType.DarkWeb: {
                return 4;
            }

            case IdpAlertType.FinancialThreshold: {
                return 4;
            }

            case IdpAlertType.HomeTitle: {
                return 4;
            }

            case IdpAlertType.NonTraditionalFinance: {
                return 4;
            }

            case IdpAlertType.SocialMedia: {
                return 4;
            }

            case IdpAlertType.SocialSecurityNumber: {
                return 4;
            }

            case IdpAlertType.TelecomFraud: {
                return 4;
            }

            case IdpAlertType.NeighborhoodWatch: {
                return 4;
            }

            case IdpAlertType.Unknown variant_value: {
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.abbreviation);
            }


            // Reached for a null value or for a plain IdpAlertType built with the public
            // constructor, since neither matches any variant pattern.
            default: 
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeIdpAlertType.AllocationSize()", value));
        }
    }

    /// <summary>
    /// Writes exactly the bytes AllocationSize counted: the tag, then the abbreviation string for
    /// Unknown.
    /// </summary>
    public override void Write(IdpAlertType value, BigEndianStream stream) {
        switch(value) {
            case IdpAlertType.AutoTitle: {
                stream.WriteInt(1);
                break;
            }

            case IdpAlertType.ChangeOfAddress: {
                stream.WriteInt(2);
                break;
            }

            case IdpAlertType.CourtRecord: {
                stream.WriteInt(3);
                break;
            }

            case IdpAlertType.DarkWeb: {
                stream.WriteInt(4);
                break;
            }

            case IdpAlertType.FinancialThreshold: {
                stream.WriteInt(5);
                break;
            }

            case IdpAlertType.HomeTitle: {
                stream.WriteInt(6);
                break;
            }

            case IdpAlertType.NonTraditionalFinance: {
                stream.WriteInt(7);
                break;
            }

            case IdpAlertType.SocialMedia: {
                stream.WriteInt(8);
                break;
            }

            case IdpAlertType.SocialSecurityNumber: {
                stream.WriteInt(9);
                break;
            }

            case IdpAlertType.TelecomFraud: {
                stream.WriteInt(10);
                break;
            }

            case IdpAlertType.NeighborhoodWatch: {
                stream.WriteInt(11);
                break;
            }

            case IdpAlertType.Unknown variant_value: {
                stream.WriteInt(12);
                FfiConverterString.INSTANCE.Write(variant_value.abbreviation, stream);
                break;
            }


            default: 
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeIdpAlertType.Write()", value));
        }
    }


}

/// <summary>
/// Declared without explicit values, so Wireguard is 0 and Openvpn is 1 in C#, while the buffer
/// carries 1 and 2.
/// </summary>
public enum ProtocolTransport {
    
    Wireguard,
    Openvpn
}

/// <summary>
/// Unlike the other converters, INSTANCE here is typed as the concrete converter class.
/// </summary>
class FfiConverterTypeProtocolTransport: FfiConverterRustBuffer<ProtocolTransport> {
    public static FfiConverterTypeProtocolTransport INSTANCE = new FfiConverterTypeProtocolTransport();

    /// <summary>
    /// Shifts the 1-based wire value down before validating, so 1 becomes Wireguard, 2 becomes
    /// Openvpn, and 0 becomes -1, which Enum.IsDefined rejects.
    /// </summary>
    public override ProtocolTransport Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        
        {
            if (Enum.IsDefined(typeof(ProtocolTransport), (value - 1))) {
                return (ProtocolTransport)(value - 1);
            } else {
                // The message reports the shifted value, so a wire value of 3 appears as 2.
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeProtocolTransport.Read()", value - 1));
            }
        }
    }

    /// <summary>
    /// Always 4 bytes, because only the shifted integer is written.
    /// </summary>
    public override int AllocationSize(ProtocolTransport value) {
        return 4;
    }

    /// <summary>
    /// Adds 1 so the written value is 1-based, which sends Openvpn (1) out as 2, and a cast value
    /// outside the enum is written without any check.
    /// </summary>
    public override void Write(ProtocolTransport value, BigEndianStream stream) {
        stream.WriteInt((int)(value + 1));
    }


}
/// <summary>
/// Either address family, each holding its address as a string that is neither parsed nor validated
/// here.
/// </summary>
public record IpAddress: IEquatable<IpAddress>
{
    
    public IpAddress() { }
    /// <summary>
    /// At this level two addresses are equal when they are the same variant, and null is unequal.
    /// </summary>
    public virtual bool Equals(IpAddress? other)
    {
        return this.GetType() == other?.GetType();

    }
    /// <summary>
    /// Uses the runtime type only, to match the Equals above.
    /// </summary>
    public override int GetHashCode()
    {
        return EqualityComparer<Type>.Default.GetHashCode(this.GetType());
    }
    public record V4(
        string ipV4) : IpAddress {
    }
    public record V6(
        string ipV6) : IpAddress {
    }

}

class FfiConverterTypeIpAddress: FfiConverterRustBuffer<IpAddress> {
    public static FfiConverterRustBuffer<IpAddress> INSTANCE = new FfiConverterTypeIpAddress();

    /// <summary>
    /// Tag 1 reads a V4 string and tag 2 a V6 string, and each variant has exactly one string after
    /// the tag.
    /// </summary>
    public override IpAddress Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new IpAddress.V4(
                FfiConverterString.INSTANCE.Read(stream)
                );
            case 2: return new IpAddress.V6(
                FfiConverterString.INSTANCE.Read(stream)
                );

            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeIpAddress.Read()", value));
        }
    }

    /// <summary>
    /// Size is the 4-byte tag plus the encoded address string.
    /// </summary>
    public override int AllocationSize(IpAddress value) {
        switch(value) {
            case IpAddress.V4 variant_value: {
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.ipV4);
            }
            case IpAddress.V6 variant_value: {
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.ipV6);
            }

            // Reached for null or for a bare IpAddress instance.
            default: 
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeIpAddress.AllocationSize()", value));
        }
    }

    /// <summary>
    /// Writes the tag and then the string, in the same order Read consumes them.
    /// </summary>
    public override void Write(IpAddress value, BigEndianStream stream) {
        switch(value) {
            case IpAddress.V4 variant_value: {
                stream.WriteInt(1);
                FfiConverterString.INSTANCE.Write(variant_value.ipV4, stream);
                break;
            }
            case IpAddress.V6 variant_value: {
                stream.WriteInt(2);
                FfiConverterString.INSTANCE.Write(variant_value.ipV6, stream);
                break;
            }

            default: 
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeIpAddress.Write()", value));
        }
    }


}
/// <summary>
/// None carries nothing, while Fm1 and Fm2 each carry an input string followed by a server string.
/// </summary>
public record LightwayObfuscation: IEquatable<LightwayObfuscation>
{
    
    public LightwayObfuscation() { }
    public virtual bool Equals(LightwayObfuscation? other)
    {
        return this.GetType() == other?.GetType();

    }
    public override int GetHashCode()
    {
        return EqualityComparer<Type>.Default.GetHashCode(this.GetType());

    }
    
    public record None() : LightwayObfuscation;
    public record Fm1(
        string fm1Input, string fmServer) : LightwayObfuscation {
    }
    public record Fm2(
        string fm2Input, string fmServer) : LightwayObfuscation {
    }

}

class FfiConverterTypeLightwayObfuscation: FfiConverterRustBuffer<LightwayObfuscation> {
    public static FfiConverterRustBuffer<LightwayObfuscation> INSTANCE = new FfiConverterTypeLightwayObfuscation();

    /// <summary>
    /// Tags run from 1 to 3. For Fm1 and Fm2 the two strings are read as constructor arguments,
    /// which C# evaluates left to right, so the first string in the buffer becomes the input and
    /// the second becomes the server.
    /// </summary>
    public override LightwayObfuscation Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new LightwayObfuscation.None();
            case 2: return new LightwayObfuscation.Fm1(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream)
                );
            case 3: return new LightwayObfuscation.Fm2(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream)
                );

            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeLightwayObfuscation.Read()", value));
        }
    }

    /// <summary>
    /// None needs 4 bytes, while Fm1 and Fm2 need 4 plus the encoded sizes of both strings.
    /// </summary>
    public override int AllocationSize(LightwayObfuscation value) {
        switch(value) {
            case LightwayObfuscation.None variant_value: {
                return 4;
            }
            case LightwayObfuscation.Fm1 variant_value: {
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.fm1Input)
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.fmServer);
            }
            case LightwayObfuscation.Fm2 variant_value: {
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.fm2Input)
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.fmServer);
            }

            default: 
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeLightwayObfuscation.AllocationSize()", value));
        }
    }

    /// <summary>
    /// Writes the input before the server, the order in which Read assigns them, so swapping the
    /// two writes would swap the fields on the reading side.
    /// </summary>
    public override void Write(LightwayObfuscation value, BigEndianStream stream) {
        switch(value) {
            case LightwayObfuscation.None variant_value: {
                stream.WriteInt(1);
                break;
            }
            case LightwayObfuscation.Fm1 variant_value: {
                stream.WriteInt(2);
                FfiConverterString.INSTANCE.Write(variant_value.fm1Input, stream);
                FfiConverterString.INSTANCE.Write(variant_value.fmServer, stream);
                break;
            }
            case LightwayObfuscation.Fm2 variant_value: {
                stream.WriteInt(3);
                FfiConverterString.INSTANCE.Write(variant_value.fm2Input, stream);
                FfiConverterString.INSTANCE.Write(variant_value.fmServer, stream);
                break;
            }

            default: 
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeLightwayObfuscation.Write()", value));
        }
    }


}







}

/*
 * Defines a two-case error record and three converters that turn values into, and back from, a
 * big-endian byte stream. Each encoded value starts with a 4-byte integer tag, and any payload
 * follows it. In each converter, Read, AllocationSize and Write must agree: the tags that Write
 * emits are the ones Read switches on, and AllocationSize counts the tag plus each payload.
 * Strings go through FfiConverterString, and string lists go through FfiConverterSequenceString.
 * Each converter is reached through its static INSTANCE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
namespace uniffi.kp_token_helpers;

/// <summary>
/// Closed set of error cases whose description text is the only payload;
/// FfiConverterTypeTokenHelperException encodes InvalidJson as tag 1 and InvalidIpAddress as tag 2.
/// </summary>
public record TokenHelperException {
    public record InvalidJson(String desc) : TokenHelperException {}

    public record InvalidIpAddress(String desc) : TokenHelperException {}
}

class FfiConverterTypeEntitlementProduct: FfiConverterRustBuffer<EntitlementProduct> {
    public static FfiConverterRustBuffer<EntitlementProduct> INSTANCE = new FfiConverterTypeEntitlementProduct();

    /// <summary>
    /// Reads the 4-byte tag first and then only the payload that tag calls for. Tags 1 to 7 map to
    /// cases without data, and tag 8 is followed by a string list for Custom. Any other tag, such
    /// as 0 or 9, throws InternalException, so the stream is not read any further.
    /// </summary>
    override public EntitlementProduct Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1:
                return new EntitlementProduct.Vpn();
            
            case 2:
                return new EntitlementProduct.Dip();
            
            case 3:
                return new EntitlementProduct.IdentityDefender();
            
            case 4:
                return new EntitlementProduct.LegacyIdentityProtection();
            
            case 5:
                return new EntitlementProduct.Ai();
            
            case 6:
                return new EntitlementProduct.MailGuard();
            
            case 7:
                return new EntitlementProduct.Keys();
            
            case 8:
                return new EntitlementProduct.Custom(
                    FfiConverterSequenceString.INSTANCE.Read(stream)
                );
            
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeEntitlementProduct.Read()", value));
        }
    }

    /// <summary>
    /// The result must equal the bytes Write emits, so a buffer sized from it is exactly filled.
    /// Every case needs 4 bytes for its tag, and Custom adds its list size. For example, Custom
    /// with an empty list needs 4 + 4 = 8, because the list converter counts its own 4-byte length.
    /// </summary>
    override public int AllocationSize(EntitlementProduct value) {
        switch(value){
            case EntitlementProduct.Vpn:
                return 4;
            case EntitlementProduct.Dip:
                return 4;
            case EntitlementProduct.IdentityDefender:
                return 4;
            case EntitlementProduct.LegacyIdentityProtection:
                return 4;
            case EntitlementProduct.Ai:
                return 4;
            case EntitlementProduct.MailGuard:
                return 4;
            case EntitlementProduct.Keys:
                return 4;
            case EntitlementProduct.Custom custom:
                return 4 + FfiConverterSequenceString.INSTANCE.AllocationSize(custom.values);
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeEntitlementProduct.AllocationSize()", value));
        }
    }

    /// <summary>
    /// Tag numbers here must stay in step with Read; changing one side alone makes values decode as
    /// a different case or fail with InternalException.
    /// </summary>
    override public void Write(EntitlementProduct value, BigEndianStream stream) {
        switch (value) {
            case EntitlementProduct.Vpn:
                stream.WriteInt(1);
                break;
            
            case EntitlementProduct.Dip:
                stream.WriteInt(2);
                break;
            
            case EntitlementProduct.IdentityDefender:
                stream.WriteInt(3);
                break;
            
            case EntitlementProduct.LegacyIdentityProtection:
                stream.WriteInt(4);
                break;
            
            case EntitlementProduct.Ai:
                stream.WriteInt(5);
                break;
            
            case EntitlementProduct.MailGuard:
                stream.WriteInt(6);
                break;
            
            case EntitlementProduct.Keys:
                stream.WriteInt(7);
                break;
            
            case EntitlementProduct.Custom custom:
                stream.WriteInt(8);
                // The list is written after tag 8, which is the order Read expects when it builds
                // Custom.
                FfiConverterSequenceString.INSTANCE.Write(custom.values, stream);
                break;
            
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeEntitlementProduct.Write()", value));
        }
    }
}
class FfiConverterTypeTokenHelperException : FfiConverterRustBuffer<TokenHelperException> {
    public static FfiConverterRustBuffer<TokenHelperException> INSTANCE = new FfiConverterTypeTokenHelperException();

    /// <summary>
    /// Tag 1 yields InvalidJson and tag 2 yields InvalidIpAddress; in both cases the description
    /// string is read directly after the tag.
    /// </summary>
    override public TokenHelperException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1:
                return new TokenHelperException.InvalidJson(
                    FfiConverterString.INSTANCE.Read(stream)
                );
            case 2:
                return new TokenHelperException.InvalidIpAddress(
                    FfiConverterString.INSTANCE.Read(stream)
                );
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeTokenHelperException.Read()", value));
        }
    }

    /// <summary>
    /// Both cases share one layout, a 4-byte tag followed by the description, so their sizes are
    /// computed the same way.
    /// </summary>
    override public int AllocationSize(TokenHelperException value) {
        switch (value) {
            case TokenHelperException.InvalidJson(var desc):
                return 4 + FfiConverterString.INSTANCE.AllocationSize(desc);
            case TokenHelperException.InvalidIpAddress(var desc):
                return 4 + FfiConverterString.INSTANCE.AllocationSize(desc);
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeTokenHelperException.AllocationSize()", value));
        }
    }

    /// <summary>
    /// Writes the tag before the description so Read can choose the case before it reads the
    /// string.
    /// </summary>
    override public void Write(TokenHelperException value, BigEndianStream stream) {
        switch (value) {
            case TokenHelperException.InvalidJson(var desc):
                stream.WriteInt(1);
                FfiConverterString.INSTANCE.Write(desc, stream);
                break;
            case TokenHelperException.InvalidIpAddress(var desc):
                stream.WriteInt(2);
                FfiConverterString.INSTANCE.Write(desc, stream);
                break;
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeTokenHelperException.Write()", value));
        }
    }
}
class FfiConverterSequenceString: FfiConverterRustBuffer<List<String>> {
    public static FfiConverterSequenceString INSTANCE = new FfiConverterSequenceString();

    /// <summary>
    /// The layout is a 4-byte count followed by that many strings. The count is also used as the
    /// list's initial capacity, and a count of zero gives an empty list.
    /// </summary>
    public override List<String> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<String>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterString.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<String> value) {
        const int sizeForLength = 4;

        // A null list is sized as just its length field. This matches Write, which writes a count
        // of 0 for null, so null reads back as an empty list.
        if (value == null) {
            return sizeForLength;
        }

        // Item sizes come from FfiConverterString and are summed; for items of sizes a and b the
        // total is 4 + a + b.
        var sizeForItems = value.Select(item => FfiConverterString.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<String> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }

        // The count must come before the items, because Read uses it to know how many strings to
        // read.
        stream.WriteInt(value.Count);
        value.ForEach(item => {
            FfiConverterString.INSTANCE.Write(item, stream);
        });
    }
}

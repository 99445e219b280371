/*
 * Models the token cache's entry kinds as a closed set of nested records and converts them to and
 * from the big-endian byte stream shared with the native side. Each entry is written as a 4-byte
 * integer tag from 1 to 8, followed by the variant's fields in declaration order. Read maps the
 * tag back to its record and reads the same fields in the same order. AllocationSize reports how
 * many bytes Write will emit for a value, so a buffer can be sized before writing. The optional
 * location details carry a one-byte presence flag ahead of the nested converter's own encoding.
 */
using System;

namespace uniffi.kp_token_cache;



/// <summary>
/// Only the nested records have tags, so a plain TokenCacheItem instance or any other subclass
/// reaches the default branches of AllocationSize and Write and throws InternalException.
/// </summary>
public record TokenCacheItem {
    public record ConnectionAuthorizationToken: TokenCacheItem {
    }
    
    public record SubscriptionReceiptToken: TokenCacheItem {
    }
    
    /// <summary>
    /// meta may be null; it goes through the optional converter below and costs a single flag byte
    /// when absent.
    /// </summary>
    public record DedicatedIpAccessToken(
        string ip, 
        string locationId, 
        DipLocationMeta? meta): TokenCacheItem {
    }
    
    public record DedicatedIpRefreshToken(
        string ip, 
        string locationId): TokenCacheItem {
    }
    
    public record TelneliaUserToken(
        ulong expirationDate): TokenCacheItem {
    }
    
    public record XvAccessToken: TokenCacheItem {
    }
    
    public record XvRefreshToken: TokenCacheItem {
    }
    
    public record ThirdPartyToken: TokenCacheItem {
    }
    
}

/// <summary>
/// The tag numbers in Read and Write, and the field order in all three methods, must stay in step,
/// or the bytes will decode as another variant or with shifted fields.
/// </summary>
class FfiConverterTypeTokenCacheItem: FfiConverterRustBuffer<TokenCacheItem> {
    public static FfiConverterRustBuffer<TokenCacheItem> INSTANCE = new FfiConverterTypeTokenCacheItem();

    public override TokenCacheItem Read(BigEndianStream stream) {
        // The tag is a 4-byte integer, and any value outside 1 to 8 throws InternalException.
        var value = stream.ReadInt();
        switch (value) {
            case 1:
            return new TokenCacheItem.ConnectionAuthorizationToken();
            case 2:
            return new TokenCacheItem.SubscriptionReceiptToken();
            case 3:
            // C# evaluates arguments left to right, so the fields are read as ip, then locationId,
            // then meta, which matches the order Write emits them.
            return new TokenCacheItem.DedicatedIpAccessToken(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterOptionalTypeDIPLocationMeta.INSTANCE.Read(stream)
                );
            case 4:
            return new TokenCacheItem.DedicatedIpRefreshToken(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream)
                );
            case 5:
            return new TokenCacheItem.TelneliaUserToken(
                FfiConverterUInt64.INSTANCE.Read(stream)
                );
            case 6:
            return new TokenCacheItem.XvAccessToken();
            case 7:
            return new TokenCacheItem.XvRefreshToken();
            case 8:
            return new TokenCacheItem.ThirdPartyToken();
            default:
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeTokenCacheItem.Read()", value));
        }
    }
    
    /// <summary>
    /// The size is the 4-byte tag plus each field's own size; for example, a DedicatedIpAccessToken
    /// with null meta costs 4 + size(ip) + size(locationId) + 1.
    /// </summary>
    public override int AllocationSize(TokenCacheItem value) {
        switch(value) {
            
            case TokenCacheItem.ConnectionAuthorizationToken: {
                return 4;
            }
            case TokenCacheItem.SubscriptionReceiptToken: {
                return 4;
            }
            case TokenCacheItem.DedicatedIpAccessToken variant_value: {
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.ip)
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.locationId)
                    + FfiConverterOptionalTypeDIPLocationMeta.INSTANCE.AllocationSize(variant_value.meta);
            }
            case TokenCacheItem.DedicatedIpRefreshToken variant_value: {
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.ip)
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.locationId);
            }
            case TokenCacheItem.TelneliaUserToken variant_value: {
                return 4
                    + FfiConverterUInt64.INSTANCE.AllocationSize(variant_value.expirationDate);
            }
            case TokenCacheItem.XvAccessToken: {
                return 4;
            }
            case TokenCacheItem.XvRefreshToken: {
                return 4;
            }
            case TokenCacheItem.ThirdPartyToken: {
                return 4;
            }
            default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeTokenCacheItem.AllocationSize()", value));
        }
    }
    
    /// <summary>
    /// Write emits the tag first, then the fields in the order Read consumes them. A value matching
    /// no case throws before anything is written.
    /// </summary>
    public override void Write(TokenCacheItem value, BigEndianStream stream) {
        switch (value) {
            case TokenCacheItem.ConnectionAuthorizationToken: {
                stream.WriteInt(1);
                break;
            }
            case TokenCacheItem.SubscriptionReceiptToken: {
                stream.WriteInt(2);
                break;
            }
            case TokenCacheItem.DedicatedIpAccessToken variant_value: {
                stream.WriteInt(3);
                FfiConverterString.INSTANCE.Write(variant_value.ip, stream);
                FfiConverterString.INSTANCE.Write(variant_value.locationId, stream);
                FfiConverterOptionalTypeDIPLocationMeta.INSTANCE.Write(variant_value.meta, stream);
                break;
            }
            case TokenCacheItem.DedicatedIpRefreshToken variant_value: {
                stream.WriteInt(4);
                FfiConverterString.INSTANCE.Write(variant_value.ip, stream);
                FfiConverterString.INSTANCE.Write(variant_value.locationId, stream);
                break;
            }
            case TokenCacheItem.TelneliaUserToken variant_value: {
                stream.WriteInt(5);
                FfiConverterUInt64.INSTANCE.Write(variant_value.expirationDate, stream);
                break;
            }
            case TokenCacheItem.XvAccessToken: {
                stream.WriteInt(6);
                break;
            }
            case TokenCacheItem.XvRefreshToken: {
                stream.WriteInt(7);
                break;
            }
            case TokenCacheItem.ThirdPartyToken: {
                stream.WriteInt(8);
                break;
            }
            default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeTokenCacheItem.Write()", value));
        }
    }
}

class FfiConverterOptionalTypeDIPLocationMeta: FfiConverterRustBuffer<DipLocationMeta?> {
    public static FfiConverterOptionalTypeDIPLocationMeta INSTANCE = new FfiConverterOptionalTypeDIPLocationMeta();

    public override DipLocationMeta? Read(BigEndianStream stream) {
        // Any nonzero flag byte counts as present, while Write only ever emits 1.
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeDIPLocationMeta.INSTANCE.Read(stream);
    }
    
    /// <summary>
    /// The size is one flag byte, plus the nested value's size when a value is present.
    /// </summary>
    public override int AllocationSize(DipLocationMeta? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeDIPLocationMeta.INSTANCE.AllocationSize(value);
        }
    }
    
    public override void Write(DipLocationMeta? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            // The flag byte goes before the nested encoding, which matches the check in Read.
            stream.WriteByte(1);
            FfiConverterTypeDIPLocationMeta.INSTANCE.Write(value, stream);
        }
    }
}

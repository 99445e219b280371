/*
 * Converts the token library's error type, enum, optional values and result list to and from the
 * big-endian byte layout read and written through BigEndianStream. Each converter is a single
 * shared INSTANCE with Read, AllocationSize and Write, and these must agree: AllocationSize has to
 * equal the bytes Write emits, and Read has to consume exactly those bytes. Compound converters
 * delegate to the converters of their parts, including ones in kp_sdk_error and
 * kp_sdk_shared_types, so a value is laid out as a tag, flag or count followed by its parts in
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace uniffi.kp_token_lib {
/// <summary>
/// Encodes TokenException as a 4-byte variant tag followed by that variant's payload. Through the
/// interface it also implements, the same instance serves as a CallStatusErrorHandler.
/// </summary>
class FfiConverterTypeTokenException : FfiConverterRustBuffer<TokenException>, CallStatusErrorHandler<TokenException> {
    public static FfiConverterTypeTokenException INSTANCE = new FfiConverterTypeTokenException();

    public override TokenException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            // Variant tags start at 1. Tag 1 is ExceptionDetails, whose SdkException is read right
            // after the tag by the kp_sdk_error converter.
            case 1: return new TokenException.ExceptionDetails(kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream));
            
            // Any other tag, such as 0 or 2, means the bytes do not match this type, so reading
            // stops with InternalException.
            default: throw new InternalException(string.Format("invalid error value '{0}' in FfiConverterTypeTokenException.Read()", value));
        }
    }

    public override int AllocationSize(TokenException value) {
        switch (value) {
            case TokenException.ExceptionDetails variant_value:
                // For example, if the SdkException converter reports 20 bytes for the wrapped
                // source, the total is 4 + 20 = 24.
                return 4
                    + kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source)
                ;
            // A null value matches no type pattern and also ends up here, as would any
            // TokenException that is not ExceptionDetails.
            default: throw new InternalException(string.Format("invalid error value '{0}' in FfiConverterTypeTokenException.AllocationSize()", value));
        }
    }

    public override void Write(TokenException value, BigEndianStream stream) {
        switch (value) {
            case TokenException.ExceptionDetails variant_value:
                // The tag is written before the payload, which is the order Read consumes them in.
                stream.WriteInt(1);
                kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                break;
            default: throw new InternalException(string.Format("invalid error value '{0}' in FfiConverterTypeTokenException.Write()", value));
        }
    }
}
}
namespace uniffi.kp_token_lib {
/// <summary>
/// Writes TokenNames as a 4-byte integer one higher than the member's numeric value, so numeric
/// value 0 goes out as 1.
/// </summary>
class FfiConverterTypeTokenNames: FfiConverterRustBuffer<TokenNames> {
    public static FfiConverterTypeTokenNames INSTANCE = new FfiConverterTypeTokenNames();

    public override TokenNames Read(BigEndianStream stream) {
        // Undoes the offset added by Write, so a wire value of 3 becomes 2.
        var value = stream.ReadInt() - 1;
        // A wire value of 0 becomes -1 and is rejected unless TokenNames defines it. Any other
        // undefined number is rejected the same way instead of becoming an unnamed enum value.
        if (!Enum.IsDefined(typeof(TokenNames), value)) {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeTokenNames.Read()", value));
        }
        return (TokenNames)value;
    }

    public override int AllocationSize(TokenNames value) {
        // The size is fixed at 4 bytes for every member, because only the integer is written.
        return 4;
    }

    public override void Write(TokenNames value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}
}
namespace uniffi.kp_token_lib {class FfiConverterOptionalBoolean: FfiConverterRustBuffer<bool?> {
    /// <summary>
    /// Encodes bool? as a 1-byte presence flag, followed by the boolean only when a value is
    /// present. The other Optional converters below use the same layout.
    /// </summary>
    public static FfiConverterOptionalBoolean INSTANCE = new FfiConverterOptionalBoolean();

    public override bool? Read(BigEndianStream stream) {
        // Only a flag of 0 means null, so any other byte counts as present, although Write only
        // ever emits 1.
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterBoolean.INSTANCE.Read(stream);
    }

    public override int AllocationSize(bool? value) {
        if (value == null) {
            return 1;
        } else {
            // For example, null takes 1 byte, while true takes 1 plus whatever size
            // FfiConverterBoolean reports.
            return 1 + FfiConverterBoolean.INSTANCE.AllocationSize((bool)value);
        }
    }

    public override void Write(bool? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterBoolean.INSTANCE.Write((bool)value, stream);
        }
    }
}

}
namespace uniffi.kp_token_lib {class FfiConverterOptionalString: FfiConverterRustBuffer<string?> {
    public static FfiConverterOptionalString INSTANCE = new FfiConverterOptionalString();

    public override string? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterString.INSTANCE.Read(stream);
    }

    public override int AllocationSize(string? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterString.INSTANCE.AllocationSize((string)value);
        }
    }

    /// <summary>
    /// Null and the empty string stay distinct: null is the single 0 byte, while "" is flag 1
    /// followed by FfiConverterString's encoding.
    /// </summary>
    public override void Write(string? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterString.INSTANCE.Write((string)value, stream);
        }
    }
}

}
namespace uniffi.kp_token_lib {class FfiConverterOptionalTypeTokenMetaData: FfiConverterRustBuffer<TokenMetaData?> {
    public static FfiConverterOptionalTypeTokenMetaData INSTANCE = new FfiConverterOptionalTypeTokenMetaData();

    public override TokenMetaData? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeTokenMetaData.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Each cast in these methods runs only after the null check has passed.
    /// </summary>
    public override int AllocationSize(TokenMetaData? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeTokenMetaData.INSTANCE.AllocationSize((TokenMetaData)value);
        }
    }

    public override void Write(TokenMetaData? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterTypeTokenMetaData.INSTANCE.Write((TokenMetaData)value, stream);
        }
    }
}

}
namespace uniffi.kp_token_lib {class FfiConverterOptionalTypeTokenSearchOptions: FfiConverterRustBuffer<TokenSearchOptions?> {
    public static FfiConverterOptionalTypeTokenSearchOptions INSTANCE = new FfiConverterOptionalTypeTokenSearchOptions();

    public override TokenSearchOptions? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeTokenSearchOptions.INSTANCE.Read(stream);
    }

    public override int AllocationSize(TokenSearchOptions? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeTokenSearchOptions.INSTANCE.AllocationSize((TokenSearchOptions)value);
        }
    }

    public override void Write(TokenSearchOptions? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterTypeTokenSearchOptions.INSTANCE.Write((TokenSearchOptions)value, stream);
        }
    }
}

}
namespace uniffi.kp_token_lib {class FfiConverterOptionalTypeWireGuardAuthenticationDetails: FfiConverterRustBuffer<WireGuardAuthenticationDetails?> {
    public static FfiConverterOptionalTypeWireGuardAuthenticationDetails INSTANCE = new FfiConverterOptionalTypeWireGuardAuthenticationDetails();

    public override WireGuardAuthenticationDetails? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeWireGuardAuthenticationDetails.INSTANCE.Read(stream);
    }

    public override int AllocationSize(WireGuardAuthenticationDetails? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeWireGuardAuthenticationDetails.INSTANCE.AllocationSize((WireGuardAuthenticationDetails)value);
        }
    }

    public override void Write(WireGuardAuthenticationDetails? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterTypeWireGuardAuthenticationDetails.INSTANCE.Write((WireGuardAuthenticationDetails)value, stream);
        }
    }
}

}
namespace uniffi.kp_token_lib {class FfiConverterOptionalTypeEndpointConfiguration: FfiConverterRustBuffer<kp_sdk_shared_types.EndpointConfiguration?> {
    public static FfiConverterOptionalTypeEndpointConfiguration INSTANCE = new FfiConverterOptionalTypeEndpointConfiguration();

    public override kp_sdk_shared_types.EndpointConfiguration? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        // The payload uses the kp_sdk_shared_types converter, so this layout depends on how that
        // namespace encodes EndpointConfiguration.
        return kp_sdk_shared_types.FfiConverterTypeEndpointConfiguration.INSTANCE.Read(stream);
    }

    public override int AllocationSize(kp_sdk_shared_types.EndpointConfiguration? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + kp_sdk_shared_types.FfiConverterTypeEndpointConfiguration.INSTANCE.AllocationSize((kp_sdk_shared_types.EndpointConfiguration)value);
        }
    }

    public override void Write(kp_sdk_shared_types.EndpointConfiguration? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            kp_sdk_shared_types.FfiConverterTypeEndpointConfiguration.INSTANCE.Write((kp_sdk_shared_types.EndpointConfiguration)value, stream);
        }
    }
}

}
namespace uniffi.kp_token_lib {class FfiConverterSequenceTypeTokenSearchResult: FfiConverterRustBuffer<List<TokenSearchResult>> {
    /// <summary>
    /// Encodes a list as a 4-byte count followed by each TokenSearchResult in list order.
    /// </summary>
    public static FfiConverterSequenceTypeTokenSearchResult INSTANCE = new FfiConverterSequenceTypeTokenSearchResult();

    public override List<TokenSearchResult> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        // The count read above becomes the initial capacity, so a negative count makes the List
        // constructor throw ArgumentOutOfRangeException before any item is read.
        var result = new List<TokenSearchResult>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeTokenSearchResult.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<TokenSearchResult> value) {
        var sizeForLength = 4;

        // A null list is sized as the count alone, matching Write, which sends null as a count of
        // 0.
        if (value == null) {
            return sizeForLength;
        }

        // Enumerable.Sum over int is checked, so item sizes totalling more than int.MaxValue raise
        // OverflowException. For example, three 10-byte items give 4 + 30 = 34.
        var sizeForItems = value.Select(item => FfiConverterTypeTokenSearchResult.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<TokenSearchResult> value, BigEndianStream stream) {
        // Because null goes out as a count of 0, reading it back yields an empty list rather than
        // null.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }

        // The count has to precede the items, since Read takes its loop length from it.
        stream.WriteInt(value.Count);
        value.ForEach(item => FfiConverterTypeTokenSearchResult.INSTANCE.Write(item, stream));
    }
}
}

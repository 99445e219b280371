using System;
using System.Collections.Generic;
using System.Linq;

namespace uniffi.kp_sdk_shared_types {
public record WireguardObfuscation {
    public record None: WireguardObfuscation
    {
    }
    /// <summary>
    /// Carries nine unsigned 64-bit parameters whose constructor order is also their wire order.
    /// Read passes them positionally in exactly this sequence, so reordering the parameters would
    /// swap values on decode without any error.
    /// </summary>
    public record Amnezia (ulong s1, ulong s2, ulong jc, ulong jmin, ulong jmax, ulong h1, ulong h2, ulong h3, ulong h4): WireguardObfuscation
    {
    }
    /// <summary>
    /// Has its own tag, 3, so it round-trips like None instead of failing; it carries no fields.
    /// </summary>
    public record Unknown: WireguardObfuscation
    {
    }
}
/// <summary>
/// Encodes the variant as a four-byte tag (None 1, Amnezia 2, Unknown 3), followed by any fields
/// that variant carries.
/// </summary>
class FfiConverterTypeWireguardObfuscation: FfiConverterRustBuffer<WireguardObfuscation>{
    /// <summary>
    /// Shared instance that other converters call when this type is nested. The class holds no
    /// fields, so one object serves every call.
    /// </summary>
    public static FfiConverterRustBuffer<WireguardObfuscation> INSTANCE = new FfiConverterTypeWireguardObfuscation();

    public override WireguardObfuscation Read(BigEndianStream stream) {
        // The tag is read first and decides how many more bytes belong to this value. Amnezia's
        // fields follow it directly, with no length prefix.
        var value = stream.ReadInt();
        switch (value) {
            case 1:
            return new WireguardObfuscation.None();
            case 2:
            // C# evaluates arguments left to right, so the nine reads consume the stream as s1,
            // s2, jc, jmin, jmax, h1, h2, h3, h4, which matches Write.
            return new WireguardObfuscation.Amnezia(
                FfiConverterUInt64.INSTANCE.Read(stream),
                FfiConverterUInt64.INSTANCE.Read(stream),
                FfiConverterUInt64.INSTANCE.Read(stream),
                FfiConverterUInt64.INSTANCE.Read(stream),
                FfiConverterUInt64.INSTANCE.Read(stream),
                FfiConverterUInt64.INSTANCE.Read(stream),
                FfiConverterUInt64.INSTANCE.Read(stream),
                FfiConverterUInt64.INSTANCE.Read(stream),
                FfiConverterUInt64.INSTANCE.Read(stream)
                );
            case 3:
            return new WireguardObfuscation.Unknown();
            // Any tag outside 1 to 3, such as 0 or 4, throws InternalException instead of
            // producing a value.
            default:
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeWireguardObfuscation.Read()", value));
        }
    }

    /// <summary>
    /// Returns the exact byte count Write emits for the same value: four for the tag, plus the nine
    /// UInt64 sizes for Amnezia. If each UInt64 takes eight bytes, that is 4 + 9 × 8 = 76.
    /// </summary>
    public override int AllocationSize(WireguardObfuscation value) {
        switch(value) {
            case WireguardObfuscation.None:
            return 4;
            case WireguardObfuscation.Amnezia variant_value:
            return 4
                + FfiConverterUInt64.INSTANCE.AllocationSize(variant_value.s1)
                + FfiConverterUInt64.INSTANCE.AllocationSize(variant_value.s2)
                + FfiConverterUInt64.INSTANCE.AllocationSize(variant_value.jc)
                + FfiConverterUInt64.INSTANCE.AllocationSize(variant_value.jmin)
                + FfiConverterUInt64.INSTANCE.AllocationSize(variant_value.jmax)
                + FfiConverterUInt64.INSTANCE.AllocationSize(variant_value.h1)
                + FfiConverterUInt64.INSTANCE.AllocationSize(variant_value.h2)
                + FfiConverterUInt64.INSTANCE.AllocationSize(variant_value.h3)
                + FfiConverterUInt64.INSTANCE.AllocationSize(variant_value.h4)
                ;
            case WireguardObfuscation.Unknown:
            return 4;
            default:
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeWireguardObfuscation.AllocationSize()", value));
        }
    }

    public override void Write(WireguardObfuscation value, BigEndianStream stream) {
        switch (value) {
            case WireguardObfuscation.None:
                stream.WriteInt(1);
                break;
            case WireguardObfuscation.Amnezia variant_value:
                // Tag 2 must come before the fields so that Read knows to consume the nine numbers
                // that follow. The field order here mirrors the Read constructor call.
                stream.WriteInt(2);
                FfiConverterUInt64.INSTANCE.Write(variant_value.s1, stream);
                FfiConverterUInt64.INSTANCE.Write(variant_value.s2, stream);
                FfiConverterUInt64.INSTANCE.Write(variant_value.jc, stream);
                FfiConverterUInt64.INSTANCE.Write(variant_value.jmin, stream);
                FfiConverterUInt64.INSTANCE.Write(variant_value.jmax, stream);
                FfiConverterUInt64.INSTANCE.Write(variant_value.h1, stream);
                FfiConverterUInt64.INSTANCE.Write(variant_value.h2, stream);
                FfiConverterUInt64.INSTANCE.Write(variant_value.h3, stream);
                FfiConverterUInt64.INSTANCE.Write(variant_value.h4, stream);
                break;
            case WireguardObfuscation.Unknown:
                stream.WriteInt(3);
                break;
            // Reached by null or by a bare base-record instance, for the same reason as in
            // AllocationSize; nothing has been written to the stream at that point.
            default:
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeWireguardObfuscation.Write()", value));
        }
    }
}

/// <summary>
/// Encodes ushort? as a presence flag byte, followed by the value only when it is present. Null
/// costs one byte; 7 costs one byte plus the UInt16 size.
/// </summary>
class FfiConverterOptionalUInt16: FfiConverterRustBuffer<ushort?> {
    public static FfiConverterOptionalUInt16 INSTANCE = new FfiConverterOptionalUInt16();

    public override ushort? Read(BigEndianStream stream) {
        // Zero means absent and any other byte means present, though Write only emits 0 or 1. When
        // the value is absent, no further bytes are consumed.
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterUInt16.INSTANCE.Read(stream);
    }

    public override int AllocationSize(ushort? value) {
        if (value == null) {
            return 1;
        } else {
            // Adds the one flag byte to the inner size so that it matches the WriteByte(1) in
            // Write.
            return 1 + FfiConverterUInt16.INSTANCE.AllocationSize(value.Value);
        }
    }

    public override void Write(ushort? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterUInt16.INSTANCE.Write(value.Value, stream);
        }
    }
}

/// <summary>
/// Same flag-then-payload layout as the other optionals, wrapped around the UInt32 converter.
/// </summary>
class FfiConverterOptionalUInt32: FfiConverterRustBuffer<uint?> {
    public static FfiConverterOptionalUInt32 INSTANCE = new FfiConverterOptionalUInt32();

    public override uint? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterUInt32.INSTANCE.Read(stream);
    }

    public override int AllocationSize(uint? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterUInt32.INSTANCE.AllocationSize(value.Value);
        }
    }

    public override void Write(uint? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterUInt32.INSTANCE.Write(value.Value, stream);
        }
    }
}

/// <summary>
/// Same flag-then-payload layout, wrapped around the UInt64 converter. A null value and a present
/// zero are distinct: the first is byte 0, the second is byte 1 followed by the number.
/// </summary>
class FfiConverterOptionalUInt64: FfiConverterRustBuffer<ulong?> {
    public static FfiConverterOptionalUInt64 INSTANCE = new FfiConverterOptionalUInt64();

    public override ulong? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterUInt64.INSTANCE.Read(stream);
    }

    public override int AllocationSize(ulong? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterUInt64.INSTANCE.AllocationSize(value.Value);
        }
    }

    public override void Write(ulong? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterUInt64.INSTANCE.Write(value.Value, stream);
        }
    }
}

/// <summary>
/// Same layout around the Double converter. A present NaN or zero still writes flag 1, so only null
/// is encoded as absent.
/// </summary>
class FfiConverterOptionalDouble: FfiConverterRustBuffer<double?> {
    public static FfiConverterOptionalDouble INSTANCE = new FfiConverterOptionalDouble();

    public override double? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterDouble.INSTANCE.Read(stream);
    }

    public override int AllocationSize(double? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterDouble.INSTANCE.AllocationSize(value.Value);
        }
    }

    public override void Write(double? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterDouble.INSTANCE.Write(value.Value, stream);
        }
    }
}

/// <summary>
/// Null is the single flag byte 0. Any non-null string is flag 1 followed by the string converter's
/// own encoding, so the native side can tell a missing value from a present one.
/// </summary>
class FfiConverterOptionalString: FfiConverterRustBuffer<string?> {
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
            return 1 + FfiConverterString.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(string? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterString.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// The address is passed on without .Value, because it is handed straight to a converter of
/// UserProfileAddress. That means the ? here is a nullable reference annotation, not
/// Nullable&lt;T&gt;.
/// </summary>
class FfiConverterOptionalTypeUserProfileAddress: FfiConverterRustBuffer<UserProfileAddress?> {
    public static FfiConverterOptionalTypeUserProfileAddress INSTANCE = new FfiConverterOptionalTypeUserProfileAddress();

    public override UserProfileAddress? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeUserProfileAddress.INSTANCE.Read(stream);
    }

    public override int AllocationSize(UserProfileAddress? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeUserProfileAddress.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(UserProfileAddress? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeUserProfileAddress.INSTANCE.Write(value, stream);
        }
    }
}

/// <summary>
/// The payload is unwrapped with .Value, so here the nullable is Nullable&lt;T&gt; over a value
/// type. The layout is the same flag byte followed by the type's own encoding.
/// </summary>
class FfiConverterOptionalTypeIdentificationType: FfiConverterRustBuffer<IdentificationType?> {
    public static FfiConverterOptionalTypeIdentificationType INSTANCE = new FfiConverterOptionalTypeIdentificationType();

    public override IdentificationType? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeIdentificationType.INSTANCE.Read(stream);
    }

    public override int AllocationSize(IdentificationType? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeIdentificationType.INSTANCE.AllocationSize(value.Value);
        }
    }

    public override void Write(IdentificationType? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeIdentificationType.INSTANCE.Write(value.Value, stream);
        }
    }
}

/// <summary>
/// Encodes a list as a four-byte element count followed by each string in list order. Each element
/// carries its own encoding, so no separators are needed between them.
/// </summary>
class FfiConverterSequenceString: FfiConverterRustBuffer<List<string>> {
    public static FfiConverterSequenceString INSTANCE = new FfiConverterSequenceString();

    public override List<string> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        // The count sets the list capacity. A negative count makes the List constructor throw
        // ArgumentOutOfRangeException before any element is read. A count of zero returns an empty
        // list without reading any more bytes.
        var result = new List<string>(length);
        for (var i = 0; i < length; i++) {
            result.Add(FfiConverterString.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<string> value) {
        const int sizeForLength = 4;
        // A null list is sized as a bare count, matching the zero count that Write emits. Null and
        // empty therefore produce identical bytes, and both read back as an empty, non-null list.
        if (value == null) {
            return sizeForLength;
        }
        // Sums each element's own size. For example, two strings sized 9 and 7 give 4 + 16 = 20
        // bytes.
        var sizeForItems = value.Select(item => FfiConverterString.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<string> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
        } else {
            // The count goes first so that Read can preallocate the list and know when to stop;
            // the elements follow in list order.
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterString.INSTANCE.Write(item, stream);
            });
        }
    }
}

/// <summary>
/// Same count-then-elements layout as the string list, with each element delegated to the
/// ScanRemovalProgress converter. A null list again encodes as count 0.
/// </summary>
class FfiConverterSequenceTypeScanRemovalProgress: FfiConverterRustBuffer<List<ScanRemovalProgress>> {
    public static FfiConverterSequenceTypeScanRemovalProgress INSTANCE = new FfiConverterSequenceTypeScanRemovalProgress();

    public override List<ScanRemovalProgress> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<ScanRemovalProgress>(length);
        for (var i = 0; i < length; i++) {
            result.Add(FfiConverterTypeScanRemovalProgress.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<ScanRemovalProgress> value) {
        const int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        // The total is only correct if the element converter's AllocationSize matches what its
        // Write emits for every item.
        var sizeForItems = value.Select(item => FfiConverterTypeScanRemovalProgress.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<ScanRemovalProgress> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
        } else {
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeScanRemovalProgress.INSTANCE.Write(item, stream);
            });
        }
    }
}

/// <summary>
/// Same count-then-elements layout, delegating each ServerLocation to its own converter. The
/// element order on the wire is the list's index order.
/// </summary>
class FfiConverterSequenceTypeServerLocation: FfiConverterRustBuffer<List<ServerLocation>> {
    public static FfiConverterSequenceTypeServerLocation INSTANCE = new FfiConverterSequenceTypeServerLocation();

    public override List<ServerLocation> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<ServerLocation>(length);
        for (var i = 0; i < length; i++) {
            result.Add(FfiConverterTypeServerLocation.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<ServerLocation> value) {
        const int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeServerLocation.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<ServerLocation> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
        } else {
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeServerLocation.INSTANCE.Write(item, stream);
            });
        }
    }
}

/// <summary>
/// Same count-then-elements layout for endpoint configurations. A null list and an empty list both
/// write four bytes and read back as an empty list.
/// </summary>
class FfiConverterSequenceTypeEndpointConfiguration: FfiConverterRustBuffer<List<EndpointConfiguration>> {
    public static FfiConverterSequenceTypeEndpointConfiguration INSTANCE = new FfiConverterSequenceTypeEndpointConfiguration();

    public override List<EndpointConfiguration> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<EndpointConfiguration>(length);
        for (var i = 0; i < length; i++) {
            result.Add(FfiConverterTypeEndpointConfiguration.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<EndpointConfiguration> value) {
        const int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeEndpointConfiguration.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    /// <summary>
    /// Elements are written in List order by ForEach, which matches the index order in which Read
    /// adds them back.
    /// </summary>
    public override void Write(List<EndpointConfiguration> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
        } else {
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeEndpointConfiguration.INSTANCE.Write(item, stream);
            });
        }
    }
}
}

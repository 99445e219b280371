/*
 * Converts speed-test endpoint choices, transfer size settings, nullable values and lists between
 * managed objects and a big-endian byte stream. In each converter, Read, AllocationSize and Write
 * keep the same field order. Tagged choices start with a 4-byte tag, optional values with a 1-byte
 * presence flag, and lists with a 4-byte count. Each composite converter hands its inner values to
 * that type's converter through a shared INSTANCE. The layout carries no field names or lengths
 * beyond these headers, so reader and writer stay in step only while every converter emits exactly
 * the bytes its counterpart consumes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;

namespace uniffi.kp_sdk_instance_discovery {
    /// <summary>
    /// A closed set of endpoint choices, modelled as nested records that derive from this one, so
    /// callers match on Automatic or Manual. Records give value equality, so two Manual values are
    /// equal when their location strings are equal.
    /// </summary>
    public record SpeedTestEndpointSelectionMode {
        public record Automatic() : SpeedTestEndpointSelectionMode
    {}
public record Manual(
    string locationId
  ) : SpeedTestEndpointSelectionMode
    {
        
    }
    }
/// <summary>
/// Maps SpeedTestEndpointSelectionMode to a 4-byte big-endian tag, 1 for Automatic and 2 for
/// Manual, with Manual's location string following the tag.
/// </summary>
class FfiConverterTypeSpeedTestEndpointSelectionMode: FfiConverterRustBuffer<SpeedTestEndpointSelectionMode> {
    /// <summary>
    /// One shared instance serves every call, since the converter holds no state.
    /// </summary>
    public static FfiConverterRustBuffer<SpeedTestEndpointSelectionMode> INSTANCE = new FfiConverterTypeSpeedTestEndpointSelectionMode();

    public override SpeedTestEndpointSelectionMode Read(BigEndianStream stream) {
        // The tag comes first and decides whether any further bytes belong to this value.
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new SpeedTestEndpointSelectionMode.Automatic();
            // The string is read right after the tag, matching the order Write uses.
            case 2: return new SpeedTestEndpointSelectionMode.Manual(
                FfiConverterString.INSTANCE.Read(stream)
                );
            // Any tag other than 1 or 2, including 0, means the stream is out of step or holds an
            // unknown variant, so reading stops with an exception instead of guessing.
            default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSpeedTestEndpointSelectionMode.Read()", value));
        }
    }

    /// <summary>
    /// Counts the same bytes Write emits: Automatic is only its 4-byte tag, and Manual is the tag
    /// plus whatever the string converter reports for the location.
    /// </summary>
    public override int AllocationSize(SpeedTestEndpointSelectionMode value) {
        switch(value) {
            case SpeedTestEndpointSelectionMode.Automatic:
                return 4 + 0;
            case SpeedTestEndpointSelectionMode.Manual(var locationid):
                return 4
                 + FfiConverterString.INSTANCE.AllocationSize(locationid);
            // Reached by null or by a plain SpeedTestEndpointSelectionMode instance, which matches
            // neither variant.
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSpeedTestEndpointSelectionMode.AllocationSize()", value));
        }
    }

    public override void Write(SpeedTestEndpointSelectionMode value, BigEndianStream stream) {
        switch (value) {
            case SpeedTestEndpointSelectionMode.Automatic:
                stream.WriteInt(1);
                break;
            
            // The tag goes before the string, and Read depends on this order.
            case SpeedTestEndpointSelectionMode.Manual(var locationid):
                stream.WriteInt(2);
                FfiConverterString.INSTANCE.Write(locationid, stream);
                break;
            
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSpeedTestEndpointSelectionMode.Write()", value));
        }
    }
}
/// <summary>
/// Stores the transfer size enum as a 4-byte integer shifted up by one, so a member with underlying
/// value 0 travels as 1 and value 2 travels as 3.
/// </summary>
class FfiConverterTypeSpeedTestMaxDataTransferSizeByte: FfiConverterRustBuffer<SpeedTestMaxDataTransferSizeByte> {
    public static FfiConverterTypeSpeedTestMaxDataTransferSizeByte INSTANCE = new FfiConverterTypeSpeedTestMaxDataTransferSizeByte();

    public override SpeedTestMaxDataTransferSizeByte Read(BigEndianStream stream) {
        // Undoes the one-step shift before validating, so wire 1 becomes 0. The exception text
        // shows this shifted value, not the raw wire integer.
        var value = stream.ReadInt() - 1;
        // Only values the enum declares are returned. Anything else throws instead of being cast
        // to an undeclared value.
        if (Enum.IsDefined(typeof(SpeedTestMaxDataTransferSizeByte), value)) {
            return (SpeedTestMaxDataTransferSizeByte)value;
        } else {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSpeedTestMaxDataTransferSizeByte.Read()", value));
        }
    }

    public override int AllocationSize(SpeedTestMaxDataTransferSizeByte value) {
        // Always exactly one 4-byte integer, whatever the member.
        return 4;
    }

    public override void Write(SpeedTestMaxDataTransferSizeByte value, BigEndianStream stream) {
        // The +1 here and the -1 in Read must change together, or every value shifts by one.
        stream.WriteInt((int)value + 1);
    }
}
/// <summary>
/// Encodes bool? as a presence byte followed, when present, by the boolean converter's bytes.
/// </summary>
class FfiConverterOptionalBoolean: FfiConverterRustBuffer<bool?> {
    public static FfiConverterOptionalBoolean INSTANCE = new FfiConverterOptionalBoolean();

    public override bool? Read(BigEndianStream stream) {
        // Any non-zero presence byte counts as present, though Write only ever emits 0 or 1.
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterBoolean.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Null costs the presence byte alone; a value adds the inner converter's size to that byte.
    /// </summary>
    public override int AllocationSize(bool? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterBoolean.INSTANCE.AllocationSize((bool)value);
        }
    }

    public override void Write(bool? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            // The flag goes first, then the value, the order Read expects.
            FfiConverterBoolean.INSTANCE.Write((bool)value, stream);
        }
    }
}
/// <summary>
/// Uses the same presence-byte layout as the optional boolean, applied to
/// ClusterDistanceRatingResult through its own converter.
/// </summary>
class FfiConverterOptionalTypeClusterDistanceRatingResult: FfiConverterRustBuffer<ClusterDistanceRatingResult?> {
    public static FfiConverterOptionalTypeClusterDistanceRatingResult INSTANCE = new FfiConverterOptionalTypeClusterDistanceRatingResult();

    public override ClusterDistanceRatingResult? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeClusterDistanceRatingResult.INSTANCE.Read(stream);
    }

    public override int AllocationSize(ClusterDistanceRatingResult? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeClusterDistanceRatingResult.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(ClusterDistanceRatingResult? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeClusterDistanceRatingResult.INSTANCE.Write(value, stream);
        }
    }
}
/// <summary>
/// A nullable ClusterHttpRatingResult, with the one-byte presence flag ahead of that converter's
/// bytes.
/// </summary>
class FfiConverterOptionalTypeClusterHttpRatingResult: FfiConverterRustBuffer<ClusterHttpRatingResult?> {
    public static FfiConverterOptionalTypeClusterHttpRatingResult INSTANCE = new FfiConverterOptionalTypeClusterHttpRatingResult();

    public override ClusterHttpRatingResult? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeClusterHttpRatingResult.INSTANCE.Read(stream);
    }

    public override int AllocationSize(ClusterHttpRatingResult? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeClusterHttpRatingResult.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(ClusterHttpRatingResult? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeClusterHttpRatingResult.INSTANCE.Write(value, stream);
        }
    }
}
/// <summary>
/// A nullable ClusterPingRatingResult, using the same flag-then-value layout.
/// </summary>
class FfiConverterOptionalTypeClusterPingRatingResult: FfiConverterRustBuffer<ClusterPingRatingResult?> {
    public static FfiConverterOptionalTypeClusterPingRatingResult INSTANCE = new FfiConverterOptionalTypeClusterPingRatingResult();

    public override ClusterPingRatingResult? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeClusterPingRatingResult.INSTANCE.Read(stream);
    }

    public override int AllocationSize(ClusterPingRatingResult? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeClusterPingRatingResult.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(ClusterPingRatingResult? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeClusterPingRatingResult.INSTANCE.Write(value, stream);
        }
    }
}
/// <summary>
/// A nullable ProxyConfig: a single 0 byte when absent, otherwise 1 followed by the ProxyConfig
/// encoding.
/// </summary>
class FfiConverterOptionalTypeProxyConfig: FfiConverterRustBuffer<ProxyConfig?> {
    public static FfiConverterOptionalTypeProxyConfig INSTANCE = new FfiConverterOptionalTypeProxyConfig();

    public override ProxyConfig? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeProxyConfig.INSTANCE.Read(stream);
    }

    public override int AllocationSize(ProxyConfig? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeProxyConfig.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(ProxyConfig? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeProxyConfig.INSTANCE.Write(value, stream);
        }
    }
}
/// <summary>
/// A nullable TestResult, using the same flag-then-value layout.
/// </summary>
class FfiConverterOptionalTypeTestResult: FfiConverterRustBuffer<TestResult?> {
    public static FfiConverterOptionalTypeTestResult INSTANCE = new FfiConverterOptionalTypeTestResult();

    public override TestResult? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeTestResult.INSTANCE.Read(stream);
    }

    public override int AllocationSize(TestResult? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeTestResult.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(TestResult? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeTestResult.INSTANCE.Write(value, stream);
        }
    }
}
/// <summary>
/// Lets an exception value travel as data: absent is a single 0 byte, and present is 1 followed by
/// the exception converter's encoding.
/// </summary>
class FfiConverterOptionalTypeInstanceDiscoveryException: FfiConverterRustBuffer<InstanceDiscoveryException?> {
    public static FfiConverterOptionalTypeInstanceDiscoveryException INSTANCE = new FfiConverterOptionalTypeInstanceDiscoveryException();

    public override InstanceDiscoveryException? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeInstanceDiscoveryException.INSTANCE.Read(stream);
    }

    public override int AllocationSize(InstanceDiscoveryException? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeInstanceDiscoveryException.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(InstanceDiscoveryException? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeInstanceDiscoveryException.INSTANCE.Write(value, stream);
        }
    }
}
/// <summary>
/// A nullable ResultType, using the same flag-then-value layout.
/// </summary>
class FfiConverterOptionalTypeResultType: FfiConverterRustBuffer<ResultType?> {
    public static FfiConverterOptionalTypeResultType INSTANCE = new FfiConverterOptionalTypeResultType();

    public override ResultType? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeResultType.INSTANCE.Read(stream);
    }

    public override int AllocationSize(ResultType? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeResultType.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(ResultType? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeResultType.INSTANCE.Write(value, stream);
        }
    }
}
/// <summary>
/// Encodes a list of ClusterRatingResult as a 4-byte count followed by each item in list order.
/// </summary>
class FfiConverterSequenceTypeClusterRatingResult: FfiConverterRustBuffer<List<ClusterRatingResult>> {
    public static FfiConverterSequenceTypeClusterRatingResult INSTANCE = new FfiConverterSequenceTypeClusterRatingResult();

    public override List<ClusterRatingResult> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        // The count sizes the list up front. A negative count makes the List constructor throw
        // ArgumentOutOfRangeException before any item is read.
        var result = new List<ClusterRatingResult>(length);
        // Items are read back to back with no per-item length, so each item converter must consume
        // exactly its own bytes.
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeClusterRatingResult.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<ClusterRatingResult> value) {
        int sizeForLength = 4;
        // A null list is sized as just the count, matching the zero count that Write emits.
        if (value == null) {
            return sizeForLength;
        }
        // For example, three items of 10 bytes each give 4 + 30 = 34.
        int sizeForItems = value.Select(item => FfiConverterTypeClusterRatingResult.INSTANCE.AllocationSize(item)).Sum();

        return sizeForLength + sizeForItems;
    }

    public override void Write(List<ClusterRatingResult> value, BigEndianStream stream) {
        // Null is written as an empty list, so it reads back as an empty list, not null.
        if (value == null) {
            stream.WriteInt(0);
        } else {
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeClusterRatingResult.INSTANCE.Write(item, stream);
            });
        }
    }
}
/// <summary>
/// Uses the same count-then-items layout as the rating list, for ProxyConfig entries. A null list,
/// written as a zero count, comes back empty.
/// </summary>
class FfiConverterSequenceTypeProxyConfig: FfiConverterRustBuffer<List<ProxyConfig>> {
    public static FfiConverterSequenceTypeProxyConfig INSTANCE = new FfiConverterSequenceTypeProxyConfig();

    public override List<ProxyConfig> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<ProxyConfig>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeProxyConfig.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<ProxyConfig> value) {
        int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        // Sums each ProxyConfig's own size, so an empty list totals 4 bytes.
        int sizeForItems = value.Select(item => FfiConverterTypeProxyConfig.INSTANCE.AllocationSize(item)).Sum();

        return sizeForLength + sizeForItems;
    }

    public override void Write(List<ProxyConfig> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
        } else {
            stream.WriteInt(value.Count);
            // ForEach keeps list order, which is the order Read rebuilds.
            value.ForEach(item => {
                FfiConverterTypeProxyConfig.INSTANCE.Write(item, stream);
            });
        }
    }
}
}

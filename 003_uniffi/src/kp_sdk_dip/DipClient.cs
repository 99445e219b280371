#pragma warning disable 8625

using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using System.Buffers;

namespace uniffi.kp_sdk_dip {
// DtsDipLocationsItem
internal class FfiConverterTypeDtsDipLocationsItem : FfiConverterRustBuffer<DtsDipLocationsItem> {
    /// <summary>
    /// Shared instance: the converter holds no state, so every caller and the sequence converter
    /// reuse this one object.
    /// </summary>
    public static FfiConverterTypeDtsDipLocationsItem INSTANCE = new FfiConverterTypeDtsDipLocationsItem();

    /// <summary>
    /// Reads five strings and then two unsigned 32-bit counts, and passes them to the record
    /// constructor by position. The argument order here must match both the order Write emits and
    /// the constructor's parameter order.
    /// </summary>
    public override DtsDipLocationsItem Read(BigEndianStream stream) { 
        return new DtsDipLocationsItem(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Adds up each field's encoded size in the same order as Write, so the buffer can be sized
    /// before writing. A field added to Write but not here makes the computed size and the bytes
    /// actually written disagree.
    /// </summary>
    public override int AllocationSize(DtsDipLocationsItem value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.id) +
            FfiConverterString.INSTANCE.AllocationSize(value.country) +
            FfiConverterString.INSTANCE.AllocationSize(value.continent) +
            FfiConverterString.INSTANCE.AllocationSize(value.region) +
            FfiConverterString.INSTANCE.AllocationSize(value.name) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.availableIps) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.totalIps);
    }

    /// <summary>
    /// Emits id, country, continent, region and name, then availableIps and totalIps. Reordering a
    /// line here without the same change in Read shifts every later field on decode.
    /// </summary>
    public override void Write(DtsDipLocationsItem value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.id, stream);
            FfiConverterString.INSTANCE.Write(value.country, stream);
            FfiConverterString.INSTANCE.Write(value.continent, stream);
            FfiConverterString.INSTANCE.Write(value.region, stream);
            FfiConverterString.INSTANCE.Write(value.name, stream);
            FfiConverterUInt32.INSTANCE.Write(value.availableIps, stream);
            FfiConverterUInt32.INSTANCE.Write(value.totalIps, stream);
    }
}

/// <summary>
/// Wraps the location list so it crosses the boundary as one buffer: a count prefix followed by
/// each item.
/// </summary>
public record DtsDipLocationsResponse(
    List<DtsDipLocationsItem> locations
) {
}

internal class FfiConverterTypeDtsDipLocationsResponse : FfiConverterRustBuffer<DtsDipLocationsResponse> {
    public static FfiConverterTypeDtsDipLocationsResponse INSTANCE = new FfiConverterTypeDtsDipLocationsResponse();

    /// <summary>
    /// Delegates entirely to the item-sequence converter, because the record adds no bytes of its
    /// own on the wire.
    /// </summary>
    public override DtsDipLocationsResponse Read(BigEndianStream stream) { 
        return new DtsDipLocationsResponse(
            FfiConverterSequenceTypeDtsDipLocationsItem.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(DtsDipLocationsResponse value) {
        return 
            FfiConverterSequenceTypeDtsDipLocationsItem.INSTANCE.AllocationSize(value.locations);
    }

    public override void Write(DtsDipLocationsResponse value, BigEndianStream stream) {
            FfiConverterSequenceTypeDtsDipLocationsItem.INSTANCE.Write(value.locations, stream);
    }
}

/// <summary>
/// Carries only the lightway list, encoded as a count followed by each configuration.
/// </summary>
public record DtsGetProtocolConfigurationsResponse(
    List<DipLightwayConfiguration> lightway
) {
}

internal class FfiConverterTypeDtsGetProtocolConfigurationsResponse : FfiConverterRustBuffer<DtsGetProtocolConfigurationsResponse> {
    public static FfiConverterTypeDtsGetProtocolConfigurationsResponse INSTANCE = new FfiConverterTypeDtsGetProtocolConfigurationsResponse();

    public override DtsGetProtocolConfigurationsResponse Read(BigEndianStream stream) { 
        return new DtsGetProtocolConfigurationsResponse(
            FfiConverterSequenceTypeDipLightwayConfiguration.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(DtsGetProtocolConfigurationsResponse value) {
        return 
            FfiConverterSequenceTypeDipLightwayConfiguration.INSTANCE.AllocationSize(value.lightway);
    }

    public override void Write(DtsGetProtocolConfigurationsResponse value, BigEndianStream stream) {
            FfiConverterSequenceTypeDipLightwayConfiguration.INSTANCE.Write(value.lightway, stream);
    }
}

/// <summary>
/// Base error type for this feature. A bare instance has no wire form, because only the
/// ExceptionDetails variant can be read or written.
/// </summary>
public class DipException: UniffiException {
    public DipException(): base() {}
    /// <summary>
    /// The single error variant, which carries the core's SdkException as its source.
    /// </summary>
    public class ExceptionDetails : DipException {
        public uniffi.kp_sdk_error.SdkException source;
        public ExceptionDetails(uniffi.kp_sdk_error.SdkException source) : base () { this.source = source ; }
    }

}

internal class FfiConverterTypeDipException : FfiConverterRustBuffer<DipException>, CallStatusErrorHandler<DipException> {
    public static FfiConverterTypeDipException INSTANCE = new FfiConverterTypeDipException();

    /// <summary>
    /// Reads a 32-bit variant tag first. Tag 1 is ExceptionDetails, and its nested SdkException is
    /// decoded from the rest of the stream. Any other tag, including 0, throws InternalException.
    /// </summary>
    public override DipException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
                case 1: return new DipException.ExceptionDetails(
                    uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream)
                );
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeDipException.Read()", value));
        }
    }

    /// <summary>
    /// Four bytes for the variant tag plus the nested error's size. A plain DipException or any
    /// other subclass falls to the default branch and throws.
    /// </summary>
    public override int AllocationSize(DipException value) {
        switch (value) {
            case DipException.ExceptionDetails variant_value:
                return 4
                    + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source);
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeDipException.AllocationSize()", value));
        }
    }

    /// <summary>
    /// Writes tag 1 before the nested SdkException so Read can pick the variant. A value that is
    /// not ExceptionDetails throws instead of being written.
    /// </summary>
    public override void Write(DipException value, BigEndianStream stream) {
        switch (value) {
            case DipException.ExceptionDetails variant_value:
                stream.WriteInt(1);
                uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                return;
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeDipException.Write()", value));
        }
    }
}

/// <summary>
/// Declaration order fixes the ordinals at 0, 1 and 2, which the converter shifts up by one on the
/// wire. Inserting or reordering members therefore changes which member an incoming value decodes
/// to.
/// </summary>
public enum DipHealthStatus
{
    OPTIMAL,FAIR,POOR
}

internal class FfiConverterTypeDipHealthStatus : FfiConverterRustBuffer<DipHealthStatus>
{
    public static FfiConverterTypeDipHealthStatus INSTANCE = new FfiConverterTypeDipHealthStatus();

    /// <summary>
    /// Wire values start at 1, so reading 2 gives ordinal 1, which is FAIR. A 0, a negative value
    /// or anything above 3 gives an undefined ordinal and throws, and the message shows the value
    /// after the decrement.
    /// </summary>
    public override DipHealthStatus Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(DipHealthStatus), value)) {
            return (DipHealthStatus)value;
        } else {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDipHealthStatus.Read()", value));
        }
    }

    /// <summary>
    /// Always four bytes, the size of the 32-bit discriminant.
    /// </summary>
    public override int AllocationSize(DipHealthStatus value) {
        return 4;
    }

    /// <summary>
    /// Adds one to the ordinal, so OPTIMAL is sent as 1 and POOR as 3.
    /// </summary>
    public override void Write(DipHealthStatus value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

/// <summary>
/// IPV4 and IPV6 have ordinals 0 and 1 and travel on the wire as 1 and 2.
/// </summary>
public enum DipIpVersion
{
    IPV4,IPV6
}

internal class FfiConverterTypeDipIpVersion : FfiConverterRustBuffer<DipIpVersion>
{
    public static FfiConverterTypeDipIpVersion INSTANCE = new FfiConverterTypeDipIpVersion();

    /// <summary>
    /// Uses the same one-based scheme as the health status: 1 maps to IPV4, 2 to IPV6, and anything
    /// else throws InternalException.
    /// </summary>
    public override DipIpVersion Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(DipIpVersion), value)) {
            return (DipIpVersion)value;
        } else {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDipIpVersion.Read()", value));
        }
    }

    public override int AllocationSize(DipIpVersion value) {
        return 4;
    }

    public override void Write(DipIpVersion value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

/// <summary>
/// UDP and TCP travel as 1 and 2, so this member order fixes their wire values.
/// </summary>
public enum DipProtocolTransport
{
    UDP,TCP
}

internal class FfiConverterTypeDipProtocolTransport : FfiConverterRustBuffer<DipProtocolTransport>
{
    public static FfiConverterTypeDipProtocolTransport INSTANCE = new FfiConverterTypeDipProtocolTransport();

    /// <summary>
    /// Subtracts one, then checks the result with Enum.IsDefined, so an unknown discriminant throws
    /// instead of being cast to an undefined enum value.
    /// </summary>
    public override DipProtocolTransport Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(DipProtocolTransport), value)) {
            return (DipProtocolTransport)value;
        } else {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDipProtocolTransport.Read()", value));
        }
    }

    public override int AllocationSize(DipProtocolTransport value) {
        return 4;
    }

    public override void Write(DipProtocolTransport value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}





/// <summary>
/// Encodes a list of strings as a 32-bit count followed by each string's own encoding.
/// </summary>
internal class FfiConverterSequenceString: FfiConverterRustBuffer<List<String>>
{
    public static FfiConverterSequenceString INSTANCE = new FfiConverterSequenceString();

    /// <summary>
    /// Reads the count, then exactly that many strings. The count also sets the list's starting
    /// capacity, so a negative count makes the List constructor throw ArgumentOutOfRangeException.
    /// </summary>
    public override List<String> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<String>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterString.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// A null list is sized as just the four-byte count, matching Write, which sends it as an empty
    /// list. For example, two strings take 4 bytes plus each string's own size.
    /// </summary>
    public override int AllocationSize(List<String> value) {
        const int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value
            .Select(item => FfiConverterString.INSTANCE.AllocationSize(item))
            .Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<String> value, BigEndianStream stream) {
        // Null is written as a zero count, so Read returns it as an empty list, not null.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => {
            FfiConverterString.INSTANCE.Write(item, stream);
        });
    }
}

/// <summary>
/// Same count-then-items layout, with each configuration handed to its own converter.
/// </summary>
internal class FfiConverterSequenceTypeDipLightwayConfiguration: FfiConverterRustBuffer<List<DipLightwayConfiguration>>
{
    public static FfiConverterSequenceTypeDipLightwayConfiguration INSTANCE = new FfiConverterSequenceTypeDipLightwayConfiguration();

    /// <summary>
    /// Each item read advances the shared stream, so items are decoded strictly one after another,
    /// in the order they were written.
    /// </summary>
    public override List<DipLightwayConfiguration> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<DipLightwayConfiguration>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeDipLightwayConfiguration.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// Null counts as four bytes, in step with Write sending it as a zero count.
    /// </summary>
    public override int AllocationSize(List<DipLightwayConfiguration> value) {
        const int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value
            .Select(item => FfiConverterTypeDipLightwayConfiguration.INSTANCE.AllocationSize(item))
            .Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<DipLightwayConfiguration> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => {
            FfiConverterTypeDipLightwayConfiguration.INSTANCE.Write(item, stream);
        });
    }
}

/// <summary>
/// Sequence converter used by the locations response: a 32-bit count, then each item's seven fields
/// in turn.
/// </summary>
internal class FfiConverterSequenceTypeDtsDipLocationsItem: FfiConverterRustBuffer<List<DtsDipLocationsItem>>
{
    public static FfiConverterSequenceTypeDtsDipLocationsItem INSTANCE = new FfiConverterSequenceTypeDtsDipLocationsItem();

    public override List<DtsDipLocationsItem> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<DtsDipLocationsItem>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeDtsDipLocationsItem.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// For example, a single location takes 4 bytes for the count plus whatever the item
    /// converter's AllocationSize returns for that entry.
    /// </summary>
    public override int AllocationSize(List<DtsDipLocationsItem> value) {
        const int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        var sizeForItems = value
            .Select(item => FfiConverterTypeDtsDipLocationsItem.INSTANCE.AllocationSize(item))
            .Sum();
        return sizeForLength + sizeForItems;
    }

    /// <summary>
    /// Null becomes count 0, so the reader sees an empty locations list. Otherwise the count
    /// written is value.Count and must equal the number of items that follow.
    /// </summary>
    public override void Write(List<DtsDipLocationsItem> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => {
            FfiConverterTypeDtsDipLocationsItem.INSTANCE.Write(item, stream);
        });
    }
}
} // namespace uniffi.kp_sdk_dip

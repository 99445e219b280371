/*
 * Converts probe results to and from the byte buffer format used to talk to the native library. It
 * covers TierResult records, the DnsOutcome variants, the ProbeResolver enum, optional values, and
 * lists of strings or TierResults. Each converter has three methods: Read decodes a value from a
 * BigEndianStream, Write encodes it, and AllocationSize returns the byte count Write will emit for
 * the same value. Composite converters call the converters for their parts in one fixed order, so
 * Read, Write and AllocationSize must list the parts in the same sequence. Each converter is
 * reached through its static INSTANCE field.
 */
namespace kp_sdk_manager {
using System;
using System.Collections.Generic;
using System.Linq;
using uniffi;

/// <summary>
/// One probe's outcome: which resolver was used, the DNS result and resolved addresses, an optional
/// HTTP status or error, the expected keywords split into found and missing, and an overall works
/// flag.
/// </summary>
public record TierResult (
    ProbeResolver resolver, 
    DnsOutcome dns, 
    List<string> resolvedIps, 
    ushort? httpStatus, 
    string? httpError, 
    List<string> keywordsFound, 
    List<string> keywordsMissing, 
    bool works
);


/// <summary>
/// Encodes a TierResult as its eight fields back to back, with no tag or length prefix for the
/// record itself.
/// </summary>
internal class FfiConverterTypeTierResult: FfiConverterRustBuffer<TierResult> {
    public static FfiConverterTypeTierResult INSTANCE = new FfiConverterTypeTierResult();

    /// <summary>
    /// Named arguments do not set the order here; the order of the Read calls does, because each
    /// call consumes bytes from the stream. It must stay resolver, dns, resolvedIps, httpStatus,
    /// httpError, keywordsFound, keywordsMissing, works, matching Write.
    /// </summary>
    override public TierResult Read(BigEndianStream stream) {
        return new TierResult(
            resolver: FfiConverterTypeProbeResolver.INSTANCE.Read(stream),
            dns: FfiConverterTypeDnsOutcome.INSTANCE.Read(stream),
            resolvedIps: FfiConverterSequenceString.INSTANCE.Read(stream),
            httpStatus: FfiConverterOptionalUInt16.INSTANCE.Read(stream),
            httpError: FfiConverterOptionalString.INSTANCE.Read(stream),
            keywordsFound: FfiConverterSequenceString.INSTANCE.Read(stream),
            keywordsMissing: FfiConverterSequenceString.INSTANCE.Read(stream),
            works: FfiConverterBoolean.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sums the sizes of the eight fields, covering exactly the bytes Write emits. A field added to
    /// Write must also be added here.
    /// </summary>
    override public int AllocationSize(TierResult value) {
        return 
            FfiConverterTypeProbeResolver.INSTANCE.AllocationSize(value.resolver) +
            FfiConverterTypeDnsOutcome.INSTANCE.AllocationSize(value.dns) +
            FfiConverterSequenceString.INSTANCE.AllocationSize(value.resolvedIps) +
            FfiConverterOptionalUInt16.INSTANCE.AllocationSize(value.httpStatus) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.httpError) +
            FfiConverterSequenceString.INSTANCE.AllocationSize(value.keywordsFound) +
            FfiConverterSequenceString.INSTANCE.AllocationSize(value.keywordsMissing) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.works);
    }

    override public void Write(TierResult value, BigEndianStream stream) {
            FfiConverterTypeProbeResolver.INSTANCE.Write(value.resolver, stream);
            FfiConverterTypeDnsOutcome.INSTANCE.Write(value.dns, stream);
            FfiConverterSequenceString.INSTANCE.Write(value.resolvedIps, stream);
            FfiConverterOptionalUInt16.INSTANCE.Write(value.httpStatus, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.httpError, stream);
            FfiConverterSequenceString.INSTANCE.Write(value.keywordsFound, stream);
            FfiConverterSequenceString.INSTANCE.Write(value.keywordsMissing, stream);
            FfiConverterBoolean.INSTANCE.Write(value.works, stream);
    }
}


/// <summary>
/// Closed set of DNS results modelled as nested records. Only Failed and Unavailable carry a text
/// payload.
/// </summary>
public record DnsOutcome {
    
    
    public record Resolved(
        ) : DnsOutcome() {
    }
    
    
    public record NoSuchDomain(
        ) : DnsOutcome() {
    }
    
    
    public record Failed(
        string error
        ) : DnsOutcome() {
    }
    
    
    public record Unavailable(
        string reason
        ) : DnsOutcome() {
    }

    
}

/// <summary>
/// Each variant is written as a 4-byte tag (1 to 4) followed by the variant's fields. Read,
/// AllocationSize and Write must agree on the tag numbers.
/// </summary>
internal class FfiConverterTypeDnsOutcome : FfiConverterRustBuffer<DnsOutcome>{
    public static FfiConverterRustBuffer<DnsOutcome> INSTANCE = new FfiConverterTypeDnsOutcome();

    override public DnsOutcome Read(BigEndianStream stream)
    {
        // The tag is read before any payload, because the tag decides whether a string follows.
        var value = stream.ReadInt();
        switch (value) {
            case 1:
            return new DnsOutcome.Resolved(
                );
            case 2:
            return new DnsOutcome.NoSuchDomain(
                );
            case 3:
            return new DnsOutcome.Failed(
                FfiConverterString.INSTANCE.Read(stream)
                );
            case 4:
            return new DnsOutcome.Unavailable(
                FfiConverterString.INSTANCE.Read(stream)
                );
            // A tag outside 1 to 4 means the writer and this reader disagree on the variant set,
            // so decoding stops here instead of misreading the bytes that follow.
            default:
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDnsOutcome.Read()", value));
        }
        
    }

    /// <summary>
    /// Example: Resolved and NoSuchDomain take 4 bytes, the tag alone. Failed takes 4 plus whatever
    /// FfiConverterString reports for its error text.
    /// </summary>
    override public int AllocationSize(DnsOutcome value)
    {
        switch (value) {
            case DnsOutcome.Resolved:
            return 4;
            case DnsOutcome.NoSuchDomain:
            return 4;
            case DnsOutcome.Failed variant_value:
            return 4
                + FfiConverterString.INSTANCE.AllocationSize(variant_value.error);
            case DnsOutcome.Unavailable variant_value:
            return 4
                + FfiConverterString.INSTANCE.AllocationSize(variant_value.reason);
            // Only reached by a DnsOutcome subtype that is not one of the four listed variants.
            default:
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDnsOutcome.AllocationSize()", value));
        }
    }

    override public void Write(DnsOutcome value, BigEndianStream stream)
    {
        switch (value) {
            case DnsOutcome.Resolved:
            stream.WriteInt(1);
            break;
            case DnsOutcome.NoSuchDomain:
            stream.WriteInt(2);
            break;
            case DnsOutcome.Failed variant_value:
            stream.WriteInt(3);
            FfiConverterString.INSTANCE.Write(variant_value.error, stream);
            break;
            case DnsOutcome.Unavailable variant_value:
            stream.WriteInt(4);
            FfiConverterString.INSTANCE.Write(variant_value.reason, stream);
            break;
            default:
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDnsOutcome.Write()", value));
        }
    }
}


/// <summary>
/// ProbeResolver goes on the wire as a 4-byte integer one higher than its C# enum value, so the
/// enum member with value 0 is written as 1.
/// </summary>
internal class FfiConverterTypeProbeResolver: FfiConverterRustBuffer<ProbeResolver> {
    public static FfiConverterTypeProbeResolver INSTANCE = new FfiConverterTypeProbeResolver();

    override public ProbeResolver Read(BigEndianStream stream) {
        // Undoes the +1 from Write. For example, wire value 1 becomes enum value 0.
        var value = stream.ReadInt() - 1;
        // Enum.IsDefined rejects integers that map to no ProbeResolver member. The exception
        // message shows the value after the 1 was subtracted.
        if (Enum.IsDefined(typeof(ProbeResolver), value)) {
            return (ProbeResolver)value;
        } else {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeProbeResolver.Read()", value));
        }
    }

    override public int AllocationSize(ProbeResolver value) {
        return 4;
    }

    override public void Write(ProbeResolver value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}
/// <summary>
/// An optional UInt16 is a one-byte flag, 0 for null and 1 when a value follows, with the value's
/// bytes after the flag.
/// </summary>
internal class FfiConverterOptionalUInt16: FfiConverterRustBuffer<ushort?> {
    public static FfiConverterOptionalUInt16 INSTANCE = new FfiConverterOptionalUInt16();

    override public ushort? Read(BigEndianStream stream) {
        // Any nonzero flag byte counts as present, although Write only ever emits 1.
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterUInt16.INSTANCE.Read(stream);
    }

    /// <summary>
    /// For example, null takes 1 byte, while a value takes 1 plus the UInt16 converter's size.
    /// </summary>
    override public int AllocationSize(ushort? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterUInt16.INSTANCE.AllocationSize((ushort)value);
        }
    }

    override public void Write(ushort? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterUInt16.INSTANCE.Write((ushort)value, stream);
        }
    }
}
/// <summary>
/// Uses the same flag-byte layout as FfiConverterOptionalUInt16, with a string payload.
/// </summary>
internal class FfiConverterOptionalString: FfiConverterRustBuffer<string?> {
    public static FfiConverterOptionalString INSTANCE = new FfiConverterOptionalString();

    override public string? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterString.INSTANCE.Read(stream);
    }

    override public int AllocationSize(string? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterString.INSTANCE.AllocationSize((string)value);
        }
    }

    override public void Write(string? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterString.INSTANCE.Write((string)value, stream);
        }
    }
}
/// <summary>
/// Uses the same flag-byte layout, wrapping the 1-based ProbeResolver encoding. A present value
/// therefore takes 1 + 4 = 5 bytes.
/// </summary>
internal class FfiConverterOptionalTypeProbeResolver: FfiConverterRustBuffer<ProbeResolver?> {
    public static FfiConverterOptionalTypeProbeResolver INSTANCE = new FfiConverterOptionalTypeProbeResolver();

    override public ProbeResolver? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeProbeResolver.INSTANCE.Read(stream);
    }

    override public int AllocationSize(ProbeResolver? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeProbeResolver.INSTANCE.AllocationSize((ProbeResolver)value);
        }
    }

    override public void Write(ProbeResolver? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeProbeResolver.INSTANCE.Write((ProbeResolver)value, stream);
        }
    }
}
/// <summary>
/// A list is a 4-byte element count followed by each element in order.
/// </summary>
internal class FfiConverterSequenceString: FfiConverterRustBuffer<List<string>> {
    public static FfiConverterSequenceString INSTANCE = new FfiConverterSequenceString();

    override public List<string> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        // The count sets the list's initial capacity. A negative count makes the List constructor
        // throw ArgumentOutOfRangeException.
        var result = new List<string>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterString.INSTANCE.Read(stream));
        }
        return result;
    }

    override public int AllocationSize(List<string> value) {
        const int sizeForLength = 4;

        
        // A null list is sized as an empty one, matching Write, which emits a count of 0.
        if (value == null) {
            return sizeForLength;
        }

        var sizeForItems = value.Select(item => FfiConverterString.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    override public void Write(List<string> value, BigEndianStream stream) {
        // A null list is written as count 0, so it reads back as an empty list, not null.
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
/// Uses the same count-then-elements layout as FfiConverterSequenceString, with each element
/// encoded by FfiConverterTypeTierResult.
/// </summary>
internal class FfiConverterSequenceTypeTierResult: FfiConverterRustBuffer<List<TierResult>> {
    public static FfiConverterSequenceTypeTierResult INSTANCE = new FfiConverterSequenceTypeTierResult();

    override public List<TierResult> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<TierResult>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeTierResult.INSTANCE.Read(stream));
        }
        return result;
    }

    override public int AllocationSize(List<TierResult> value) {
        const int sizeForLength = 4;

        
        // Returning only the 4-byte count keeps this size in step with the null branch of Write.
        if (value == null) {
            return sizeForLength;
        }

        var sizeForItems = value.Select(item => FfiConverterTypeTierResult.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    override public void Write(List<TierResult> value, BigEndianStream stream) {
        // As with strings, a null list round-trips as an empty list.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        value.ForEach(item => {
            FfiConverterTypeTierResult.INSTANCE.Write(item, stream);
        });
    }
}
}

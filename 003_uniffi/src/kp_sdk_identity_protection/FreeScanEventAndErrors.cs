/*
 * Defines the free scan event family, the failure reason enum and two exception hierarchies, each
 * with a converter that moves it to and from the stream used across the native boundary. Every
 * converter has three methods that must agree: Read decodes a value, AllocationSize predicts how
 * many bytes Write will emit, and Write encodes it. Tagged types start with an integer tag counted
 * as 4 bytes, numbered from 1 in declaration order, followed by the variant's fields in
 * constructor order. Nested values go through the shared INSTANCE of their own converter, so a
 * change to one type's layout flows into every type that embeds it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections.Generic;
using System.Buffers.Binary;

namespace uniffi.kp_sdk_identity_protection;

/// <summary>
/// The scan events are nested records deriving from this base. The converter below matches only the
/// four nested types, so a plain FreeScanEvent instance, or a new nested record not added to its
/// switches, is rejected with InternalException.
/// </summary>
public record FreeScanEvent {
    public record Started(
        string scanId) : FreeScanEvent {
    }
    
    /// <summary>
    /// The three counts are unsigned 32-bit values followed by a list of BrokerFinding, and the
    /// converter keeps these four fields in exactly this order.
    /// </summary>
    public record Progress(
        uint brokersComplete, 
        uint brokersTotal, 
        uint recordsFound, 
        List<BrokerFinding> brokerResults) : FreeScanEvent {
    }
    
    public record Completed(
        uint recordsFound, 
        List<BrokerFinding> brokerResults) : FreeScanEvent {
    }
    
    public record Failed(
        FreeScanFailureReason reason) : FreeScanEvent {
    }
}

/// <summary>
/// Encodes FreeScanEvent as tag 1 Started, 2 Progress, 3 Completed and 4 Failed. The same numbers
/// must appear in Read and Write, and AllocationSize must count the same fields that Write emits.
/// </summary>
class FfiConverterTypeFreeScanEvent : FfiConverterRustBuffer<FreeScanEvent> {
    public static FfiConverterRustBuffer<FreeScanEvent> INSTANCE = new FfiConverterTypeFreeScanEvent();

    public override FreeScanEvent Read(BigEndianStream stream) {
        // The leading tag chooses the variant. The fields after it are read as constructor
        // arguments, which C# evaluates left to right, so the order of the arguments is the wire
        // order.
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new FreeScanEvent.Started(
                FfiConverterString.INSTANCE.Read(stream)
                );
            case 2: return new FreeScanEvent.Progress(
                FfiConverterUInt32.INSTANCE.Read(stream),
                FfiConverterUInt32.INSTANCE.Read(stream),
                FfiConverterUInt32.INSTANCE.Read(stream),
                FfiConverterSequenceTypeBrokerFinding.INSTANCE.Read(stream)
                );
            case 3: return new FreeScanEvent.Completed(
                FfiConverterUInt32.INSTANCE.Read(stream),
                FfiConverterSequenceTypeBrokerFinding.INSTANCE.Read(stream)
                );
            case 4: return new FreeScanEvent.Failed(
                FfiConverterTypeFreeScanFailureReason.INSTANCE.Read(stream)
                );
            // Any tag outside 1 to 4 means the bytes do not match this layout, so the method
            // throws rather than reading the rest as the wrong fields.
            default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeFreeScanEvent.Read()", value));
        }
    }

    /// <summary>
    /// Adds the 4-byte tag to each field's own size. For example, Failed is 4 for the tag plus 4
    /// for the reason enum, 8 in total.
    /// </summary>
    public override int AllocationSize(FreeScanEvent value) {
        switch(value) {
            case FreeScanEvent.Started dat:
                return (
                    4
                    + FfiConverterString.INSTANCE.AllocationSize(dat.scanId)
                );
            case FreeScanEvent.Progress dat:
                return (
                    4
                    + FfiConverterUInt32.INSTANCE.AllocationSize(dat.brokersComplete)
                    + FfiConverterUInt32.INSTANCE.AllocationSize(dat.brokersTotal)
                    + FfiConverterUInt32.INSTANCE.AllocationSize(dat.recordsFound)
                    + FfiConverterSequenceTypeBrokerFinding.INSTANCE.AllocationSize(dat.brokerResults)
                );
            case FreeScanEvent.Completed dat:
                return (
                    4
                    + FfiConverterUInt32.INSTANCE.AllocationSize(dat.recordsFound)
                    + FfiConverterSequenceTypeBrokerFinding.INSTANCE.AllocationSize(dat.brokerResults)
                );
            case FreeScanEvent.Failed dat:
                return (
                    4
                    + FfiConverterTypeFreeScanFailureReason.INSTANCE.AllocationSize(dat.reason)
                );
            // A null value lands here because type patterns never match null, and so does an
            // instance of the base record itself.
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeFreeScanEvent.AllocationSize()", value));
        }
    }

    /// <summary>
    /// Writes the tag first, then the fields in the order Read consumes them. Changing one side
    /// without the other shifts every value read after it from the same buffer.
    /// </summary>
    public override void Write(FreeScanEvent value, BigEndianStream stream) {
        switch (value) {
            case FreeScanEvent.Started dat:
                stream.WriteInt(1);
                FfiConverterString.INSTANCE.Write(dat.scanId, stream);
                break;
            case FreeScanEvent.Progress dat:
                stream.WriteInt(2);
                FfiConverterUInt32.INSTANCE.Write(dat.brokersComplete, stream);
                FfiConverterUInt32.INSTANCE.Write(dat.brokersTotal, stream);
                FfiConverterUInt32.INSTANCE.Write(dat.recordsFound, stream);
                FfiConverterSequenceTypeBrokerFinding.INSTANCE.Write(dat.brokerResults, stream);
                break;
            case FreeScanEvent.Completed dat:
                stream.WriteInt(3);
                FfiConverterUInt32.INSTANCE.Write(dat.recordsFound, stream);
                FfiConverterSequenceTypeBrokerFinding.INSTANCE.Write(dat.brokerResults, stream);
                break;
            case FreeScanEvent.Failed dat:
                stream.WriteInt(4);
                FfiConverterTypeFreeScanFailureReason.INSTANCE.Write(dat.reason, stream);
                break;
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeFreeScanEvent.Write()", value));
        }
    }

}



/// <summary>
/// Maps the flat enum to ordinal + 1 on the wire, so Cancelled, Timeout, ServerError and Unknown
/// travel as 1 to 4. Reordering the enum members changes the encoding.
/// </summary>
class FfiConverterTypeFreeScanFailureReason : FfiConverterRustBuffer<FreeScanFailureReason>
{
    public static FfiConverterTypeFreeScanFailureReason INSTANCE = new FfiConverterTypeFreeScanFailureReason();

    public override FreeScanFailureReason Read(BigEndianStream stream)
    {
        // Undoes the +1 offset, so wire 2 becomes ordinal 1, Timeout. Wire 0 or 5 gives -1 or 4,
        // which IsDefined rejects, and the message then reports that shifted value rather than the
        // raw tag.
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(FreeScanFailureReason), value))
        {
            return (FreeScanFailureReason)value;
        } else {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeFreeScanFailureReason.Read()", value));
        }
    }

    public override int AllocationSize(FreeScanFailureReason value)
    {
        // Always 4, because only the integer tag is sent.
        return 4;
    }

    public override void Write(FreeScanFailureReason value, BigEndianStream stream)
    {
        // Mirrors Read, so Timeout (ordinal 1) is written as 2.
        stream.WriteInt((int)value + 1);
    }
}


/// <summary>
/// Each stream error is a nested exception class. Transport and Parse carry a description string,
/// while StreamClosed and Timeout carry nothing beyond their variant.
/// </summary>
public class FreeScanStreamException: UniffiException {
    // Each variant is a nested class
    public class Transport : FreeScanStreamException {
        public string desc;
        public Transport(string desc) {
            this.desc = desc;
        }
        
    }
    public class StreamClosed : FreeScanStreamException {
        
        public StreamClosed() {
        }
    }
    public class Parse : FreeScanStreamException {
        public string desc;
        public Parse(string desc) {
            this.desc = desc;
        }
        
    }
    public class Timeout : FreeScanStreamException {
        
        public Timeout() {
        }
    }
}

/// <summary>
/// Maps the stream errors to tag 1 Transport, 2 StreamClosed, 3 Parse and 4 Timeout. It also
/// implements CallStatusErrorHandler, so the same instance serves wherever that handler type is
/// required.
/// </summary>
class FfiConverterTypeFreeScanStreamException : FfiConverterRustBuffer<FreeScanStreamException>, CallStatusErrorHandler<FreeScanStreamException> {
    public static FfiConverterTypeFreeScanStreamException INSTANCE = new FfiConverterTypeFreeScanStreamException();

    public override FreeScanStreamException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new FreeScanStreamException.Transport(FfiConverterString.INSTANCE.Read(stream));
            case 2: return new FreeScanStreamException.StreamClosed();
            case 3: return new FreeScanStreamException.Parse(FfiConverterString.INSTANCE.Read(stream));
            case 4: return new FreeScanStreamException.Timeout();
            default: throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeFreeScanStreamException.Read()", value));
        }
    }

    /// <summary>
    /// Variants with no fields cost only the 4-byte tag, and Transport and Parse add the size of
    /// desc.
    /// </summary>
    public override int AllocationSize(FreeScanStreamException value) {
        switch(value) {
            case FreeScanStreamException.Transport variant_value:
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.desc);
            case FreeScanStreamException.StreamClosed variant_value:
                return 4;
            case FreeScanStreamException.Parse variant_value:
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(variant_value.desc);
            case FreeScanStreamException.Timeout variant_value:
                return 4;
            // A null value, or an instance of the base class itself, matches none of the cases and
            // ends up here.
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeFreeScanStreamException.AllocationSize()", value));
        }
    }

    public override void Write(FreeScanStreamException value, BigEndianStream stream) {
        switch (value) {
            case FreeScanStreamException.Transport variant_value:
                stream.WriteInt(1);
                FfiConverterString.INSTANCE.Write(variant_value.desc, stream);
                break;
            case FreeScanStreamException.StreamClosed variant_value:
                stream.WriteInt(2);
                break;
            case FreeScanStreamException.Parse variant_value:
                stream.WriteInt(3);
                FfiConverterString.INSTANCE.Write(variant_value.desc, stream);
                break;
            case FreeScanStreamException.Timeout variant_value:
                stream.WriteInt(4);
                break;
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeFreeScanStreamException.Write()", value));
        }
    }
}

/// <summary>
/// A single-variant error whose only content is an SdkException from the kp_sdk_error namespace.
/// </summary>
public class IdpException: UniffiException {
    // Each variant is a nested class
    public class ExceptionDetails : IdpException {
        public uniffi.kp_sdk_error.SdkException source;
        public ExceptionDetails(uniffi.kp_sdk_error.SdkException source) {
            this.source = source;
        }
        
    }
}

/// <summary>
/// Tag 1 is the only valid value. The wrapped SdkException is encoded by that namespace's own
/// converter, so its layout is defined there and not in this class.
/// </summary>
class FfiConverterTypeIdpException : FfiConverterRustBuffer<IdpException>, CallStatusErrorHandler<IdpException> {
    public static FfiConverterTypeIdpException INSTANCE = new FfiConverterTypeIdpException();

    public override IdpException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new IdpException.ExceptionDetails(uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream));
            default: throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeIdpException.Read()", value));
        }
    }

    /// <summary>
    /// Returns 4 for the tag plus whatever the SdkException converter reports for the wrapped
    /// value.
    /// </summary>
    public override int AllocationSize(IdpException value) {
        switch(value) {
            case IdpException.ExceptionDetails variant_value:
                return 4
                    + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source);
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeIdpException.AllocationSize()", value));
        }
    }

    public override void Write(IdpException value, BigEndianStream stream) {
        switch (value) {
            case IdpException.ExceptionDetails variant_value:
                stream.WriteInt(1);
                uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                break;
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeIdpException.Write()", value));
        }
    }
}

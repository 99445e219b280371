/*
 * Converts a few values to and from byte buffers that cross a native boundary: a record holding
 * one identifier string, an error type with one variant that wraps an SDK error, a purchase status
 * with six variants, and a list of data plan statuses. Each converter class exposes a static
 * INSTANCE and three methods that must agree: AllocationSize predicts the byte count, Write emits
 * the bytes through a big-endian stream, and Read consumes them field by field in the same order.
 * Variant types go on the wire as a 4-byte integer tag followed by their fields. Nested fields are
 * handed to the converter for their own type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;




namespace uniffi.prilevia {
using uniffi.kp_sdk_error;
/// <summary>
/// Immutable value holder with record equality; ToString and Deconstruct are written out here, so
/// changing the property means updating both by hand.
/// </summary>
public record UniqueId {
    public UniqueId(string @uniqueId) {
        
        this.@uniqueId = @uniqueId;
    }
    
    public string uniqueId { get; init; }
    /// <summary>
    /// For a uniqueId of "abc" this yields "UniqueId { uniqueId = abc }". The space before the
    /// closing brace is added only because PrintMembers returns true.
    /// </summary>
    public override string ToString() {
        StringBuilder __builder = new StringBuilder();
        __builder.Append("UniqueId");
        __builder.Append(" { ");
        if (PrintMembers(__builder)) {
            __builder.Append(' ');
        }
        __builder.Append('}');
        return __builder.ToString();
    }
    protected virtual bool PrintMembers(StringBuilder builder) {
        // Throws InsufficientExecutionStackException when the stack is nearly exhausted instead of
        // overflowing, which protects record printing that recurses through nested members.
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("uniqueId = ");
        builder.Append(uniqueId);
        return true;
    }
    /// <summary>
    /// Allows positional patterns such as UniqueId (var id) and deconstructing assignment, in the
    /// same style the converters below use for variant records.
    /// </summary>
    public void Deconstruct(out string uniqueId) {
        uniqueId = this.uniqueId;
    }
}



/// <summary>
/// The record adds no tag or framing of its own, so its bytes are exactly the string encoding of
/// uniqueId.
/// </summary>
class FfiConverterTypeUniqueId: FfiConverterRustBuffer<UniqueId> {
    public static FfiConverterTypeUniqueId INSTANCE = new FfiConverterTypeUniqueId();


    
    public override UniqueId Read(BigEndianStream stream) {
        return new UniqueId(
            FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(UniqueId value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.uniqueId)
        ;
    }

    public override void Write(UniqueId value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.uniqueId, stream);
    }
}



/// <summary>
/// Base type for the error; only the nested ExceptionDetails subclass can be written or sized by
/// the converter below. A bare ESimException created through the public constructor reaches the
/// InternalException branches in AllocationSize and Write.
/// </summary>
public class ESimException: UniffiException {
    // Each variant is a nested class
    public class ExceptionDetails : ESimException {
        public SdkException source;
        public ExceptionDetails(SdkException source) {
            this.source = source;
        }
    }
    
    
    public ESimException() : base() {}
}

class FfiConverterTypeESimException : FfiConverterRustBuffer<ESimException>, CallStatusErrorHandler<ESimException> {
    public static FfiConverterTypeESimException INSTANCE = new FfiConverterTypeESimException();


    /// <summary>
    /// The tag must be read before the payload because it selects which fields follow. Tag 1 is
    /// followed immediately by the nested SDK error bytes. Any other tag, including 0, raises
    /// InternalException after the stream has already advanced four bytes.
    /// </summary>
    public override ESimException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new ESimException.ExceptionDetails(
                FfiConverterTypeSdkException.INSTANCE.Read(stream)
                );
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeESimException.Read()", value));
        }
    }

    /// <summary>
    /// The size is the 4-byte tag plus the nested error's size. For example, a nested error needing
    /// 20 bytes gives 24.
    /// </summary>
    public override int AllocationSize(ESimException value) {
        if (value is ESimException.ExceptionDetails) {
            var variant_value = (ESimException.ExceptionDetails)value;
            return 4
                + FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source)
            ;
        }
        throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeESimException.AllocationSize()", value));
    }

    /// <summary>
    /// Writes tag 1 and then the nested error, which is the order Read expects. Swapping the two
    /// steps would make Read treat the error's first bytes as the tag.
    /// </summary>
    public override void Write(ESimException value, BigEndianStream stream) {
        if (value is ESimException.ExceptionDetails) {
            var variant_value = (ESimException.ExceptionDetails)value;
            stream.WriteInt(1);
            FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
            return;
        }
        throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeESimException.Write()", value));
    }
}



/// <summary>
/// Closed set of six variants. Five carry one message and Unknown carries two strings. The
/// converter numbers them 1 to 6 in the order they are declared here, so reordering the cases there
/// changes the wire format.
/// </summary>
public record PurchaseStatus {
    public PurchaseStatus() { }
    public record InProgress(
        string @message
    ): PurchaseStatus {
        
        /// <summary>
        /// The positional parameter is copied into an init-only property, and the
        /// compiler-generated Deconstruct lets the converter match this variant with the pattern
        /// InProgress (var message).
        /// </summary>
        public string message { get; init; } = @message;
        public override string ToString() {
            StringBuilder __builder = new StringBuilder();
            __builder.Append("InProgress");
            __builder.Append(" { ");
            if (PrintMembers(__builder)) {
                __builder.Append(' ');
            }
            __builder.Append('}');
            return __builder.ToString();
        }
        /// <summary>
        /// The base record declares no members, so its PrintMembers returns false and no leading
        /// comma is added. A message of "x" prints as "InProgress { message = x }".
        /// </summary>
        protected override bool PrintMembers(StringBuilder builder) {
            if (base.PrintMembers(builder)) {
                builder.Append(", ");
            }
            builder.Append("message = ");
            builder.Append(message);
            return true;
        }
    }
    public record Completed(
        string @message
    ): PurchaseStatus {
        
        public string message { get; init; } = @message;
        public override string ToString() {
            StringBuilder __builder = new StringBuilder();
            __builder.Append("Completed");
            __builder.Append(" { ");
            if (PrintMembers(__builder)) {
                __builder.Append(' ');
            }
            __builder.Append('}');
            return __builder.ToString();
        }
        /// <summary>
        /// Follows the same chaining as the other variants. If a member is later added to
        /// PurchaseStatus, base.PrintMembers returns true and a ", " separator appears before
        /// message.
        /// </summary>
        protected override bool PrintMembers(StringBuilder builder) {
            if (base.PrintMembers(builder)) {
                builder.Append(", ");
            }
            builder.Append("message = ");
            builder.Append(message);
            return true;
        }
    }
    public record Pending(
        string @message
    ): PurchaseStatus {
        
        public string message { get; init; } = @message;
        public override string ToString() {
            StringBuilder __builder = new StringBuilder();
            __builder.Append("Pending");
            __builder.Append(" { ");
            if (PrintMembers(__builder)) {
                __builder.Append(' ');
            }
            __builder.Append('}');
            return __builder.ToString();
        }
        protected override bool PrintMembers(StringBuilder builder) {
            if (base.PrintMembers(builder)) {
                builder.Append(", ");
            }
            builder.Append("message = ");
            builder.Append(message);
            return true;
        }
    }
    public record Aborted(
        string @message
    ): PurchaseStatus {
        
        public string message { get; init; } = @message;
        public override string ToString() {
            StringBuilder __builder = new StringBuilder();
            __builder.Append("Aborted");
            __builder.Append(" { ");
            if (PrintMembers(__builder)) {
                __builder.Append(' ');
            }
            __builder.Append('}');
            return __builder.ToString();
        }
        protected override bool PrintMembers(StringBuilder builder) {
            if (base.PrintMembers(builder)) {
                builder.Append(", ");
            }
            builder.Append("message = ");
            builder.Append(message);
            return true;
        }
    }
    public record Failed(
        string @message
    ): PurchaseStatus {
        
        public string message { get; init; } = @message;
        public override string ToString() {
            StringBuilder __builder = new StringBuilder();
            __builder.Append("Failed");
            __builder.Append(" { ");
            if (PrintMembers(__builder)) {
                __builder.Append(' ');
            }
            __builder.Append('}');
            return __builder.ToString();
        }
        protected override bool PrintMembers(StringBuilder builder) {
            if (base.PrintMembers(builder)) {
                builder.Append(", ");
            }
            builder.Append("message = ");
            builder.Append(message);
            return true;
        }
    }
    /// <summary>
    /// The only variant with two fields. The converter writes and reads unknownStatus first and
    /// unknownMessage second, and the two sides must keep that order.
    /// </summary>
    public record Unknown(
        string @unknownStatus, string @unknownMessage
    ): PurchaseStatus {
        
        public string unknownStatus { get; init; } = @unknownStatus;
        public string unknownMessage { get; init; } = @unknownMessage;
        public override string ToString() {
            StringBuilder __builder = new StringBuilder();
            __builder.Append("Unknown");
            __builder.Append(" { ");
            if (PrintMembers(__builder)) {
                __builder.Append(' ');
            }
            __builder.Append('}');
            return __builder.ToString();
        }
        protected override bool PrintMembers(StringBuilder builder) {
            if (base.PrintMembers(builder)) {
                builder.Append(", ");
            }
            builder.Append("unknownStatus = ");
            builder.Append(unknownStatus);
            builder.Append(", unknownMessage = ");
            builder.Append(unknownMessage);
            return true;
        }
    }
}

/// <summary>
/// INSTANCE is typed as the base converter rather than this class, so callers see only the Read,
/// AllocationSize and Write overrides.
/// </summary>
class FfiConverterTypePurchaseStatus : FfiConverterRustBuffer<PurchaseStatus>{
    public static FfiConverterRustBuffer<PurchaseStatus> INSTANCE = new FfiConverterTypePurchaseStatus();

    public override PurchaseStatus Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch(value) {
            case 1: return new PurchaseStatus.InProgress(
                FfiConverterString.INSTANCE.Read(stream));
            case 2: return new PurchaseStatus.Completed(
                FfiConverterString.INSTANCE.Read(stream));
            case 3: return new PurchaseStatus.Pending(
                FfiConverterString.INSTANCE.Read(stream));
            case 4: return new PurchaseStatus.Aborted(
                FfiConverterString.INSTANCE.Read(stream));
            case 5: return new PurchaseStatus.Failed(
                FfiConverterString.INSTANCE.Read(stream));
            // C# evaluates arguments left to right, so the first string read becomes unknownStatus
            // and the second becomes unknownMessage, matching the order Write uses.
            case 6: return new PurchaseStatus.Unknown(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream));
            default: 
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypePurchaseStatus.Read()", value));
        }
    }

    /// <summary>
    /// Positional patterns decompose each variant through its generated Deconstruct. For example,
    /// Unknown with strings of sizes 7 and 9 needs 4 + 7 + 9 = 20 bytes. A plain PurchaseStatus
    /// instance matches no case and throws.
    /// </summary>
    public override int AllocationSize(PurchaseStatus value) {
        switch(value) {
            case PurchaseStatus.InProgress (var message):
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(message);
            case PurchaseStatus.Completed (var message):
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(message);
            case PurchaseStatus.Pending (var message):
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(message);
            case PurchaseStatus.Aborted (var message):
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(message);
            case PurchaseStatus.Failed (var message):
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(message);
            case PurchaseStatus.Unknown (var unknownStatus, var unknownMessage):
                return 4
                    + FfiConverterString.INSTANCE.AllocationSize(unknownStatus)
                    + FfiConverterString.INSTANCE.AllocationSize(unknownMessage);
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypePurchaseStatus.AllocationSize()", value));
        }
    }

    /// <summary>
    /// Each case writes the tag that Read maps back to the same variant. Changing a tag number on
    /// only one side would silently decode into the wrong variant.
    /// </summary>
    public override void Write(PurchaseStatus value, BigEndianStream stream) {
        switch(value) {
            case PurchaseStatus.InProgress (var message):
                stream.WriteInt(1);
            FfiConverterString.INSTANCE.Write(message, stream);
            break;
            case PurchaseStatus.Completed (var message):
                stream.WriteInt(2);
            FfiConverterString.INSTANCE.Write(message, stream);
            break;
            case PurchaseStatus.Pending (var message):
                stream.WriteInt(3);
            FfiConverterString.INSTANCE.Write(message, stream);
            break;
            case PurchaseStatus.Aborted (var message):
                stream.WriteInt(4);
            FfiConverterString.INSTANCE.Write(message, stream);
            break;
            case PurchaseStatus.Failed (var message):
                stream.WriteInt(5);
            FfiConverterString.INSTANCE.Write(message, stream);
            break;
            case PurchaseStatus.Unknown (var unknownStatus, var unknownMessage):
                stream.WriteInt(6);
            FfiConverterString.INSTANCE.Write(unknownStatus, stream);
            FfiConverterString.INSTANCE.Write(unknownMessage, stream);
            break;
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypePurchaseStatus.Write()", value));
        }
    }
}












/// <summary>
/// Encodes a list as a 4-byte element count followed by each element's bytes back to back, with
/// nothing separating the elements.
/// </summary>
class FfiConverterSequenceTypeDataplanStatus: FfiConverterRustBuffer<List<DataplanStatus>> {
    public static FfiConverterSequenceTypeDataplanStatus INSTANCE = new FfiConverterSequenceTypeDataplanStatus();

    /// <summary>
    /// Elements carry no length prefix, so they are read strictly in sequence and each one consumes
    /// exactly its own bytes. A negative count makes the List constructor throw
    /// ArgumentOutOfRangeException before any element is read.
    /// </summary>
    public override List<DataplanStatus> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<DataplanStatus>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeDataplanStatus.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// A null list is sized as the bare 4-byte count, which matches Write sending 0 for null. Three
    /// items of 10 bytes each give 4 + 30 = 34.
    /// </summary>
    public override int AllocationSize(List<DataplanStatus> value) {
        int sizeForLength = 4;

        if (value == null) {
            return sizeForLength;
        }

        var sizeForItems = value.Select(item => FfiConverterTypeDataplanStatus.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<DataplanStatus> value, BigEndianStream stream) {
        // Null is encoded as an empty list, so after a round trip Read returns an empty List
        // rather than null.
        if (value == null) {
            stream.WriteInt(0);
            return;
        }

        // The count goes first so Read can presize the list and know how many elements to decode.
        stream.WriteInt(value.Count);
        value.ForEach(item => {
            FfiConverterTypeDataplanStatus.INSTANCE.Write(item, stream);
        });
    }
}


}

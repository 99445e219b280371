/*
 * Defines two sets of values exchanged with native code, the role of a chat message and the reason
 * a stream ended, plus an error type that wraps an SdkException. Each set is a base record with
 * one nested record per named case and an Other case that carries raw text. A converter for each
 * type writes a 4-byte integer tag and, for Other and for the error case only, the payload right
 * after it; Read decodes the same layout. AllocationSize counts those same bytes. Equality and
 * hashing go by the concrete nested type, and Other also compares its string.
 */
namespace uniffi.kp_sdk_express_ai {
    using System;
    using System.Text;
    using System.Collections.Generic;

    /// <summary>
    /// Role in an Express AI chat message.
    /// 
    /// `System`, `User`, `Assistant` and `Tool` are the four known roles.
    /// Unknown wire text round-trips losslessly via `Other`.
    /// </summary>
    public record ExpressAiChatRole {
        /// <summary>
        /// Identifies the concrete case for equality and hashing. Each nested record overrides this
        /// with its own type, so two roles compare equal only when they are the same case.
        /// </summary>
        protected virtual Type EqualityContract { 
            get  {
                return typeof(ExpressAiChatRole);
            }
        }

        /// <summary>
        /// For a plain base instance this builds "ExpressAiChatRole { }". PrintMembers adds nothing
        /// at this level, so no extra space goes before the closing brace.
        /// </summary>
        public override string ToString() {
                var builder = new StringBuilder();
                builder.Append("ExpressAiChatRole");
                builder.Append(" { ");
                if (PrintMembers(builder)) {
                    builder.Append(' ');
                }
                builder.Append('}');
                return builder.ToString();
        }

        /// <summary>
        /// Returns false because the base has no fields. Overrides append their own fields and
        /// return true when they wrote something, which tells ToString to add a separating space.
        /// </summary>
        protected virtual bool PrintMembers(StringBuilder builder) {
            return false;
        }

        /// <summary>
        /// Hashes only the case type, so every instance of a field-less case, such as two
        /// separately created User values, gets the same hash, which keeps hashing consistent with
        /// Equals.
        /// </summary>
        public override int GetHashCode() {
            return EqualityComparer<Type>.Default.GetHashCode(EqualityContract);
        }

        /// <summary>
        /// Compares case types only. System against System is true, System against User is false,
        /// and a null argument is false. Other adds a string check on top of this.
        /// </summary>
        public virtual bool Equals(ExpressAiChatRole? other) {
            if (ReferenceEquals(this, other)) {
                return true;
            }

            if (other is null) {
                return false;
            }

            return EqualityContract == other.EqualityContract;
        }

        /// <summary>
        /// Copy constructor that `with` expressions go through when they clone a value. The base
        /// holds no state, so there is nothing to copy here.
        /// </summary>
        protected ExpressAiChatRole(ExpressAiChatRole original) {
        
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpressAiChatRole"/> class.
        /// </summary>
        public ExpressAiChatRole()
        {
        }
    


        /// <summary>
        /// Inside ExpressAiChatRole the simple name System means this nested record, not the System
        /// namespace. So typeof(System) below yields this case's type, and code in this record that
        /// needs the namespace must qualify it. The converter writes this case as tag 1.
        /// </summary>
        public record System : ExpressAiChatRole, IEquatable<System>
             {
            protected override Type EqualityContract {
                get {
                    return typeof(System);
                }
            }

            /// <summary>
            /// Produces "System { }": PrintMembers returns false, so no space is added before the
            /// brace.
            /// </summary>
            public override string ToString() {
                    var builder = new StringBuilder();
                    builder.Append("System");
                    builder.Append(" { ");
                    if (PrintMembers(builder)) {
                        builder.Append(' ');
                    }
                    builder.Append('}');
                    return builder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder) {
                return base.PrintMembers(builder);
            }

            public override int GetHashCode() {
                return base.GetHashCode();
            }

            /// <summary>
            /// True for any two System instances, because base.Equals checks only that both report
            /// the same case type.
            /// </summary>
            public virtual bool Equals(System? other) {
                if (ReferenceEquals(this, other)) {
                    return true;
                }

                if (other is null) {
                    return false;
                }

                return base.Equals(other);
            }

            /// <summary>
            /// No fields, so a `with` expression on this case copies nothing beyond the base.
            /// </summary>
            protected System(System original) : base(original)
            {
                
                
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="System"/> class.
            /// </summary>
            public System() 
            {
            }
        }


        /// <summary>
        /// Message role written by the converter as tag 2. It carries no data, so all User
        /// instances are equal.
        /// </summary>
        public record User : ExpressAiChatRole, IEquatable<User>
             {
            protected override Type EqualityContract {
                get {
                    return typeof(User);
                }
            }

            /// <summary>
            /// Always yields "User { }", since there are no members to print.
            /// </summary>
            public override string ToString() {
                    var builder = new StringBuilder();
                    builder.Append("User");
                    builder.Append(" { ");
                    if (PrintMembers(builder)) {
                        builder.Append(' ');
                    }
                    builder.Append('}');
                    return builder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder) {
                return base.PrintMembers(builder);
            }

            public override int GetHashCode() {
                return base.GetHashCode();
            }

            /// <summary>
            /// Defers to the base type comparison, so any two User values are equal and a User
            /// never equals another case.
            /// </summary>
            public virtual bool Equals(User? other) {
                if (ReferenceEquals(this, other)) {
                    return true;
                }

                if (other is null) {
                    return false;
                }

                return base.Equals(other);
            }

            protected User(User original) : base(original)
            {
                
                
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="User"/> class.
            /// </summary>
            public User() 
            {
            }
        }


        /// <summary>
        /// Role written as tag 3. It has no payload, and equality depends only on the type.
        /// </summary>
        public record Assistant : ExpressAiChatRole, IEquatable<Assistant>
             {
            protected override Type EqualityContract {
                get {
                    return typeof(Assistant);
                }
            }

            /// <summary>
            /// Always yields "Assistant { }".
            /// </summary>
            public override string ToString() {
                    var builder = new StringBuilder();
                    builder.Append("Assistant");
                    builder.Append(" { ");
                    if (PrintMembers(builder)) {
                        builder.Append(' ');
                    }
                    builder.Append('}');
                    return builder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder) {
                return base.PrintMembers(builder);
            }

            public override int GetHashCode() {
                return base.GetHashCode();
            }

            /// <summary>
            /// Any two Assistant instances are equal, and null is not.
            /// </summary>
            public virtual bool Equals(Assistant? other) {
                if (ReferenceEquals(this, other)) {
                    return true;
                }

                if (other is null) {
                    return false;
                }

                return base.Equals(other);
            }

            protected Assistant(Assistant original) : base(original)
            {
                
                
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Assistant"/> class.
            /// </summary>
            public Assistant() 
            {
            }
        }


        /// <summary>
        /// Role written as tag 4. It has no payload, and all instances hash and compare alike.
        /// </summary>
        public record Tool : ExpressAiChatRole, IEquatable<Tool>
             {
            protected override Type EqualityContract {
                get {
                    return typeof(Tool);
                }
            }

            /// <summary>
            /// Always yields "Tool { }".
            /// </summary>
            public override string ToString() {
                    var builder = new StringBuilder();
                    builder.Append("Tool");
                    builder.Append(" { ");
                    if (PrintMembers(builder)) {
                        builder.Append(' ');
                    }
                    builder.Append('}');
                    return builder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder) {
                return base.PrintMembers(builder);
            }

            public override int GetHashCode() {
                return base.GetHashCode();
            }

            /// <summary>
            /// Equal to any other Tool and unequal to every other case, through the base type
            /// check.
            /// </summary>
            public virtual bool Equals(Tool? other) {
                if (ReferenceEquals(this, other)) {
                    return true;
                }

                if (other is null) {
                    return false;
                }

                return base.Equals(other);
            }

            protected Tool(Tool original) : base(original)
            {
                
                
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Tool"/> class.
            /// </summary>
            public Tool() 
            {
            }
        }


        /// <summary>
        /// Fallback case holding role text that matched none of the named roles. The converter
        /// writes it as tag 5 followed by that string. Two Other values are equal only when their
        /// strings match ordinally and case-sensitively.
        /// </summary>
        public record Other : ExpressAiChatRole, IEquatable<Other>
            {
            /// <summary>
            /// Backing field for value. It is readonly, but the init accessor below may still set
            /// it during an object initializer or a `with` expression.
            /// </summary>
            private readonly string _value;

            /// <summary>
            /// Stores the text as given, with no check for null or empty text.
            /// </summary>
            public Other(string value) {
                this._value = value;
            }
            protected override Type EqualityContract {
                get {
                    return typeof(Other);
                }
            }

            /// <summary>
            /// The only data this case carries. The converter writes exactly this string after the
            /// tag.
            /// </summary>
            public string value {
                get {
                    return this._value;
                }
                // Inside this accessor, value is the incoming argument rather than the property,
                // so the assignment writes the field and does not recurse.
                init {
                    _value = value;
                }
            }
            /// <summary>
            /// Example: new Other("critic").ToString() gives "Other { value = critic }".
            /// PrintMembers returns true, so a space goes in before the brace.
            /// </summary>
            public override string ToString() {
                    var builder = new StringBuilder();
                    builder.Append("Other");
                    builder.Append(" { ");
                    if (PrintMembers(builder)) {
                        builder.Append(' ');
                    }
                    builder.Append('}');
                    return builder.ToString();
            }

            /// <summary>
            /// Adds ", " only if the base wrote something, which it never does here. Then it writes
            /// "value = " and the raw text, and returns true so ToString adds the trailing space.
            /// </summary>
            protected override bool PrintMembers(StringBuilder builder) {
                if (base.PrintMembers(builder)) {
                    builder.Append(", ");
                }
                builder.Append("value = ");
                builder.Append(value);
                return true;
            }

            /// <summary>
            /// Combines the case-type hash with the string hash: the base hash is multiplied by a
            /// fixed constant and the string hash is added. A null string adds 0 through the
            /// default comparer, so equal values still get equal hashes.
            /// </summary>
            public override int GetHashCode() {
                return base.GetHashCode() * -1521134295 + EqualityComparer<string>.Default.GetHashCode(value);
            }

            /// <summary>
            /// Requires the same case type and equal strings. Two null strings count as equal under
            /// the default comparer.
            /// </summary>
            public virtual bool Equals(Other? other) {
                if (ReferenceEquals(this, other)) {
                    return true;
                }

                if (other is null) {
                    return false;
                }

                return base.Equals(other) && EqualityComparer<string>.Default.Equals(value, other.value);
            }

            /// <summary>
            /// Copies the text, so a `with` expression yields an equal Other unless it also sets
            /// value.
            /// </summary>
            protected Other(Other original) : base(original)
            {
                
                _value = original._value;
            }
            /// <summary>
            /// Lets positional patterns such as `role is ExpressAiChatRole.Other(var text)` pull
            /// out the raw text.
            /// </summary>
            public void Deconstruct(out string value) {
                value = this.value;
            }
        }
    }
}


namespace uniffi.kp_sdk_express_ai {

    
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Maps ExpressAiChatRole to and from a tagged layout. Tags 1 to 5 follow the declaration order
    /// of the cases, and only Other is followed by its string.
    /// </summary>
    internal class FfiConverterTypeExpressAiChatRole: FfiConverterRustBuffer<ExpressAiChatRole> {
        /// <summary>
        /// Single shared instance. The converter keeps no state of its own, so one instance serves
        /// every call.
        /// </summary>
        public static FfiConverterRustBuffer<ExpressAiChatRole> INSTANCE = new FfiConverterTypeExpressAiChatRole();

        /// <summary>
        /// Reads the tag first, then the string payload only for tag 5. Example: tag 3 yields a new
        /// Assistant, while tag 0 or 6 throws InternalException naming the bad value.
        /// </summary>
        public override ExpressAiChatRole Read(BigEndianStream stream) {
            var value = stream.ReadInt();
            switch (value) {
                case 1: return new ExpressAiChatRole.System();
                case 2: return new ExpressAiChatRole.User();
                case 3: return new ExpressAiChatRole.Assistant();
                case 4: return new ExpressAiChatRole.Tool();
                // The string is read immediately after the tag because Write places it there.
                // Reading in any other order would misalign everything that follows in the stream.
                case 5: return new ExpressAiChatRole.Other(FfiConverterString.INSTANCE.Read(stream));
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeExpressAiChatRole.Read()", value));
            }
        }

        /// <summary>
        /// Counts 4 bytes for the tag. For Other it adds the string converter's own size for the
        /// text, so the total matches what Write emits.
        /// </summary>
        public override int AllocationSize(ExpressAiChatRole value) {
            switch (value) {
                case ExpressAiChatRole.System: return 4;
                case ExpressAiChatRole.User: return 4;
                case ExpressAiChatRole.Assistant: return 4;
                case ExpressAiChatRole.Tool: return 4;
                case ExpressAiChatRole.Other: return 4 + FfiConverterString.INSTANCE.AllocationSize(((ExpressAiChatRole.Other)value).value);
                // A plain ExpressAiChatRole instance or a null value matches no case and ends up
                // here.
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeExpressAiChatRole.AllocationSize()", value));
            }
        }

        /// <summary>
        /// Writes the same numbers Read expects for each case. Changing a tag here without changing
        /// Read breaks the round trip.
        /// </summary>
        public override void Write(ExpressAiChatRole value, BigEndianStream stream) {
            switch (value) {
                case ExpressAiChatRole.System:
                    stream.WriteInt(1);
                    break;
                case ExpressAiChatRole.User:
                    stream.WriteInt(2);
                    break;
                case ExpressAiChatRole.Assistant:
                    stream.WriteInt(3);
                    break;
                case ExpressAiChatRole.Tool:
                    stream.WriteInt(4);
                    break;
                case ExpressAiChatRole.Other:
                    // Tag first, then the text, in the order Read consumes them.
                    stream.WriteInt(5);
                    FfiConverterString.INSTANCE.Write(((ExpressAiChatRole.Other)value).value, stream);
                    break;
                default:
                    throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeExpressAiChatRole.Write()", value));
            }
        }
    }
}


namespace uniffi.kp_sdk_express_ai {
    
    using System;
    using System.Text;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using uniffi.kp_sdk_error;
    /// <summary>
    /// Error type for this area. Its only case, ExceptionDetails, wraps an SdkException; a bare
    /// ExpressAiException carries no data and has no tag in the converter.
    /// </summary>
    public class ExpressAiException : UniffiException
        {
            
        public ExpressAiException()
        {
        }
                
/// <summary>
/// The sole error case. It holds the SdkException in a public field that the constructor sets as
/// given.
/// </summary>
public class ExceptionDetails : ExpressAiException {
            public uniffi.kp_sdk_error.SdkException source;
             public ExceptionDetails(uniffi.kp_sdk_error.SdkException source) {
                
                this.source = source;
            }
        }
    }

    
    
    /// <summary>
    /// Encodes ExpressAiException as tag 1 followed by the nested SdkException, and hands the
    /// payload to that type's converter. It also implements CallStatusErrorHandler for this
    /// exception type.
    /// </summary>
    internal class FfiConverterTypeExpressAiException : FfiConverterRustBuffer<ExpressAiException>
        , CallStatusErrorHandler<ExpressAiException>
        {
            public static FfiConverterTypeExpressAiException INSTANCE = new FfiConverterTypeExpressAiException();

            /// <summary>
            /// Reads the tag, and for 1 passes the rest of the stream to the SdkException
            /// converter. Any other tag throws InternalException with the value in the message.
            /// </summary>
            public override ExpressAiException Read(BigEndianStream stream) {
                var value = stream.ReadInt();
                switch (value) {
                    case 1: return new ExpressAiException.ExceptionDetails(FfiConverterTypeSdkException.INSTANCE.Read(stream));
                    default: throw new InternalException(System.String.Format("invalid error value '{0}' in FfiConverterTypeExpressAiException.Read()", value));
                }
            }

            /// <summary>
            /// 4 bytes for the tag plus whatever the SdkException converter reports for the wrapped
            /// value.
            /// </summary>
            public override int AllocationSize(ExpressAiException value) {
                switch (value) {
                    case ExpressAiException.ExceptionDetails variant_value:
                        return 4
                            + FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source);
                    // Reached by a bare ExpressAiException or by null, neither of which has a tag.
                    default: throw new InternalException(System.String.Format("invalid error value '{0}' in FfiConverterTypeExpressAiException.AllocationSize()", value));
                }
            }

            /// <summary>
            /// Mirrors Read: tag 1, then the wrapped SdkException in the position Read expects it.
            /// </summary>
            public override void Write(ExpressAiException value, BigEndianStream stream) {
                switch (value) {
                    case ExpressAiException.ExceptionDetails variant_value:
                        stream.WriteInt(1);
                        FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                        break;
                    default:
                        throw new InternalException(System.String.Format("invalid error value '{0}' in FfiConverterTypeExpressAiException.Write()", value));
                }
            }
        }

    
}


namespace uniffi.kp_sdk_express_ai {

    
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Uses the same tagged layout as the role converter but has six cases: tags 1 to 5 for the
    /// named reasons and 6 for Other, which alone is followed by a string. Tag 5 means FunctionCall
    /// here but Other in the role converter, so the two tag sets are not interchangeable.
    /// </summary>
    internal class FfiConverterTypeExpressAiFinishReason: FfiConverterRustBuffer<ExpressAiFinishReason> {
        public static FfiConverterRustBuffer<ExpressAiFinishReason> INSTANCE = new FfiConverterTypeExpressAiFinishReason();

        /// <summary>
        /// Example: tag 2 yields a new Length, tag 6 reads the next string and wraps it in Other,
        /// and tag 7 throws InternalException.
        /// </summary>
        public override ExpressAiFinishReason Read(BigEndianStream stream) {
            var value = stream.ReadInt();
            switch (value) {
                case 1: return new ExpressAiFinishReason.Stop();
                case 2: return new ExpressAiFinishReason.Length();
                case 3: return new ExpressAiFinishReason.ContentFilter();
                case 4: return new ExpressAiFinishReason.ToolCalls();
                case 5: return new ExpressAiFinishReason.FunctionCall();
                case 6: return new ExpressAiFinishReason.Other(FfiConverterString.INSTANCE.Read(stream));
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeExpressAiFinishReason.Read()", value));
            }
        }

        /// <summary>
        /// Returns 4 for each named reason. For Other it adds the string converter's size for the
        /// text.
        /// </summary>
        public override int AllocationSize(ExpressAiFinishReason value) {
            switch (value) {
                case ExpressAiFinishReason.Stop: return 4;
                case ExpressAiFinishReason.Length: return 4;
                case ExpressAiFinishReason.ContentFilter: return 4;
                case ExpressAiFinishReason.ToolCalls: return 4;
                case ExpressAiFinishReason.FunctionCall: return 4;
                case ExpressAiFinishReason.Other: return 4 + FfiConverterString.INSTANCE.AllocationSize(((ExpressAiFinishReason.Other)value).value);
                // Hit by a plain ExpressAiFinishReason instance or null.
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeExpressAiFinishReason.AllocationSize()", value));
            }
        }

        /// <summary>
        /// Each case's tag here must equal the one Read maps back to that case.
        /// </summary>
        public override void Write(ExpressAiFinishReason value, BigEndianStream stream) {
            switch (value) {
                case ExpressAiFinishReason.Stop:
                    stream.WriteInt(1);
                    break;
                case ExpressAiFinishReason.Length:
                    stream.WriteInt(2);
                    break;
                case ExpressAiFinishReason.ContentFilter:
                    stream.WriteInt(3);
                    break;
                case ExpressAiFinishReason.ToolCalls:
                    stream.WriteInt(4);
                    break;
                case ExpressAiFinishReason.FunctionCall:
                    stream.WriteInt(5);
                    break;
                case ExpressAiFinishReason.Other:
                    // The text follows tag 6 immediately, matching the order Read uses.
                    stream.WriteInt(6);
                    FfiConverterString.INSTANCE.Write(((ExpressAiFinishReason.Other)value).value, stream);
                    break;
                default:
                    throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeExpressAiFinishReason.Write()", value));
            }
        }
    }
}


namespace uniffi.kp_sdk_express_ai {

    using System;
    using System.Text;
    using System.Collections.Generic;

    /// <summary>
    /// Why an Express AI stream ended.
    /// 
    /// `Stop`, `Length`, `ContentFilter`, `ToolCalls` and `FunctionCall` are the five
    /// known reasons. Unknown wire reasons round-trip losslessly via `Other`.
    /// </summary>
    public record ExpressAiFinishReason {
        /// <summary>
        /// Each nested reason overrides this, so equality and hashing tell reasons apart by their
        /// concrete type.
        /// </summary>
        protected virtual Type EqualityContract { 
            get  {
                return typeof(ExpressAiFinishReason);
            }
        }

        /// <summary>
        /// For a plain base instance this gives "ExpressAiFinishReason { }".
        /// </summary>
        public override string ToString() {
                var builder = new StringBuilder();
                builder.Append("ExpressAiFinishReason");
                builder.Append(" { ");
                if (PrintMembers(builder)) {
                    builder.Append(' ');
                }
                builder.Append('}');
                return builder.ToString();
        }

        /// <summary>
        /// No fields at this level. Returning false keeps ToString from inserting a space.
        /// </summary>
        protected virtual bool PrintMembers(StringBuilder builder) {
            return false;
        }

        /// <summary>
        /// The same hash for every instance of one field-less reason, for example all Stop values.
        /// </summary>
        public override int GetHashCode() {
            return EqualityComparer<Type>.Default.GetHashCode(EqualityContract);
        }

        /// <summary>
        /// Equal when both sides report the same reason type. A null argument is unequal.
        /// </summary>
        public virtual bool Equals(ExpressAiFinishReason? other) {
            if (ReferenceEquals(this, other)) {
                return true;
            }

            if (other is null) {
                return false;
            }

            return EqualityContract == other.EqualityContract;
        }

        /// <summary>
        /// Used by `with` expressions. There is nothing to copy at this level.
        /// </summary>
        protected ExpressAiFinishReason(ExpressAiFinishReason original) {
        
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpressAiFinishReason"/> class.
        /// </summary>
        public ExpressAiFinishReason()
        {
        }
    


        /// <summary>
        /// Reason written as tag 1. It has no payload, so all Stop values are equal.
        /// </summary>
        public record Stop : ExpressAiFinishReason, IEquatable<Stop>
             {
            protected override Type EqualityContract {
                get {
                    return typeof(Stop);
                }
            }

            /// <summary>
            /// Always yields "Stop { }".
            /// </summary>
            public override string ToString() {
                    var builder = new StringBuilder();
                    builder.Append("Stop");
                    builder.Append(" { ");
                    if (PrintMembers(builder)) {
                        builder.Append(' ');
                    }
                    builder.Append('}');
                    return builder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder) {
                return base.PrintMembers(builder);
            }

            public override int GetHashCode() {
                return base.GetHashCode();
            }

            /// <summary>
            /// Any two Stop instances are equal through the base type check.
            /// </summary>
            public virtual bool Equals(Stop? other) {
                if (ReferenceEquals(this, other)) {
                    return true;
                }

                if (other is null) {
                    return false;
                }

                return base.Equals(other);
            }

            protected Stop(Stop original) : base(original)
            {
                
                
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Stop"/> class.
            /// </summary>
            public Stop() 
            {
            }
        }


        /// <summary>
        /// Reason written as tag 2, with no payload.
        /// </summary>
        public record Length : ExpressAiFinishReason, IEquatable<Length>
             {
            protected override Type EqualityContract {
                get {
                    return typeof(Length);
                }
            }

            /// <summary>
            /// Always yields "Length { }".
            /// </summary>
            public override string ToString() {
                    var builder = new StringBuilder();
                    builder.Append("Length");
                    builder.Append(" { ");
                    if (PrintMembers(builder)) {
                        builder.Append(' ');
                    }
                    builder.Append('}');
                    return builder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder) {
                return base.PrintMembers(builder);
            }

            public override int GetHashCode() {
                return base.GetHashCode();
            }

            /// <summary>
            /// Equal to every other Length and to no other reason.
            /// </summary>
            public virtual bool Equals(Length? other) {
                if (ReferenceEquals(this, other)) {
                    return true;
                }

                if (other is null) {
                    return false;
                }

                return base.Equals(other);
            }

            protected Length(Length original) : base(original)
            {
                
                
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Length"/> class.
            /// </summary>
            public Length() 
            {
            }
        }


        /// <summary>
        /// Reason written as tag 3, with no payload.
        /// </summary>
        public record ContentFilter : ExpressAiFinishReason, IEquatable<ContentFilter>
             {
            protected override Type EqualityContract {
                get {
                    return typeof(ContentFilter);
                }
            }

            /// <summary>
            /// Always yields "ContentFilter { }".
            /// </summary>
            public override string ToString() {
                    var builder = new StringBuilder();
                    builder.Append("ContentFilter");
                    builder.Append(" { ");
                    if (PrintMembers(builder)) {
                        builder.Append(' ');
                    }
                    builder.Append('}');
                    return builder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder) {
                return base.PrintMembers(builder);
            }

            public override int GetHashCode() {
                return base.GetHashCode();
            }

            /// <summary>
            /// Compares by type only, so any two ContentFilter values are equal.
            /// </summary>
            public virtual bool Equals(ContentFilter? other) {
                if (ReferenceEquals(this, other)) {
                    return true;
                }

                if (other is null) {
                    return false;
                }

                return base.Equals(other);
            }

            protected ContentFilter(ContentFilter original) : base(original)
            {
                
                
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ContentFilter"/> class.
            /// </summary>
            public ContentFilter() 
            {
            }
        }


        /// <summary>
        /// Reason written as tag 4, with no payload.
        /// </summary>
        public record ToolCalls : ExpressAiFinishReason, IEquatable<ToolCalls>
             {
            protected override Type EqualityContract {
                get {
                    return typeof(ToolCalls);
                }
            }

            /// <summary>
            /// Always yields "ToolCalls { }".
            /// </summary>
            public override string ToString() {
                    var builder = new StringBuilder();
                    builder.Append("ToolCalls");
                    builder.Append(" { ");
                    if (PrintMembers(builder)) {
                        builder.Append(' ');
                    }
                    builder.Append('}');
                    return builder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder) {
                return base.PrintMembers(builder);
            }

            public override int GetHashCode() {
                return base.GetHashCode();
            }

            /// <summary>
            /// Any two ToolCalls instances are equal, and null is not.
            /// </summary>
            public virtual bool Equals(ToolCalls? other) {
                if (ReferenceEquals(this, other)) {
                    return true;
                }

                if (other is null) {
                    return false;
                }

                return base.Equals(other);
            }

            protected ToolCalls(ToolCalls original) : base(original)
            {
                
                
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ToolCalls"/> class.
            /// </summary>
            public ToolCalls() 
            {
            }
        }


        /// <summary>
        /// Reason written as tag 5, with no payload.
        /// </summary>
        public record FunctionCall : ExpressAiFinishReason, IEquatable<FunctionCall>
             {
            protected override Type EqualityContract {
                get {
                    return typeof(FunctionCall);
                }
            }

            /// <summary>
            /// Always yields "FunctionCall { }".
            /// </summary>
            public override string ToString() {
                    var builder = new StringBuilder();
                    builder.Append("FunctionCall");
                    builder.Append(" { ");
                    if (PrintMembers(builder)) {
                        builder.Append(' ');
                    }
                    builder.Append('}');
                    return builder.ToString();
            }

            protected override bool PrintMembers(StringBuilder builder) {
                return base.PrintMembers(builder);
            }

            public override int GetHashCode() {
                return base.GetHashCode();
            }

            /// <summary>
            /// Equal to every other FunctionCall by the base type check.
            /// </summary>
            public virtual bool Equals(FunctionCall? other) {
                if (ReferenceEquals(this, other)) {
                    return true;
                }

                if (other is null) {
                    return false;
                }

                return base.Equals(other);
            }

            protected FunctionCall(FunctionCall original) : base(original)
            {
                
                
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="FunctionCall"/> class.
            /// </summary>
            public FunctionCall() 
            {
            }
        }


        /// <summary>
        /// Fallback reason holding unrecognised text, written as tag 6 and then the string. This
        /// type is distinct from ExpressAiChatRole.Other, even though both print as "Other { value
        /// = ... }".
        /// </summary>
        public record Other : ExpressAiFinishReason, IEquatable<Other>
            {
            /// <summary>
            /// Readonly backing field, which may still be set by the init accessor during
            /// initialization or a `with` expression.
            /// </summary>
            private readonly string _value;

            /// <summary>
            /// Keeps the text exactly as passed, including null or empty.
            /// </summary>
            public Other(string value) {
                this._value = value;
            }
            protected override Type EqualityContract {
                get {
                    return typeof(Other);
                }
            }

            /// <summary>
            /// The only data this reason carries, and what the converter writes after tag 6.
            /// </summary>
            public string value {
                get {
                    return this._value;
                }
                // Here value is the accessor's argument, so this sets the field rather than
                // calling itself.
                init {
                    _value = value;
                }
            }
            /// <summary>
            /// Example: new Other("pause").ToString() returns "Other { value = pause }".
            /// </summary>
            public override string ToString() {
                    var builder = new StringBuilder();
                    builder.Append("Other");
                    builder.Append(" { ");
                    if (PrintMembers(builder)) {
                        builder.Append(' ');
                    }
                    builder.Append('}');
                    return builder.ToString();
            }

            /// <summary>
            /// The base never writes anything, so no ", " is added. The method appends "value = "
            /// and the text, then returns true.
            /// </summary>
            protected override bool PrintMembers(StringBuilder builder) {
                if (base.PrintMembers(builder)) {
                    builder.Append(", ");
                }
                builder.Append("value = ");
                builder.Append(value);
                return true;
            }

            /// <summary>
            /// Multiplies the type hash by a fixed constant and adds the string hash. A null string
            /// contributes 0, so equal values hash equally.
            /// </summary>
            public override int GetHashCode() {
                return base.GetHashCode() * -1521134295 + EqualityComparer<string>.Default.GetHashCode(value);
            }

            /// <summary>
            /// Same reason type and ordinally equal strings are both required, and two null strings
            /// are equal.
            /// </summary>
            public virtual bool Equals(Other? other) {
                if (ReferenceEquals(this, other)) {
                    return true;
                }

                if (other is null) {
                    return false;
                }

                return base.Equals(other) && EqualityComparer<string>.Default.Equals(value, other.value);
            }

            /// <summary>
            /// Copies the text, so a `with` expression keeps it unless value is set in that
            /// expression.
            /// </summary>
            protected Other(Other original) : base(original)
            {
                
                _value = original._value;
            }
            /// <summary>
            /// Supports positional patterns such as `reason is ExpressAiFinishReason.Other(var
            /// text)`.
            /// </summary>
            public void Deconstruct(out string value) {
                value = this.value;
            }
        }
    }
}

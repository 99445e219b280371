/*
 * Moves a login-conversion result, an Os code, a wrapped SDK error, and optional strings and Os
 * values between .NET objects and a big-endian byte stream. Each converter is a stateless
 * singleton with three methods that must agree. AllocationSize predicts how many bytes Write will
 * emit, Write emits the fields in one fixed order, and Read consumes them in that same order to
 * rebuild the value. Record converters chain to per-field converters. The optional converters put
 * a one-byte presence flag first, and the error converter puts a four-byte variant tag first and
 * then hands off to the SDK error converter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace uniffi.kp_tms  {
    /// <summary>
    /// Immutable holder for the nine decoded fields. Equality, hashing, printing, copying and
    /// deconstruction all walk the fields in the same order as the constructor and the converter.
    /// </summary>
    public record TmsConvertResponse {
        private readonly string _id;
        private readonly string _accessToken;
        private readonly uint _exp;
        private readonly string _refreshToken;
        private readonly string _ovpnUsername;
        private readonly string _ovpnPassword;
        private readonly string _pptpUsername;
        private readonly string _pptpPassword;
        private readonly string _magic;

        /// <summary>
        /// Parameters are positional in wire order, because FfiConverterTypeTMSConvertResponse.Read
        /// passes its nine decoded values straight in. Reordering them here without also reordering
        /// Read, Write and AllocationSize would put values into the wrong fields, and most of them
        /// are strings, so nothing would catch it.
        /// </summary>
        public TmsConvertResponse(string id, string accessToken, uint exp, string refreshToken, string ovpnUsername, string ovpnPassword, string pptpUsername, string pptpPassword, string magic) {
            _id = id;
            _accessToken = accessToken;
            _exp = exp;
            _refreshToken = refreshToken;
            _ovpnUsername = ovpnUsername;
            _ovpnPassword = ovpnPassword;
            _pptpUsername = pptpUsername;
            _pptpPassword = pptpPassword;
            _magic = magic;
        }

        /// <summary>
        /// Equals compares this and GetHashCode mixes it in, so an instance of a derived record
        /// never equals a plain TmsConvertResponse, even when every field matches.
        /// </summary>
        protected virtual System.Type EqualityContract { get { return typeof(TmsConvertResponse); } }

        /// <summary>
        /// The init accessors let a `with` expression replace a field on the copy while the backing
        /// fields stay readonly everywhere else.
        /// </summary>
        public string id {
            get { return _id; }
            init { _id = value; }
        }
        public string accessToken {
            get { return _accessToken; }
            init { _accessToken = value; }
        }
        public uint exp {
            get { return _exp; }
            init { _exp = value; }
        }
        public string refreshToken {
            get { return _refreshToken; }
            init { _refreshToken = value; }
        }
        public string ovpnUsername {
            get { return _ovpnUsername; }
            init { _ovpnUsername = value; }
        }
        public string ovpnPassword {
            get { return _ovpnPassword; }
            init { _ovpnPassword = value; }
        }
        public string pptpUsername {
            get { return _pptpUsername; }
            init { _pptpUsername = value; }
        }
        public string pptpPassword {
            get { return _pptpPassword; }
            init { _pptpPassword = value; }
        }
        public string magic {
            get { return _magic; }
            init { _magic = value; }
        }

        /// <summary>
        /// Produces "TmsConvertResponse { id = ..., magic = ... }". The space before '}' is added
        /// only because PrintMembers returns true.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("TmsConvertResponse");
            sb.Append(" { ");
            if (PrintMembers(sb)) {
                sb.Append(' ');
            };
            sb.Append('}');
            return sb.ToString();
        }

        /// <summary>
        /// EnsureSufficientExecutionStack throws InsufficientExecutionStackException when the
        /// thread's stack is nearly used up, instead of overflowing while printing. Appending a
        /// null string adds nothing, so a null field prints as "id = ,".
        /// </summary>
        protected virtual bool PrintMembers(StringBuilder builder) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("id = ");
            builder.Append((object)(this.id));
            builder.Append(", accessToken = ");
            builder.Append((object)(this.accessToken));
            builder.Append(", exp = ");
            builder.Append((object)(this.exp));
            builder.Append(", refreshToken = ");
            builder.Append((object)(this.refreshToken));
            builder.Append(", ovpnUsername = ");
            builder.Append((object)(this.ovpnUsername));
            builder.Append(", ovpnPassword = ");
            builder.Append((object)(this.ovpnPassword));
            builder.Append(", pptpUsername = ");
            builder.Append((object)(this.pptpUsername));
            builder.Append(", pptpPassword = ");
            builder.Append((object)(this.pptpPassword));
            builder.Append(", magic = ");
            builder.Append((object)(this.magic));
            return true;
        }
        /// <summary>
        /// Starts from the EqualityContract hash and folds in each field in declaration order by
        /// multiplying the running total by a fixed constant and adding the field's hash. Values
        /// that Equals treats as equal therefore always hash the same. A null string contributes 0
        /// through the default comparer.
        /// </summary>
        public override int GetHashCode() {
            return ((((((((EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._id)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._accessToken)) * -1521134295 + EqualityComparer<uint>.Default.GetHashCode(this._exp)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._refreshToken)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._ovpnUsername)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._ovpnPassword)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._pptpUsername)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._pptpPassword)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._magic);
        }

        /// <summary>
        /// The reference check returns true at once for the same instance. Otherwise a null
        /// argument or a different EqualityContract gives false before any field is compared, and
        /// strings are compared ordinally.
        /// </summary>
        public virtual bool Equals(TmsConvertResponse? other) {
            return (object)this == other || (other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<string>.Default.Equals(this._id, other._id) && EqualityComparer<string>.Default.Equals(this._accessToken, other._accessToken) && EqualityComparer<uint>.Default.Equals(this._exp, other._exp) && EqualityComparer<string>.Default.Equals(this._refreshToken, other._refreshToken) && EqualityComparer<string>.Default.Equals(this._ovpnUsername, other._ovpnUsername) && EqualityComparer<string>.Default.Equals(this._ovpnPassword, other._ovpnPassword) && EqualityComparer<string>.Default.Equals(this._pptpUsername, other._pptpUsername) && EqualityComparer<string>.Default.Equals(this._pptpPassword, other._pptpPassword) && EqualityComparer<string>.Default.Equals(this._magic, other._magic));
        }

        /// <summary>
        /// `with` expressions copy through this constructor, so a field left out here would come
        /// out as its default on every copy.
        /// </summary>
        protected TmsConvertResponse(TmsConvertResponse original) {
            _id = original._id;
            _accessToken = original._accessToken;
            _exp = original._exp;
            _refreshToken = original._refreshToken;
            _ovpnUsername = original._ovpnUsername;
            _ovpnPassword = original._ovpnPassword;
            _pptpUsername = original._pptpUsername;
            _pptpPassword = original._pptpPassword;
            _magic = original._magic;
        }
        /// <summary>
        /// The outputs follow the constructor order, so `var (id, accessToken, exp, ...) =
        /// response;` binds positionally.
        /// </summary>
        public void Deconstruct(out string id, out string accessToken, out uint exp, out string refreshToken, out string ovpnUsername, out string ovpnPassword, out string pptpUsername, out string pptpPassword, out string magic) {
            id = this.id;
            accessToken = this.accessToken;
            exp = this.exp;
            refreshToken = this.refreshToken;
            ovpnUsername = this.ovpnUsername;
            ovpnPassword = this.ovpnPassword;
            pptpUsername = this.pptpUsername;
            pptpPassword = this.pptpPassword;
            magic = this.magic;
        }
    }
}
namespace uniffi.kp_tms  {
    /// <summary>
    /// Wire layout is the nine fields back to back with no framing of their own: id, accessToken,
    /// exp as a UInt32, refreshToken, the ovpn and pptp username/password strings, then magic.
    /// </summary>
    class FfiConverterTypeTMSConvertResponse: FfiConverterRustBuffer<TmsConvertResponse> {
        public static FfiConverterTypeTMSConvertResponse INSTANCE = new FfiConverterTypeTMSConvertResponse();

        /// <summary>
        /// C# evaluates arguments left to right, so these reads consume the stream in exactly the
        /// order Write produced it. Each argument's position must also keep matching the
        /// constructor parameter it fills.
        /// </summary>
        public override TmsConvertResponse Read(BigEndianStream stream) {
            return new TmsConvertResponse(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream));
        }

        /// <summary>
        /// Sums each field's own size. It must stay in step with Write field for field, or the
        /// predicted size and the bytes actually written will differ.
        /// </summary>
        public override int AllocationSize(TmsConvertResponse value) {
            return
                FfiConverterString.INSTANCE.AllocationSize(value.id) +
                FfiConverterString.INSTANCE.AllocationSize(value.accessToken) +
                FfiConverterUInt32.INSTANCE.AllocationSize(value.exp) +
                FfiConverterString.INSTANCE.AllocationSize(value.refreshToken) +
                FfiConverterString.INSTANCE.AllocationSize(value.ovpnUsername) +
                FfiConverterString.INSTANCE.AllocationSize(value.ovpnPassword) +
                FfiConverterString.INSTANCE.AllocationSize(value.pptpUsername) +
                FfiConverterString.INSTANCE.AllocationSize(value.pptpPassword) +
                FfiConverterString.INSTANCE.AllocationSize(value.magic);
        }

        /// <summary>
        /// This order defines the wire order that Read depends on.
        /// </summary>
        public override void Write(TmsConvertResponse value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.id, stream);
            FfiConverterString.INSTANCE.Write(value.accessToken, stream);
            FfiConverterUInt32.INSTANCE.Write(value.exp, stream);
            FfiConverterString.INSTANCE.Write(value.refreshToken, stream);
            FfiConverterString.INSTANCE.Write(value.ovpnUsername, stream);
            FfiConverterString.INSTANCE.Write(value.ovpnPassword, stream);
            FfiConverterString.INSTANCE.Write(value.pptpUsername, stream);
            FfiConverterString.INSTANCE.Write(value.pptpPassword, stream);
            FfiConverterString.INSTANCE.Write(value.magic, stream);
        }
    }
}
namespace uniffi.kp_tms  {
    class FfiConverterTypeOs : FfiConverterRustBuffer<Os> {
        public static FfiConverterTypeOs INSTANCE = new FfiConverterTypeOs();

        public override Os Read(BigEndianStream stream) {
            // The wire integer is one higher than the Os value, so a stored 3 reads as Os value 2
            // and a stored 0 becomes -1. Enum.IsDefined then rejects any result that isn't an Os
            // member, so an unknown code throws InternalException rather than yielding an unnamed
            // enum value.
            var value = stream.ReadInt() - 1;
            if (Enum.IsDefined(typeof(Os), (int)value)) {
                return (Os)value;
            } else {
                throw new InternalException(string.Format("invalid enum value '{0}' in FfiConverterTypeOs.Read()", value));
            }
        }

        public override int AllocationSize(Os value) {
            // Always four bytes, the size of the int that Write emits.
            return 4;
        }

        public override void Write(Os value, BigEndianStream stream) {
            // Adds one to mirror Read, so Os value 0 goes out as 1.
            stream.WriteInt((int)value + 1);
        }
    }
}
namespace uniffi.kp_tms  {
    /// <summary>
    /// Has one variant, ExceptionDetails, which carries an SdkException from the kp_sdk_error
    /// module as its source.
    /// </summary>
    public class TmsException: UniffiException {
        // Each variant is a nested class
        public class ExceptionDetails : TmsException {
            public uniffi.kp_sdk_error.SdkException source;
            
            public ExceptionDetails(uniffi.kp_sdk_error.SdkException source) {
                this.source = source;
            }
            
        }
        
    }
}
namespace uniffi.kp_tms  {

    /// <summary>
    /// Encodes the exception as a four-byte variant tag followed by that variant's payload. Tag 1,
    /// ExceptionDetails, is the only case handled.
    /// </summary>
    class FfiConverterTypeTmsException : FfiConverterRustBuffer<TmsException>, CallStatusErrorHandler<TmsException> {
        public static FfiConverterTypeTmsException INSTANCE = new FfiConverterTypeTmsException();

        /// <summary>
        /// The tag is read first, and for tag 1 the remaining bytes belong to the nested
        /// SdkException. Any other tag, including 0, throws InternalException.
        /// </summary>
        public override TmsException Read(BigEndianStream stream) {
            var value = stream.ReadInt();
            switch (value) {
                case 1: return new TmsException.ExceptionDetails(uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream));
                default: throw new InternalException(string.Format("invalid error value '{0}' in FfiConverterTypeTmsException.Read()", value));
            }
        }

        public override int AllocationSize(TmsException value) {
            switch (value) {
                // Four bytes for the tag plus the nested error's size. A null value, or a
                // TmsException that isn't ExceptionDetails, matches no type pattern, falls to the
                // default branch and throws.
                case TmsException.ExceptionDetails variant_value: return 4 + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source);
                default: throw new InternalException(string.Format("invalid error value '{0}' in FfiConverterTypeTmsException.AllocationSize()", value));
            }
        }

        public override void Write(TmsException value, BigEndianStream stream) {
            switch (value) {
                case TmsException.ExceptionDetails variant_value:
                    // The tag goes first so Read can pick the variant before decoding the payload.
                    stream.WriteInt(1);
                    uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                    break;
                default: throw new InternalException(string.Format("invalid error value '{0}' in FfiConverterTypeTmsException.Write()", value));
            }
        }
    }
}
namespace uniffi.kp_tms  {

    /// <summary>
    /// One flag byte, then the string only when present. A null takes 1 byte, and a non-null string
    /// takes 1 plus its encoded size.
    /// </summary>
    class FfiConverterOptionalString: FfiConverterRustBuffer<string?> {
        public static FfiConverterOptionalString INSTANCE = new FfiConverterOptionalString();

        public override string? Read(BigEndianStream stream) {
            // Any non-zero flag counts as present, although Write only ever emits 0 or 1.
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
}
namespace uniffi.kp_tms  {

    /// <summary>
    /// The same flag-byte scheme wrapped around FfiConverterTypeOs. A present value takes 5 bytes
    /// (1 flag plus 4) and an absent one takes 1.
    /// </summary>
    class FfiConverterOptionalTypeOs: FfiConverterRustBuffer<Os?> {
        public static FfiConverterOptionalTypeOs INSTANCE = new FfiConverterOptionalTypeOs();

        public override Os? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeOs.INSTANCE.Read(stream);
        }

        public override int AllocationSize(Os? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeOs.INSTANCE.AllocationSize(value.Value);
            }
        }

        public override void Write(Os? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeOs.INSTANCE.Write(value.Value, stream);
            }
        }
    }
}

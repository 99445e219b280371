/*
 * Converts JWT error values and optional strings to and from the byte layout carried through
 * BigEndianStream. FfiConverterTypeJwtException marks each JwtException variant with an integer
 * tag from 1 to 10, followed by its string fields, which FfiConverterString encodes. Variants 1 to
 * 3 carry desc and rawTokenData, and the other variants carry only desc.
 * FfiConverterOptionalString puts a one-byte presence flag before a string. In both converters
 * AllocationSize must count exactly the bytes Write emits, and Read must consume fields in the
 * order Write produces them, so a change to one method has to be made in all three.
 */
namespace uniffi.mirofen {
    using System;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// The tag numbers in this class are the encoding itself. Read, AllocationSize and Write must
    /// agree on each variant's number and field list, or values written by one method decode as the
    /// wrong variant in another.
    /// </summary>
    internal class FfiConverterTypeJwtException : FfiConverterRustBuffer<mirofen.JwtException> {
        public override JwtException Read(BigEndianStream stream)
        {
            // The leading tag picks the variant. For example, a stream starting with 7 yields
            // KidNotFound, built from the single string that follows the tag.
            var value = stream.ReadInt();
            switch(value) {
                // C# evaluates arguments from left to right, so the first string read becomes desc
                // and the second becomes rawTokenData, matching the order Write emits them in.
                case 1: return new JwtException.InvalidJson(
                    FfiConverterString.INSTANCE.Read(stream),
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                case 2: return new JwtException.TokenExpired(
                    FfiConverterString.INSTANCE.Read(stream),
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                case 3: return new JwtException.TokenValidationFailed(
                    FfiConverterString.INSTANCE.Read(stream),
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                case 4: return new JwtException.InvalidRsaKeyType(
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                case 5: return new JwtException.Base64Decoding(
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                case 6: return new JwtException.RsaPublicKeyParsing(
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                case 7: return new JwtException.KidNotFound(
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                case 8: return new JwtException.DecodingKeyGenerationFailure(
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                case 9: return new JwtException.StorageProviderFailure(
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                case 10: return new JwtException.InvalidUrl(
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                // A tag outside 1 to 10 throws instead of guessing a variant. At that point the
                // stream has advanced past the tag only.
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeJwtException.Read()", value));
            }
        }

        /// <summary>
        /// Sizes the buffer for Write: 4 bytes for the tag, matching the integer Write emits, plus
        /// each string field's own encoded size as reported by FfiConverterString.
        /// </summary>
        public override int AllocationSize(JwtException value)
        {
            // Type patterns never match null, so a null value falls through to the default branch
            // and throws.
            switch(value) {
                case JwtException.InvalidJson variant_value:
                    // For variants 1 to 3 both strings are counted, so the result is 4 +
                    // size(desc) + size(rawTokenData).
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.desc)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.rawTokenData);
                case JwtException.TokenExpired variant_value:
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.desc)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.rawTokenData);
                case JwtException.TokenValidationFailed variant_value:
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.desc)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.rawTokenData);
                case JwtException.InvalidRsaKeyType variant_value:
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.desc);
                case JwtException.Base64Decoding variant_value:
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.desc);
                case JwtException.RsaPublicKeyParsing variant_value:
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.desc);
                case JwtException.KidNotFound variant_value:
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.desc);
                case JwtException.DecodingKeyGenerationFailure variant_value:
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.desc);
                case JwtException.StorageProviderFailure variant_value:
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.desc);
                case JwtException.InvalidUrl variant_value:
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.desc);
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeJwtException.AllocationSize()", value));
            }
        }


        /// <summary>
        /// Emits the tag first and then the fields in the order desc, rawTokenData, which is the
        /// sequence Read depends on.
        /// </summary>
        public override void Write(JwtException value, BigEndianStream stream)
        {
            switch(value) {
                case JwtException.InvalidJson variant_value: {
                    stream.WriteInt(1);
                    FfiConverterString.INSTANCE.Write(variant_value.desc, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.rawTokenData, stream);
                    break;
                } 
                case JwtException.TokenExpired variant_value: {
                    stream.WriteInt(2);
                    FfiConverterString.INSTANCE.Write(variant_value.desc, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.rawTokenData, stream);
                    break;
                } 
                case JwtException.TokenValidationFailed variant_value: {
                    stream.WriteInt(3);
                    FfiConverterString.INSTANCE.Write(variant_value.desc, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.rawTokenData, stream);
                    break;
                } 
                case JwtException.InvalidRsaKeyType variant_value: {
                    stream.WriteInt(4);
                    FfiConverterString.INSTANCE.Write(variant_value.desc, stream);
                    break;
                } 
                case JwtException.Base64Decoding variant_value: {
                    stream.WriteInt(5);
                    FfiConverterString.INSTANCE.Write(variant_value.desc, stream);
                    break;
                } 
                case JwtException.RsaPublicKeyParsing variant_value: {
                    stream.WriteInt(6);
                    FfiConverterString.INSTANCE.Write(variant_value.desc, stream);
                    break;
                } 
                case JwtException.KidNotFound variant_value: {
                    stream.WriteInt(7);
                    FfiConverterString.INSTANCE.Write(variant_value.desc, stream);
                    break;
                } 
                case JwtException.DecodingKeyGenerationFailure variant_value: {
                    stream.WriteInt(8);
                    FfiConverterString.INSTANCE.Write(variant_value.desc, stream);
                    break;
                } 
                case JwtException.StorageProviderFailure variant_value: {
                    stream.WriteInt(9);
                    FfiConverterString.INSTANCE.Write(variant_value.desc, stream);
                    break;
                } 
                case JwtException.InvalidUrl variant_value: {
                    stream.WriteInt(10);
                    FfiConverterString.INSTANCE.Write(variant_value.desc, stream);
                    break;
                } 
                // Reached for null or for any JwtException subtype that is not listed here. Adding
                // a variant therefore needs a new case, with a new tag, in all three methods.
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeJwtException.Write()", value));
            }
        }
        /// <summary>
        /// The converter has no instance fields, so one shared object can serve every call.
        /// </summary>
        public static FfiConverterRustBuffer<JwtException> INSTANCE = new FfiConverterTypeJwtException();

    }

    /// <summary>
    /// Encodes string? as a presence byte. Only when the value is present does the
    /// FfiConverterString encoding follow that byte.
    /// </summary>
    internal class FfiConverterOptionalString: FfiConverterRustBuffer<string?> {
        public override string? Read(BigEndianStream stream) {
            // Only 0 means absent, so any nonzero flag is read as present, although Write emits
            // only 0 or 1.
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterString.INSTANCE.Read(stream);
        }

        public override int AllocationSize(string? value) {
            if (value == null) {
                // A null costs just the flag byte. A non-null string costs 1 plus its encoded
                // size; an empty string still takes the flag plus whatever FfiConverterString
                // needs for it.
                return 1;
            } else {
                return 1 + FfiConverterString.INSTANCE.AllocationSize((string)value);
            }
        }

        public override void Write(string? value, BigEndianStream stream) {
            if (value == null) {
                // Flag 0 marks null, and no string bytes follow it, so Read stops after this
                // single byte.
                stream.WriteByte(0);
            } else {
                // Flag 1 tells Read that a FfiConverterString encoding comes next.
                stream.WriteByte(1);
                FfiConverterString.INSTANCE.Write((string)value, stream);
            }
        }

        public static FfiConverterOptionalString INSTANCE = new FfiConverterOptionalString();
    }
}

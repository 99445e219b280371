/*
 * Converts account property maps and their error type to and from a big-endian byte stream so they
 * can cross the foreign-function boundary. An AccountPropertiesMap wraps a string-keyed dictionary
 * whose values are either a 64-bit integer or a text string. The map converter hands off entirely
 * to the dictionary converter. That converter writes a 4-byte count, then each key followed by its
 * value, and each value starts with a 4-byte tag naming its variant. The error converter tags its
 * one variant the same way around a nested SDK error, and for every type Read must consume fields
 * in exactly the order Write emits them, with AllocationSize agreeing byte for byte.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ConstrainedExecution;

namespace uniffi.kp_sdk_account_properties {
    /// <summary>
    /// Record equality compares the dictionary by reference, so two maps with equal contents but
    /// separate dictionaries are not equal.
    /// </summary>
    public record AccountPropertiesMap(
        Dictionary<string, AccountPropertyValue> properties) {
    }

    /// <summary>
    /// Adds no bytes of its own, so an encoded map is exactly an encoded dictionary.
    /// </summary>
    class FfiConverterTypeAccountPropertiesMap: FfiConverterRustBuffer<AccountPropertiesMap> {
        public static FfiConverterTypeAccountPropertiesMap INSTANCE = new FfiConverterTypeAccountPropertiesMap();

        public override AccountPropertiesMap Read(BigEndianStream stream) {
            return new AccountPropertiesMap(
                properties: FfiConverterDictionaryStringTypeAccountPropertyValue.INSTANCE.Read(stream)
                );
        }

        public override int AllocationSize(AccountPropertiesMap value) {
            return 
                FfiConverterDictionaryStringTypeAccountPropertyValue.INSTANCE.AllocationSize(value.properties);
        }

        public override void Write(AccountPropertiesMap value, BigEndianStream stream) {
            FfiConverterDictionaryStringTypeAccountPropertyValue.INSTANCE.Write(value.properties, stream);
        }
    }
    public class AccountPropertiesException: UniffiException {
        public AccountPropertiesException(): base() {
        }
        
        /// <summary>
        /// This is the only subtype the converter below can encode, so a plain
        /// AccountPropertiesException makes AllocationSize and Write throw.
        /// </summary>
        public class ExceptionDetails : AccountPropertiesException {
            public uniffi.kp_sdk_error.SdkException source;
            public ExceptionDetails(uniffi.kp_sdk_error.SdkException source)
            : base() {
                this.source = source;
            }
        }
        
    }

    class FfiConverterTypeAccountPropertiesException : FfiConverterRustBuffer<AccountPropertiesException>, CallStatusErrorHandler<AccountPropertiesException> {
        public static FfiConverterTypeAccountPropertiesException INSTANCE = new FfiConverterTypeAccountPropertiesException();

        public override AccountPropertiesException Read(BigEndianStream stream) {
            // Only tag 1 is accepted, after which the nested SDK error is read. Any other tag
            // throws with the stream already advanced past the 4 tag bytes.
            var value = stream.ReadInt();
            switch (value) {
                case 1: return new AccountPropertiesException.ExceptionDetails(
                                uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream)
                                );
                default: throw new InternalException($"invalid error value '{value}' in FfiConverterTypeAccountPropertiesException.Read()");
            }
        }

        public override int AllocationSize(AccountPropertiesException value) {
            if (value is AccountPropertiesException.ExceptionDetails exception_details) {
                // Four bytes for the tag, plus whatever the nested SDK error converter reports for
                // its own encoding.
                return
                    4
                    + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(exception_details.source);
            }
            throw new InternalException($"invalid error value '{value}' in FfiConverterTypeAccountPropertiesException.AllocationSize()");
            
        }

        public override void Write(AccountPropertiesException value, BigEndianStream stream) {
            if (value is AccountPropertiesException.ExceptionDetails exception_details) {
                stream.WriteInt(1);
                uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(exception_details.source, stream);
                return;
            }
            throw new InternalException($"invalid error value '{value}' in FfiConverterTypeAccountPropertiesException.Write()");
            
        }
    }

    /// <summary>
    /// A closed set of two variants: Integer is encoded with tag 1 and Text with tag 2.
    /// </summary>
    public record AccountPropertyValue() {
            public record Integer(
                long value) : AccountPropertyValue() {
            }
            public record Text(
                string value) : AccountPropertyValue() {
            }
        }

    class FfiConverterTypeAccountPropertyValue : FfiConverterRustBuffer<AccountPropertyValue>{
        public static FfiConverterRustBuffer<AccountPropertyValue> INSTANCE = new FfiConverterTypeAccountPropertyValue();

        public override AccountPropertyValue Read(BigEndianStream stream) {
            // For example, a tag of 2 is followed by the string converter's encoding of the text.
            // Unknown tags fall through the switch to the throw below.
            var value = stream.ReadInt();
            switch (value) {
                case 1:  return new AccountPropertyValue.Integer(
                    FfiConverterInt64.INSTANCE.Read(stream)
                    );
                case 2:  return new AccountPropertyValue.Text(
                    FfiConverterString.INSTANCE.Read(stream)
                    );
            }
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeAccountPropertyValue.Read()");
        }

        public override int AllocationSize(AccountPropertyValue value) {
            // Each size is the 4-byte tag plus the payload size from the matching primitive
            // converter.
            if (value is AccountPropertyValue.Integer integer) {
                return
                    4
                    + FfiConverterInt64.INSTANCE.AllocationSize(integer.value);
            }
            if (value is AccountPropertyValue.Text text) {
                return
                    4
                    + FfiConverterString.INSTANCE.AllocationSize(text.value);
            }
            // Also reached for null, because a type pattern never matches null.
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeAccountPropertyValue.AllocationSize()");
            
        }

        public override void Write(AccountPropertyValue value, BigEndianStream stream) {
            if (value is AccountPropertyValue.Integer integer) {
                // These tag numbers must stay in step with the cases in Read, or values will
                // decode as the wrong variant.
                stream.WriteInt(1);
                FfiConverterInt64.INSTANCE.Write(integer.value, stream);
                return;
            }
            if (value is AccountPropertyValue.Text text) {
                stream.WriteInt(2);
                FfiConverterString.INSTANCE.Write(text.value, stream);
                return;
            }
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeAccountPropertyValue.Write()");
            
        }
    }

    class FfiConverterDictionaryStringTypeAccountPropertyValue: FfiConverterRustBuffer<Dictionary<string, AccountPropertyValue>> {
        public static FfiConverterDictionaryStringTypeAccountPropertyValue INSTANCE = new FfiConverterDictionaryStringTypeAccountPropertyValue();

        public override Dictionary<string, AccountPropertyValue> Read(BigEndianStream stream) {
            var result = new Dictionary<string, AccountPropertyValue>();
            // A count of zero or a negative count skips the loop and yields an empty dictionary.
            var length = stream.ReadInt();
            for (int i = 0; i < length; i++) {
                var key = FfiConverterString.INSTANCE.Read(stream);
                var value = FfiConverterTypeAccountPropertyValue.INSTANCE.Read(stream);
                // The indexer is used instead of Add, so a repeated key in the stream overwrites
                // the earlier value rather than throwing.
                result[key] = value;
            }
            return result;
        }

        public override int AllocationSize(Dictionary<string, AccountPropertyValue> value) {
            const int sizeForLength = 4;

            // A null dictionary is sized as a bare count, matching Write, which writes a count of
            // 0. It therefore reads back as an empty dictionary, not as null.
            if(value == null) {
                return sizeForLength;
            }

            // Count the length of each key-value pair in the map.
            var allocationForItems =  value.Select(item =>
                FfiConverterString.INSTANCE.AllocationSize(item.Key) + FfiConverterTypeAccountPropertyValue.INSTANCE.AllocationSize(item.Value)
            ).Sum();

            return sizeForLength + allocationForItems;
        }

        public override void Write(Dictionary<string, AccountPropertyValue> value, BigEndianStream stream) {
            if(value == null) {
                stream.WriteInt(0); // write zero length and no items if it's null
                return;
            }

            // The count must equal the number of pairs written next, because Read loops exactly
            // that many times. Entry order follows the dictionary's own enumeration, and Read does
            // not rely on it.
            stream.WriteInt(value.Count);

            foreach (var item in value) {
                FfiConverterString.INSTANCE.Write(item.Key, stream);
                FfiConverterTypeAccountPropertyValue.INSTANCE.Write(item.Value, stream);
            }
        }
    }
}

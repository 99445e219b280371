/*
 * Converts the subscription module's enums, its error type, optional values, string lists,
 * subscription lists and string maps to and from a byte stream passed across the uniffi boundary.
 * Each converter keeps one shared static INSTANCE and offers three methods: AllocationSize to size
 * the buffer, Write to serialize and Read to parse. Composite converters hand each element to
 * another converter, so nested values sit inline, one after another, with no field names or
 * separators. For that reason Read must take fields in exactly the order Write put them, and
 * AllocationSize must match the bytes Write emits.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using uniffi.kp_sdk_common;
using uniffi.kp_sdk_error;

namespace uniffi.kp_sdk_subscriptions { 
    /// <summary>
    /// Stores a SubscriptionSource as a four-byte int holding the enum's numeric value plus one.
    /// </summary>
    internal class FfiConverterTypeSubscriptionSource: FfiConverterRustBuffer<SubscriptionSource> {
        /// <summary>
        /// One shared converter object, used by any code that needs to convert a
        /// SubscriptionSource.
        /// </summary>
        public static FfiConverterTypeSubscriptionSource INSTANCE = new FfiConverterTypeSubscriptionSource();

        public override SubscriptionSource Read(BigEndianStream stream) {
            // Subtracting one undoes the shift in Write. For example, a wire value of 1 becomes 0,
            // the enum's zero-valued member.
            var value = stream.ReadInt() - 1;
            // Rejects any number with no matching SubscriptionSource member instead of casting it
            // to an undefined enum value; a wire value of 0 yields -1 and fails here unless the
            // enum defines -1.
            if (Enum.IsDefined(typeof(SubscriptionSource), value)) {
                return (SubscriptionSource)value;
            } else {
                throw new InternalException(string.Format("invalid enum value '{0}' in FfiConverterTypeSubscriptionSource.Read()", value));
            } 
        }

        /// <summary>
        /// Fixed size: every value takes one int, whatever the member.
        /// </summary>
        public override int AllocationSize(SubscriptionSource value) {
            return 4;
        }

        public override void Write(SubscriptionSource value, BigEndianStream stream) {
            // Adds one so the enum's zero member goes over the wire as 1; Read must subtract the
            // same amount.
            stream.WriteInt((int)value + 1);
        }
    }
    /// <summary>
    /// Same one-shifted four-byte encoding as the source converter, applied to SubscriptionStatus.
    /// </summary>
    internal class FfiConverterTypeSubscriptionStatus: FfiConverterRustBuffer<SubscriptionStatus> {
        public static FfiConverterTypeSubscriptionStatus INSTANCE = new FfiConverterTypeSubscriptionStatus();

        public override SubscriptionStatus Read(BigEndianStream stream) {
            // Undoes the one-shift from Write; a wire value of 3 becomes the status numbered 2.
            var value = stream.ReadInt() - 1;
            // Any number that matches no SubscriptionStatus member throws InternalException
            // instead of producing an undefined status.
            if (Enum.IsDefined(typeof(SubscriptionStatus), value)) {
                return (SubscriptionStatus)value;
            } else {
                throw new InternalException(string.Format("invalid enum value '{0}' in FfiConverterTypeSubscriptionStatus.Read()", value));
            } 
        }

        public override int AllocationSize(SubscriptionStatus value) {
            return 4;
        }

        public override void Write(SubscriptionStatus value, BigEndianStream stream) {
            // The shift must stay the same as in Read; changing one side alone would decode every
            // status as its neighbour.
            stream.WriteInt((int)value + 1);
        }
    }
    /// <summary>
    /// Same one-shifted four-byte encoding, applied to SubscriptionTier.
    /// </summary>
    internal class FfiConverterTypeSubscriptionTier: FfiConverterRustBuffer<SubscriptionTier> {
        public static FfiConverterTypeSubscriptionTier INSTANCE = new FfiConverterTypeSubscriptionTier();

        public override SubscriptionTier Read(BigEndianStream stream) {
            // Wire value minus one gives the tier's numeric value, so a wire 2 gives tier 1.
            var value = stream.ReadInt() - 1;
            // A tier number outside the enum's defined members throws instead of being cast
            // blindly.
            if (Enum.IsDefined(typeof(SubscriptionTier), value)) {
                return (SubscriptionTier)value;
            } else {
                throw new InternalException(string.Format("invalid enum value '{0}' in FfiConverterTypeSubscriptionTier.Read()", value));
            } 
        }

        public override int AllocationSize(SubscriptionTier value) {
            return 4;
        }

        public override void Write(SubscriptionTier value, BigEndianStream stream) {
            stream.WriteInt((int)value + 1);
        }
    }

    /// <summary>
    /// Error type for the subscription calls; the converter below handles only its ExceptionDetails
    /// variant.
    /// </summary>
    public class SubscriptionsException: UniffiException {
        // Each variant is a nested class
        public class ExceptionDetails : SubscriptionsException {
            /// <summary>
            /// Wraps the SdkException that the variant carries; the converter reads and writes this
            /// field through the SdkException converter.
            /// </summary>
            public uniffi.kp_sdk_error.SdkException @source;
            public ExceptionDetails(uniffi.kp_sdk_error.SdkException @source) {
                this.@source = @source;
            }
        }
    }

    /// <summary>
    /// Encodes a SubscriptionsException as a four-byte variant tag followed by that variant's
    /// payload. It also implements CallStatusErrorHandler, so it can turn an error reported by a
    /// call into this exception type.
    /// </summary>
    internal class FfiConverterTypeSubscriptionsException : FfiConverterRustBuffer<SubscriptionsException>, CallStatusErrorHandler<SubscriptionsException> {
        public static FfiConverterTypeSubscriptionsException INSTANCE = new FfiConverterTypeSubscriptionsException();

        public override SubscriptionsException Read(BigEndianStream stream) {
            // Tags start at 1. The only tag handled is 1, which maps to ExceptionDetails.
            var value = stream.ReadInt();
            switch (value) {
                // The SdkException payload is read straight after the tag, from the same stream
                // position.
                case 1: return new SubscriptionsException.ExceptionDetails(
                    uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream)
                    );
                default:
                    // An unknown tag means the stream is out of step with this converter, so it
                    // throws rather than guessing a variant.
                    throw new InternalException(string.Format("invalid error value '{0}' in FfiConverterTypeSubscriptionsException.Read()", value));
            }
        }

        public override int AllocationSize(SubscriptionsException value) {
            switch (value) {
                // Size is four bytes for the tag plus whatever the SdkException converter needs
                // for the wrapped value.
                case SubscriptionsException.ExceptionDetails variant_value:
                    return 4
                        + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.@source);
                default:
                    // A null value or a SubscriptionsException of another type matches no case and
                    // throws.
                    throw new InternalException(string.Format("invalid error value '{0}' in FfiConverterTypeSubscriptionsException.AllocationSize()", value));
            }
        }

        public override void Write(SubscriptionsException value, BigEndianStream stream) {
            switch (value) {
                case SubscriptionsException.ExceptionDetails variant_value:
                    // The tag must match the case number in Read, or the error would not decode.
                    stream.WriteInt(1);
                    uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(variant_value.@source, stream);
                    break;
                default:
                    throw new InternalException(string.Format("invalid error value '{0}' in FfiConverterTypeSubscriptionsException.Write()", value));
            }
        }
    }








    /// <summary>
    /// Optional int: a one-byte flag, 0 for absent or 1 for present, followed by the int only when
    /// present. Absent takes 1 byte in total; present takes 1 plus the int's size.
    /// </summary>
    internal class FfiConverterOptionalInt32: FfiConverterRustBuffer<Int32?> {
        public static FfiConverterOptionalInt32 INSTANCE = new FfiConverterOptionalInt32();

        public override Int32? Read(BigEndianStream stream) {
           // Any nonzero flag byte counts as present when reading, although Write only ever emits
           // 0 or 1.
           if (stream.ReadByte() == 0) {
                return null;
            } 
            return FfiConverterInt32.INSTANCE.Read(stream);
        }

        public override int AllocationSize(int? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterInt32.INSTANCE.AllocationSize((int)value);
            }
        }

        public override void Write(int? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterInt32.INSTANCE.Write((int)value, stream);
            }
        }
    }
    /// <summary>
    /// Optional string: a null reference maps to the absent flag, because string has no separate
    /// nullable form.
    /// </summary>
    internal class FfiConverterOptionalString: FfiConverterRustBuffer<string> {
        public static FfiConverterOptionalString INSTANCE = new FfiConverterOptionalString();

        public override string Read(BigEndianStream stream) {
           if (stream.ReadByte() == 0) {
                return null;
            } 
            return FfiConverterString.INSTANCE.Read(stream);
        }

        /// <summary>
        /// A null string costs only the flag byte; a present string costs 1 plus the string
        /// converter's size.
        /// </summary>
        public override int AllocationSize(string value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterString.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(string value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterString.INSTANCE.Write(value, stream);
            }
        }
    }


    /// <summary>
    /// Optional ChallengeState with the same one-byte flag layout; the inner value goes through the
    /// ChallengeState converter.
    /// </summary>
    internal class FfiConverterOptionalTypeChallengeState: FfiConverterRustBuffer<ChallengeState?> {
        public static FfiConverterOptionalTypeChallengeState INSTANCE = new FfiConverterOptionalTypeChallengeState();

        public override ChallengeState? Read(BigEndianStream stream) {
           if (stream.ReadByte() == 0) {
                return null;
            } 
            return FfiConverterTypeChallengeState.INSTANCE.Read(stream);
        }

        public override int AllocationSize(ChallengeState? value) {
            if (value == null) {
                return 1;
            } else {
                // The cast unwraps the nullable; it is reached only after the null check.
                return 1 + FfiConverterTypeChallengeState.INSTANCE.AllocationSize((ChallengeState)value);
            }
        }

        public override void Write(ChallengeState? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeChallengeState.INSTANCE.Write((ChallengeState)value, stream);
            }
        }
    }



    /// <summary>
    /// A string list is stored as a four-byte count followed by each string in list order.
    /// </summary>
    internal class FfiConverterSequenceString: FfiConverterRustBuffer<List<string>> {
        public static FfiConverterSequenceString INSTANCE = new FfiConverterSequenceString();

        public override List<string> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            // The count is used as the list capacity, so a negative count makes the List
            // constructor throw before any item is read.
            var result = new List<string>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterString.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<string> value) {
            const int sizeForLength = 4;
            if (value is null)
            {
                // A null list is sized as a bare count of zero, which matches what Write emits for
                // null.
                return sizeForLength;
            }
            var sizeForItems = value.Select(item => FfiConverterString.INSTANCE.AllocationSize(item)).Sum();
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<string> value, BigEndianStream stream) {
           if (value == null) {
                // Null goes out as an empty list, so after a round trip the caller gets an empty
                // list rather than null.
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    FfiConverterString.INSTANCE.Write(item, stream);
                });
            }
        }
    }
    /// <summary>
    /// A list of subscription messages uses the same count-then-items layout, with each item
    /// encoded by the subscription message converter.
    /// </summary>
    internal class FfiConverterSequenceTypeKpMessagesPaymentsCommonV1Subscription: FfiConverterRustBuffer<List<KpMessagesPaymentsCommonV1Subscription>> {
        public static FfiConverterSequenceTypeKpMessagesPaymentsCommonV1Subscription INSTANCE = new FfiConverterSequenceTypeKpMessagesPaymentsCommonV1Subscription();

        public override List<KpMessagesPaymentsCommonV1Subscription> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<KpMessagesPaymentsCommonV1Subscription>(length);
            for (int i = 0; i < length; i++) {
                result.Add(FfiConverterTypeKpMessagesPaymentsCommonV1Subscription.INSTANCE.Read(stream));
            }
            return result;
        }

        public override int AllocationSize(List<KpMessagesPaymentsCommonV1Subscription> value) {
            const int sizeForLength = 4;
            if (value is null)
            {
                return sizeForLength;
            }
            // Total size is the 4-byte count plus the sum of the item sizes; an empty list
            // therefore needs 4 bytes.
            var sizeForItems = value.Select(item => FfiConverterTypeKpMessagesPaymentsCommonV1Subscription.INSTANCE.AllocationSize(item)).Sum();
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<KpMessagesPaymentsCommonV1Subscription> value, BigEndianStream stream) {
           if (value == null) {
                // As with the string list, null is written as a count of zero and reads back as an
                // empty list.
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                value.ForEach(item => {
                    FfiConverterTypeKpMessagesPaymentsCommonV1Subscription.INSTANCE.Write(item, stream);
                });
            }
        }
    }


    /// <summary>
    /// A string map is stored as a four-byte pair count followed by alternating key and value
    /// strings.
    /// </summary>
    internal class FfiConverterDictionaryStringString: FfiConverterRustBuffer<Dictionary<string, string>> {
        public static FfiConverterDictionaryStringString INSTANCE = new FfiConverterDictionaryStringString();

        public override Dictionary<string, string> Read(BigEndianStream stream) {
            Dictionary<string, string> result = new Dictionary<string, string>();
            int length = stream.ReadInt();
            for (int i = 0; i < length; i++) {
                var key = FfiConverterString.INSTANCE.Read(stream);
                var value = FfiConverterString.INSTANCE.Read(stream);
                // The indexer is used rather than Add, so a key repeated in the stream overwrites
                // the earlier value instead of throwing.
                result[key] = value;
            }
            return result;
        }

        public override int AllocationSize(Dictionary<string, string> value) {
            const int sizeForLength = 4;
            if (value is null)
            {
                return sizeForLength;
            }
            // Each entry adds the size of its key plus the size of its value. For example, two
            // entries give 4 plus four string sizes.
            var sizeForItems = value.Select(item => FfiConverterString.INSTANCE.AllocationSize(item.Key) + FfiConverterString.INSTANCE.AllocationSize(item.Value)).Sum();
            return sizeForLength + sizeForItems;
        }

        public override void Write(Dictionary<string, string> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
            } else {
                stream.WriteInt(value.Count);
                // Each key is written directly before its value, so Read can take them back in
                // pairs. Entry order follows the dictionary's enumeration order.
                foreach (var item in value) {
                    FfiConverterString.INSTANCE.Write(item.Key, stream);
                    FfiConverterString.INSTANCE.Write(item.Value, stream);
                }
            }
        }
    }
}

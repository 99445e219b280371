/*
 * Converts a dictionary from PreferredProtocol to RatingCategory to and from a big-endian buffer.
 * The layout is a 4-byte entry count, then each key followed by its value, each encoded by that
 * type's own converter singleton. AllocationSize has to match what Write emits. A null dictionary
 * is written as count zero, so it reads back as an empty dictionary rather than null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace uniffi.kp_sdk_instance_discovery {
    internal class FfiConverterDictionaryTypePreferredProtocolTypeRatingCategory: FfiConverterRustBuffer<Dictionary<uniffi.kp_sdk_speedtest_types.PreferredProtocol, uniffi.kp_sdk_speedtest_types.RatingCategory>> {
        public override Dictionary<uniffi.kp_sdk_speedtest_types.PreferredProtocol, uniffi.kp_sdk_speedtest_types.RatingCategory> Read(BigEndianStream stream) {
            var result = new Dictionary<uniffi.kp_sdk_speedtest_types.PreferredProtocol, uniffi.kp_sdk_speedtest_types.RatingCategory>();
            int length = stream.ReadInt();
            for (int i = 0; i < length; i++) {
                var key = uniffi.kp_sdk_speedtest_types.FfiConverterTypePreferredProtocol.INSTANCE.Read(stream);
                var value = uniffi.kp_sdk_speedtest_types.FfiConverterTypeRatingCategory.INSTANCE.Read(stream);
                // The indexer is used instead of Add, so a repeated key in the stream overwrites
                // the earlier value instead of throwing.
                result[key] = value;
            }
            return result;
        }
        public override int AllocationSize(Dictionary<uniffi.kp_sdk_speedtest_types.PreferredProtocol, uniffi.kp_sdk_speedtest_types.RatingCategory> value) {
            if (value == null) {
                // This covers only the zero count that Write emits for null.
                return 4;
            }
            int sizeForLength = 4;
            // For example, two entries whose key and value each take 4 bytes give 4 + 2 × (4 + 4)
            // = 20 bytes in total.
            int sizeForItems = value.Select(item => uniffi.kp_sdk_speedtest_types.FfiConverterTypePreferredProtocol.INSTANCE.AllocationSize(item.Key) + uniffi.kp_sdk_speedtest_types.FfiConverterTypeRatingCategory.INSTANCE.AllocationSize(item.Value)).Sum();
            return sizeForLength + sizeForItems;
        }
        public override void Write(Dictionary<uniffi.kp_sdk_speedtest_types.PreferredProtocol, uniffi.kp_sdk_speedtest_types.RatingCategory> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            stream.WriteInt(value.Count);
            foreach (var item in value) {
                uniffi.kp_sdk_speedtest_types.FfiConverterTypePreferredProtocol.INSTANCE.Write(item.Key, stream);
                uniffi.kp_sdk_speedtest_types.FfiConverterTypeRatingCategory.INSTANCE.Write(item.Value, stream);
            }
        }
        public static FfiConverterDictionaryTypePreferredProtocolTypeRatingCategory INSTANCE = new FfiConverterDictionaryTypePreferredProtocolTypeRatingCategory();
    }
}

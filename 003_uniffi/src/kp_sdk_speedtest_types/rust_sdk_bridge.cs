/*
 * Converts speedtest values to and from a big-endian byte stream, field by field. Each converter
 * exposes one shared INSTANCE with Read, AllocationSize and Write, and the three must agree.
 * AllocationSize returns the exact byte count that Write emits, and Read consumes fields in the
 * order Write produces them. The two plain enums are sent as a four-byte int offset by one.
 * PreferredProtocol is sent as a four-byte tag from 1 to 4, followed by that variant's fields,
 * which are encoded by the shared-types converters. TestResult is its three fields back to back,
 * with no tag or length prefix.
 */
using System;
using uniffi.kp_sdk_api;
using uniffi.kp_sdk_rs;
using uniffi.kp_sdk_defaults;
using uniffi.kp_sdk_account;
using uniffi.kp_sdk_api_account;
using uniffi.kp_sdk_ffi_auth;
using uniffi.kp_sdk_event;
using uniffi.kp_sdk_client;
using uniffi.kp_sdk_relay;
using uniffi.kp_sdk_system;
using uniffi.kp_sdk_utils;
using uniffi.kp_sdk_resources;
using uniffi.kp_sdk_speedtest;
using uniffi.kp_sdk_shared_types;
namespace uniffi.kp_sdk_speedtest_types {
    /// <summary>
    /// The layout is the endpoint, then the optional result, then the optional error. Changing the
    /// order in any one of the three methods misaligns every value that follows in the stream.
    /// </summary>
    internal class FfiConverterTypeTestResult : FfiConverterRustBuffer<TestResult> {
        public static FfiConverterTypeTestResult INSTANCE = new FfiConverterTypeTestResult();

        override public TestResult Read(BigEndianStream stream) {
            return new TestResult(
                clusterInstance: FfiConverterTypeInstanceTestEndpoint.INSTANCE.Read(stream),
                result: FfiConverterOptionalTypeResultType.INSTANCE.Read(stream),
                error: FfiConverterOptionalTypeSdkException.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// The total is the sum of the three field sizes. For example, an absent result or error
        /// costs only what the optional converter reports for it.
        /// </summary>
        override public int AllocationSize(TestResult value) {
            return (
                FfiConverterTypeInstanceTestEndpoint.INSTANCE.AllocationSize(value.clusterInstance) +
                FfiConverterOptionalTypeResultType.INSTANCE.AllocationSize(value.result) +
                FfiConverterOptionalTypeSdkException.INSTANCE.AllocationSize(value.error)
            );
        }

        override public void Write(TestResult value, BigEndianStream stream) {
            FfiConverterTypeInstanceTestEndpoint.INSTANCE.Write(value.clusterInstance, stream);
            FfiConverterOptionalTypeResultType.INSTANCE.Write(value.result, stream);
            FfiConverterOptionalTypeSdkException.INSTANCE.Write(value.error, stream);
        }
    }
}
namespace uniffi.kp_sdk_speedtest_types {
    internal class FfiConverterTypeDistanceRatingCategory : FfiConverterRustBuffer<DistanceRatingCategory> {
        public static FfiConverterTypeDistanceRatingCategory INSTANCE = new FfiConverterTypeDistanceRatingCategory();

        override public DistanceRatingCategory Read(BigEndianStream stream) {
            // Wire values are 1-based, so wire 1 becomes underlying value 0 and wire 3 becomes 2.
            var value = stream.ReadInt() - 1;
            // Any value outside the declared members is rejected. For example, wire 0 becomes -1,
            // which is not defined, so the exception message reports -1 rather than the raw wire
            // value.
            if (Enum.IsDefined(typeof(DistanceRatingCategory), value)) {
                return (DistanceRatingCategory)value;
            }
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeDistanceRatingCategory.Read()");
        }

        override public int AllocationSize(DistanceRatingCategory value) {
            // The size is a fixed four bytes for every member, because Write emits a single int.
            return 4;
        }

        override public void Write(DistanceRatingCategory value, BigEndianStream stream) {
            // This reverses the offset applied in Read, so underlying value 0 goes out as 1.
            stream.WriteInt((int)value + 1);
        }
    }
}
namespace uniffi.kp_sdk_speedtest_types {
    internal class FfiConverterTypePingMode : FfiConverterRustBuffer<PingMode> {
        public static FfiConverterTypePingMode INSTANCE = new FfiConverterTypePingMode();

        override public PingMode Read(BigEndianStream stream) {
            // PingMode uses the same 1-based scheme as DistanceRatingCategory: subtract one on
            // read and add one on write.
            var value = stream.ReadInt() - 1;
            if (Enum.IsDefined(typeof(PingMode), value)) {
                return (PingMode)value;
            }
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypePingMode.Read()");
        }

        override public int AllocationSize(PingMode value) {
            return 4;
        }

        override public void Write(PingMode value, BigEndianStream stream) {
            stream.WriteInt((int)value + 1);
        }
    }
}
namespace uniffi.kp_sdk_speedtest_types {

    /// <summary>
    /// The four nested records are the only shapes the converter below can encode or decode. Any
    /// other instance makes it throw.
    /// </summary>
    public record PreferredProtocol {
        public record None : PreferredProtocol {}

        public record Lightway(
            uniffi.kp_sdk_shared_types.ProtocolTransport transport,
            uniffi.kp_sdk_shared_types.LightwayObfuscation obfuscation
        ) : PreferredProtocol {}

        public record OpenVpn(
            uniffi.kp_sdk_shared_types.ProtocolTransport transport
        ) : PreferredProtocol {}

        public record WireGuard(
            uniffi.kp_sdk_shared_types.WireguardObfuscation obfuscation
        ) : PreferredProtocol {}
    }
}
namespace uniffi.kp_sdk_speedtest_types {
    internal class FfiConverterTypePreferredProtocol : FfiConverterRustBuffer<PreferredProtocol> {
        /// <summary>
        /// INSTANCE is typed as the base converter, so callers use it only through the
        /// FfiConverterRustBuffer members.
        /// </summary>
        public static FfiConverterRustBuffer<PreferredProtocol> INSTANCE = new FfiConverterTypePreferredProtocol();

        override public PreferredProtocol Read(BigEndianStream stream) {
            // The tag numbers follow the variant order used in Write: None 1, Lightway 2, OpenVpn
            // 3, WireGuard 4.
            var value = stream.ReadInt();
            switch (value) {
                case 1: return new PreferredProtocol.None();
                case 2: return new PreferredProtocol.Lightway(
                    uniffi.kp_sdk_shared_types.FfiConverterTypeProtocolTransport.INSTANCE.Read(stream),
                    uniffi.kp_sdk_shared_types.FfiConverterTypeLightwayObfuscation.INSTANCE.Read(stream)
                    );
                case 3: return new PreferredProtocol.OpenVpn(
                    uniffi.kp_sdk_shared_types.FfiConverterTypeProtocolTransport.INSTANCE.Read(stream)
                    );
                case 4: return new PreferredProtocol.WireGuard(
                    uniffi.kp_sdk_shared_types.FfiConverterTypeWireguardObfuscation.INSTANCE.Read(stream)
                    );
                // Tag 0, a negative tag or any tag above 4 ends decoding with an exception.
                default:
                    throw new InternalException($"invalid enum value '{value}' in FfiConverterTypePreferredProtocol.Read()");
            }
        }

        /// <summary>
        /// The size is four bytes for the tag plus the variant's fields. For example, OpenVpn is 4
        /// plus the transport size, and None is 4 alone.
        /// </summary>
        override public int AllocationSize(PreferredProtocol value) {
            switch (value) {
                case PreferredProtocol.None: {
                    return 4;
                }

                case PreferredProtocol.Lightway variant_value: {
                    return 4
                        + uniffi.kp_sdk_shared_types.FfiConverterTypeProtocolTransport.INSTANCE.AllocationSize(variant_value.transport)
                        + uniffi.kp_sdk_shared_types.FfiConverterTypeLightwayObfuscation.INSTANCE.AllocationSize(variant_value.obfuscation)
                    ;
                }

                case PreferredProtocol.OpenVpn variant_value: {
                    return 4
                        + uniffi.kp_sdk_shared_types.FfiConverterTypeProtocolTransport.INSTANCE.AllocationSize(variant_value.transport)
                    ;
                }

                case PreferredProtocol.WireGuard variant_value: {
                    return 4
                        + uniffi.kp_sdk_shared_types.FfiConverterTypeWireguardObfuscation.INSTANCE.AllocationSize(variant_value.obfuscation)
                    ;
                }
            }
            // This throw is reached by a null value or by any instance that matches none of the
            // four variant patterns, such as a bare PreferredProtocol.
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypePreferredProtocol.AllocationSize()");
        }

        override public void Write(PreferredProtocol value, BigEndianStream stream) {
            switch (value) {
                case PreferredProtocol.None: {
                    // None has no payload, so its encoding is only the tag, matching the 4 bytes
                    // from AllocationSize.
                    stream.WriteInt(1);
                    
                    break;
                }

                case PreferredProtocol.Lightway variantValue: {
                    // The tag is written before the payload because Read switches on it before
                    // reading any fields.
                    stream.WriteInt(2);
                    uniffi.kp_sdk_shared_types.FfiConverterTypeProtocolTransport.INSTANCE.Write(variantValue.transport, stream);
                    uniffi.kp_sdk_shared_types.FfiConverterTypeLightwayObfuscation.INSTANCE.Write(variantValue.obfuscation, stream);
                    break;
                }

                case PreferredProtocol.OpenVpn variantValue: {
                    stream.WriteInt(3);
                    uniffi.kp_sdk_shared_types.FfiConverterTypeProtocolTransport.INSTANCE.Write(variantValue.transport, stream);
                    break;
                }

                case PreferredProtocol.WireGuard variantValue: {
                    stream.WriteInt(4);
                    uniffi.kp_sdk_shared_types.FfiConverterTypeWireguardObfuscation.INSTANCE.Write(variantValue.obfuscation, stream);
                    break;
                }

                // Null and any instance that is not one of the four variants land here, so no
                // bytes are written for them.
                default:
                    throw new InternalException($"invalid enum value '{value}' in FfiConverterTypePreferredProtocol.Write()");
            }
        }
    }
}

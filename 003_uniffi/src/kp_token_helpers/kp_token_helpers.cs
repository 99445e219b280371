/*
 * Defines two closed sets of variants as nested records that derive from a base record, plus a
 * converter that moves one of those sets across a byte stream. The converter encodes each
 * AuthenticationMethodReferenceValue as a big-endian int tag from 1 to 5. Only Unknown adds a
 * payload: a string written straight after its tag. Read, AllocationSize and Write must keep the
 * same tag numbers and field order, or data written by one side will decode as the wrong variant
 * on the other.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

    namespace uniffi.kp_token_helpers {
    /// <summary>
    /// Callers tell variants apart by runtime type, usually with a switch on type patterns. Unknown
    /// keeps the raw string, so a method name with no named variant is not lost.
    /// </summary>
    public record AuthenticationMethodReferenceValue {
        public record Password(): AuthenticationMethodReferenceValue {}
        public record EmailOtp(): AuthenticationMethodReferenceValue {}
        public record MagicLink(): AuthenticationMethodReferenceValue {}
        public record XvLegacyTokenExchange(): AuthenticationMethodReferenceValue {}
        public record Unknown(string value): AuthenticationMethodReferenceValue {}
    }

        /// <summary>
        /// INSTANCE is a single shared converter that holds no state of its own, so one object can
        /// serve every call.
        /// </summary>
        class FfiConverterTypeAuthenticationMethodReferenceValue: FfiConverterRustBuffer<AuthenticationMethodReferenceValue> {
        public static FfiConverterRustBuffer<AuthenticationMethodReferenceValue> INSTANCE = new FfiConverterTypeAuthenticationMethodReferenceValue();

            public override AuthenticationMethodReferenceValue Read(BigEndianStream stream)
            {
                // The tag takes the first 4 bytes. For example, tag 3 alone gives MagicLink, while
                // tag 5 means a string follows in the stream.
                int value = stream.ReadInt();
                switch (value)
                {
                    case 1:
                        return new AuthenticationMethodReferenceValue.Password();
                    case 2:
                        return new AuthenticationMethodReferenceValue.EmailOtp();
                    case 3:
                        return new AuthenticationMethodReferenceValue.MagicLink();
                    case 4:
                        return new AuthenticationMethodReferenceValue.XvLegacyTokenExchange();
                    case 5:
                        return new AuthenticationMethodReferenceValue.Unknown(
                            FfiConverterString.INSTANCE.Read(stream)
                            );
                    default:
                        // A tag outside 1 to 5 throws instead of falling back to Unknown. Unknown
                        // comes only from tag 5.
                        throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeAuthenticationMethodReferenceValue.Read()");
                }
            }

            /// <summary>
            /// Returns the number of bytes Write will emit. Each variant costs 4 for the tag, and
            /// Unknown adds whatever the string converter reports for its text.
            /// </summary>
            public override int AllocationSize(AuthenticationMethodReferenceValue value)
            {
                switch (value)
                {
                    case AuthenticationMethodReferenceValue.Password:
                        return 4;
                    case AuthenticationMethodReferenceValue.EmailOtp:
                        return 4;
                    case AuthenticationMethodReferenceValue.MagicLink:
                        return 4;
                    case AuthenticationMethodReferenceValue.XvLegacyTokenExchange:
                        return 4;
                    case AuthenticationMethodReferenceValue.Unknown variantValue:
                        return 4
                            + FfiConverterString.INSTANCE.AllocationSize(variantValue.value);
                    default:
                        // A null value matches no type pattern, so it ends up here along with any
                        // variant that has no case.
                        throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeAuthenticationMethodReferenceValue.AllocationSize()");
                }
            }

            /// <summary>
            /// The tag is written before the payload, in the same order that Read consumes them.
            /// </summary>
            public override void Write(AuthenticationMethodReferenceValue value, BigEndianStream stream)
            {
                switch (value)
                {
                        case AuthenticationMethodReferenceValue.Password:
                            stream.WriteInt(1);
                            break;
                        case AuthenticationMethodReferenceValue.EmailOtp:
                            stream.WriteInt(2);
                            break;
                        case AuthenticationMethodReferenceValue.MagicLink:
                            stream.WriteInt(3);
                            break;
                        case AuthenticationMethodReferenceValue.XvLegacyTokenExchange:
                            stream.WriteInt(4);
                            break;
                        case AuthenticationMethodReferenceValue.Unknown variantValue:
                            stream.WriteInt(5);
                            FfiConverterString.INSTANCE.Write(variantValue.value, stream);
                            break;
                    default:
                        throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeAuthenticationMethodReferenceValue.Write()");
                }
            }
        }

    /// <summary>
    /// Custom holds a List, and record equality compares that list by reference. Two Custom values
    /// with equal contents but different list objects are therefore not equal.
    /// </summary>
    public record EntitlementProduct {
        public record Vpn(): EntitlementProduct {}
        public record Dip(): EntitlementProduct {}
        public record IdentityDefender(): EntitlementProduct {}
        public record LegacyIdentityProtection(): EntitlementProduct {}
        public record Ai(): EntitlementProduct {}
        public record MailGuard(): EntitlementProduct {}
        public record Keys(): EntitlementProduct {}
        public record Custom(List<string> values): EntitlementProduct {}
    }
    }

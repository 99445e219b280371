/*
 * Defines two closed result families for the account-deletion calls and the converters that move
 * them across the native boundary as tagged byte records. Each result is an abstract-style base
 * record whose nested records are the only variants. Each converter writes a 4-byte tag for the
 * variant and then that variant's fields in a fixed order. Read picks the variant from the tag and
 * reads the same fields in the same order. AllocationSize returns the exact byte count that Write
 * will produce, so the three methods of a converter must list the same fields in the same order.
 */
using System;

namespace uniffi.kp_sdk_subscriptions {
    // Result of confirming a user deletion request.
    public record SgConfirmUserDeletionResponse: IEquatable<SgConfirmUserDeletionResponse>
    {
        /// <summary>
        /// Returning the base type here, and a distinct type in each variant, makes record equality
        /// also compare runtime types: two variants with equal fields, such as ChallengeValidated
        /// and ChallengeFailed, never compare equal.
        /// </summary>
        protected virtual System.Type EqualityContract {
            get {
                return typeof(SgConfirmUserDeletionResponse);
            }
        }// Successfully confirmed user deletion.
        /// <summary>
        /// Carries the same four fields as ChallengeFailed, so only the tag written by the
        /// converter tells the two apart on the wire.
        /// </summary>
        public record ChallengeValidated(int attempts, string challenge, int maxAttempts, ChallengeState state): SgConfirmUserDeletionResponse, IEquatable<ChallengeValidated> {
            protected override System.Type EqualityContract {
                get {
                    return typeof(ChallengeValidated);
                }
            }
            /// <summary>
            /// Each property is initialised from the positional parameter of the same name, so the
            /// constructor order (attempts, challenge, maxAttempts, state) is the order the
            /// converter reads fields in.
            /// </summary>
            public int attempts {get; init;} = attempts;

            public string challenge {get; init;} = challenge;

            public int maxAttempts {get; init;} = maxAttempts;

            public ChallengeState state {get; init;} = state;

        }

        // Error validating the challenge code.
        public record ChallengeFailed(int attempts, string challenge, int maxAttempts, ChallengeState state): SgConfirmUserDeletionResponse, IEquatable<ChallengeFailed> {
            protected override System.Type EqualityContract {
                get {
                    return typeof(ChallengeFailed);
                }
            }
            public int attempts {get; init;} = attempts;

            public string challenge {get; init;} = challenge;

            public int maxAttempts {get; init;} = maxAttempts;

            public ChallengeState state {get; init;} = state;

        }

        // Error in the deletion request.
        public record DeletionRequestError(string code, string message): SgConfirmUserDeletionResponse, IEquatable<DeletionRequestError> {
            protected override System.Type EqualityContract {
                get {
                    return typeof(DeletionRequestError);
                }
            }
            /// <summary>
            /// This DeletionRequestError is a different type from the one nested in
            /// SgGetUserDeletionStatusResponse, despite the same name and fields; it uses tag 3
            /// here, the other uses tag 2.
            /// </summary>
            public string code {get; init;} = code;

            public string message {get; init;} = message;

        }

    }

    /// <summary>
    /// Maps SgConfirmUserDeletionResponse to tags 1 (ChallengeValidated), 2 (ChallengeFailed) and 3
    /// (DeletionRequestError); renumbering a tag here breaks agreement with the native side.
    /// </summary>
    internal class FfiConverterTypeSgConfirmUserDeletionResponse: FfiConverterRustBuffer<SgConfirmUserDeletionResponse> {
        /// <summary>
        /// One shared converter instance, used wherever this type is nested inside other converted
        /// values.
        /// </summary>
        public static FfiConverterRustBuffer<SgConfirmUserDeletionResponse> INSTANCE = new FfiConverterTypeSgConfirmUserDeletionResponse();

        public override SgConfirmUserDeletionResponse Read(BigEndianStream stream) {
            // The tag comes first; everything after it is interpreted by the variant it selects.
            int value = stream.ReadInt();
            switch(value) {
                // C# evaluates constructor arguments left to right, so the four Read calls consume
                // the stream in parameter order, matching the order Write emits them.
                case 1: return new SgConfirmUserDeletionResponse.ChallengeValidated(
                    FfiConverterInt32.INSTANCE.Read(stream),
                    FfiConverterString.INSTANCE.Read(stream),
                    FfiConverterInt32.INSTANCE.Read(stream),
                    FfiConverterTypeChallengeState.INSTANCE.Read(stream)
                    );
                // Same field layout as tag 1; only the resulting type differs.
                case 2: return new SgConfirmUserDeletionResponse.ChallengeFailed(
                    FfiConverterInt32.INSTANCE.Read(stream),
                    FfiConverterString.INSTANCE.Read(stream),
                    FfiConverterInt32.INSTANCE.Read(stream),
                    FfiConverterTypeChallengeState.INSTANCE.Read(stream)
                    );
                // The first string read becomes code, the second becomes message, mirroring Write.
                case 3: return new SgConfirmUserDeletionResponse.DeletionRequestError(
                    FfiConverterString.INSTANCE.Read(stream),
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                // Any tag other than 1 to 3, for example 0 or 4, stops decoding with an exception
                // instead of guessing a variant; the rest of the stream is left unread.
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSgConfirmUserDeletionResponse.Read()", value));
            }
        }

        /// <summary>
        /// The result must equal what Write produces for the same value, since it sizes the buffer
        /// Write fills.
        /// </summary>
        public override int AllocationSize(SgConfirmUserDeletionResponse value) {
            switch(value) {
                case SgConfirmUserDeletionResponse.ChallengeValidated variant_value: {
                    // The leading 4 counts the tag written by WriteInt; each field then adds its
                    // own converter's size, so a longer challenge string grows the total.
                    return 4
                        + FfiConverterInt32.INSTANCE.AllocationSize(variant_value.attempts)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.challenge)
                        + FfiConverterInt32.INSTANCE.AllocationSize(variant_value.maxAttempts)
                        + FfiConverterTypeChallengeState.INSTANCE.AllocationSize(variant_value.state)
                        ;
                }
                case SgConfirmUserDeletionResponse.ChallengeFailed variant_value: {
                    return 4
                        + FfiConverterInt32.INSTANCE.AllocationSize(variant_value.attempts)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.challenge)
                        + FfiConverterInt32.INSTANCE.AllocationSize(variant_value.maxAttempts)
                        + FfiConverterTypeChallengeState.INSTANCE.AllocationSize(variant_value.state)
                        ;
                }
                case SgConfirmUserDeletionResponse.DeletionRequestError variant_value: {
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.code)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.message)
                        ;
                }
                // Reached for null or for any subclass not listed above, so such values cannot be
                // sized.
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSgConfirmUserDeletionResponse.AllocationSize()", value));
            }
        }

        /// <summary>
        /// Field order in each case must match both Read and AllocationSize for the same tag.
        /// </summary>
        public override void Write(SgConfirmUserDeletionResponse value, BigEndianStream stream) {
            switch(value) {
                case SgConfirmUserDeletionResponse.ChallengeValidated variant_value: {
                    // Tag 1 is what Read maps back to ChallengeValidated.
                    stream.WriteInt(1);
                    FfiConverterInt32.INSTANCE.Write(variant_value.attempts, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.challenge, stream);
                    FfiConverterInt32.INSTANCE.Write(variant_value.maxAttempts, stream);
                    FfiConverterTypeChallengeState.INSTANCE.Write(variant_value.state, stream);
                    break;
                }
                case SgConfirmUserDeletionResponse.ChallengeFailed variant_value: {
                    // Tag 2 distinguishes ChallengeFailed from ChallengeValidated, whose fields
                    // follow identically.
                    stream.WriteInt(2);
                    FfiConverterInt32.INSTANCE.Write(variant_value.attempts, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.challenge, stream);
                    FfiConverterInt32.INSTANCE.Write(variant_value.maxAttempts, stream);
                    FfiConverterTypeChallengeState.INSTANCE.Write(variant_value.state, stream);
                    break;
                }
                case SgConfirmUserDeletionResponse.DeletionRequestError variant_value: {
                    // Tag 3, followed by code then message.
                    stream.WriteInt(3);
                    FfiConverterString.INSTANCE.Write(variant_value.code, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.message, stream);
                    break;
                }
                // Null or an unlisted subclass throws before anything is written for it.
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSgConfirmUserDeletionResponse.Write()", value));
            }
        }

    }


    // Information about a user's current deletion request.
    public record SgGetUserDeletionStatusResponse: IEquatable<SgGetUserDeletionStatusResponse>
    {
        /// <summary>
        /// Gives each variant's equality its own type, so DeletionInfo and DeletionRequestError
        /// never compare equal to each other.
        /// </summary>
        protected virtual System.Type EqualityContract {
            get {
                return typeof(SgGetUserDeletionStatusResponse);
            }
        }// Deletion info.
        /// <summary>
        /// effectiveDate stays a string here; it is carried as text and not parsed in this code.
        /// </summary>
        public record DeletionInfo(string effectiveDate, DeletionStatus status, DeletionTypeResponse deletionType): SgGetUserDeletionStatusResponse, IEquatable<DeletionInfo> {
            protected override System.Type EqualityContract {
                get {
                    return typeof(DeletionInfo);
                }
            }
            /// <summary>
            /// Initialised from the positional parameter; parameter order is the wire order used by
            /// the converter.
            /// </summary>
            public string effectiveDate {get; init;} = effectiveDate;

            public DeletionStatus status {get; init;} = status;

            public DeletionTypeResponse deletionType {get; init;} = deletionType;

        }

        // Error in the request.
        public record DeletionRequestError(string code, string message): SgGetUserDeletionStatusResponse, IEquatable<DeletionRequestError> {
            protected override System.Type EqualityContract {
                get {
                    return typeof(DeletionRequestError);
                }
            }
            public string code {get; init;} = code;

            public string message {get; init;} = message;

        }

    }

    /// <summary>
    /// Maps SgGetUserDeletionStatusResponse to tags 1 (DeletionInfo) and 2 (DeletionRequestError);
    /// the tag set is independent of the confirm-response converter.
    /// </summary>
    internal class FfiConverterTypeSgGetUserDeletionStatusResponse: FfiConverterRustBuffer<SgGetUserDeletionStatusResponse> {
        public static FfiConverterRustBuffer<SgGetUserDeletionStatusResponse> INSTANCE = new FfiConverterTypeSgGetUserDeletionStatusResponse();

        /// <summary>
        /// Reads the tag, then the chosen variant's fields in constructor order.
        /// </summary>
        public override SgGetUserDeletionStatusResponse Read(BigEndianStream stream) {
            int value = stream.ReadInt();
            switch(value) {
                // Reads effectiveDate, then status, then deletionType, each through its own
                // converter, left to right.
                case 1: return new SgGetUserDeletionStatusResponse.DeletionInfo(
                    FfiConverterString.INSTANCE.Read(stream),
                    FfiConverterTypeDeletionStatus.INSTANCE.Read(stream),
                    FfiConverterTypeDeletionTypeResponse.INSTANCE.Read(stream)
                    );
                // Tag 2 here is the status-response error, not ChallengeFailed as in the other
                // converter.
                case 2: return new SgGetUserDeletionStatusResponse.DeletionRequestError(
                    FfiConverterString.INSTANCE.Read(stream),
                    FfiConverterString.INSTANCE.Read(stream)
                    );
                // Tags outside 1 and 2 throw instead of producing a value.
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSgGetUserDeletionStatusResponse.Read()", value));
            }
        }

        /// <summary>
        /// Must agree byte for byte with Write for each variant.
        /// </summary>
        public override int AllocationSize(SgGetUserDeletionStatusResponse value) {
            switch(value) {
                case SgGetUserDeletionStatusResponse.DeletionInfo variant_value: {
                    // 4 bytes for the tag plus the sizes of effectiveDate, status and
                    // deletionType.
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.effectiveDate)
                        + FfiConverterTypeDeletionStatus.INSTANCE.AllocationSize(variant_value.status)
                        + FfiConverterTypeDeletionTypeResponse.INSTANCE.AllocationSize(variant_value.deletionType)
                        ;
                }
                case SgGetUserDeletionStatusResponse.DeletionRequestError variant_value: {
                    return 4
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.code)
                        + FfiConverterString.INSTANCE.AllocationSize(variant_value.message)
                        ;
                }
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSgGetUserDeletionStatusResponse.AllocationSize()", value));
            }
        }

        /// <summary>
        /// Emits the tag and then the fields in the order Read expects them.
        /// </summary>
        public override void Write(SgGetUserDeletionStatusResponse value, BigEndianStream stream) {
            switch(value) {
                case SgGetUserDeletionStatusResponse.DeletionInfo variant_value: {
                    // Tag 1 decodes back to DeletionInfo.
                    stream.WriteInt(1);
                    FfiConverterString.INSTANCE.Write(variant_value.effectiveDate, stream);
                    FfiConverterTypeDeletionStatus.INSTANCE.Write(variant_value.status, stream);
                    FfiConverterTypeDeletionTypeResponse.INSTANCE.Write(variant_value.deletionType, stream);
                    break;
                }
                case SgGetUserDeletionStatusResponse.DeletionRequestError variant_value: {
                    // Tag 2, then code and message in that order.
                    stream.WriteInt(2);
                    FfiConverterString.INSTANCE.Write(variant_value.code, stream);
                    FfiConverterString.INSTANCE.Write(variant_value.message, stream);
                    break;
                }
                // Null or any other subclass throws rather than writing an undecodable record.
                default: throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSgGetUserDeletionStatusResponse.Write()", value));
            }
        }

    }

}

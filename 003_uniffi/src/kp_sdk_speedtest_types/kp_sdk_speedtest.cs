/*
 * Defines two tagged value types, ProgressType and ResultType, each a field-less base record with
 * nested variant records, plus converters that write and read them and two enums to and from a
 * BigEndianStream. A converter's Write emits an int tag, then the variant's fields in declaration
 * order by calling other converters' shared INSTANCE objects. Read consumes the same sequence in
 * the same order. AllocationSize must count exactly the bytes Write produces. Variant tags start
 * at 1, and the enum converters shift each enum value up by one on the wire. The records override
 * equality so that the runtime variant type takes part in every comparison.
 */
using System;
using System.Collections.Generic;

namespace uniffi.kp_sdk_speedtest_types {
    /// <summary>
    /// Base of the four progress variants; it has no fields of its own, and every variant chains
    /// its equality, hashing and printing through these members.
    /// </summary>
    public record ProgressType {
        /// <summary>
        /// Returns the concrete type. Each variant overrides it, so two values of different
        /// variants never compare equal, even when their field values coincide.
        /// </summary>
        protected virtual System.Type EqualityContract {get {
            return typeof(ProgressType);
        }}
        /// <summary>
        /// With no members printed this yields "ProgressType { }". A variant prints, for example,
        /// "SpeedTestDownload { currentBandwidthMegabitPerSec = 12.5,
        /// recommendedScaleMaxMegabitPerSec = 100 }".
        /// </summary>
        public override string ToString() 
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("ProgressType");
            builder.Append(" { ");
            // PrintMembers returns true only if it appended something, so the space before the
            // closing brace is added only when members were printed.
            if (PrintMembers(builder)) {
                builder.Append(' ');
            }
            builder.Append('}');
            return builder.ToString();
        }
        /// <summary>
        /// The base has nothing to print and returns false. Variants call it first and add ", "
        /// only on true, which keeps a leading comma out of their output.
        /// </summary>
        protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
            return false;
        }

        public override int GetHashCode()
        {
            // The base hash depends only on the concrete type; each variant multiplies this value
            // and mixes in its own fields.
            return System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract);
        }

        public virtual bool Equals(ProgressType? other)
        {
            // Needs a non-null argument with the same EqualityContract. Variants call this before
            // comparing fields, so a type mismatch fails before any field is touched.
            return !(other is null) && EqualityContract == other.EqualityContract;
        }

        /// <summary>
        /// Copy constructor used by `with` expressions; there is no base state to copy.
        /// </summary>
        protected ProgressType(ProgressType original)
        {
        }

        /// <summary>
        /// Public parameterless constructor that the positional variants chain to implicitly.
        /// </summary>
        public ProgressType()
        {
        }

        /// <summary>
        /// Variant written and read with tag 1; it carries a single TestResult.
        /// </summary>
        public record Ping(TestResult pingResult) : ProgressType {
            protected override System.Type EqualityContract{ get {
                return typeof(Ping);
            }}
            public override string ToString() 
            {
                var builder = new System.Text.StringBuilder();
                builder.Append("Ping");
                builder.Append(" { ");
                if (PrintMembers(builder)) {
                    builder.Append(' ');
                }
                builder.Append('}');
                return builder.ToString();
            }
            /// <summary>
            /// Appends the field using TestResult's own ToString, giving for example "Ping {
            /// pingResult = … }".
            /// </summary>
            protected override bool PrintMembers(System.Text.StringBuilder builder) {
                if (base.PrintMembers(builder)) {
                    builder.Append(", ");
                }
                builder.Append("pingResult = ");
                builder.Append(pingResult);
                return true;
            }

            public override int GetHashCode()
            {
                // Combines the base hash and the field hash with the multiplier -1521134295. The
                // products overflow as a matter of course; under C#'s default unchecked context
                // they wrap instead of throwing.
                return base.GetHashCode() * -1521134295 + System.Collections.Generic.EqualityComparer<TestResult>.Default.GetHashCode(this.pingResult);
            }

            public virtual bool Equals(Ping? other)
            {
                // The type check in base.Equals runs first; the TestResult values are then
                // compared with their default equality comparer.
                return !(other is null) && base.Equals(other) && System.Collections.Generic.EqualityComparer<TestResult>.Default.Equals(this.pingResult, other.pingResult);
            }

            protected Ping(Ping original)
                : base(original)
            {
                // Copies the single field so that `with` yields an independent record value
                // holding the same TestResult reference or value.
                pingResult = original.pingResult;
            }

            /// <summary>
            /// Allows positional patterns such as `case ProgressType.Ping(var r)` and tuple-style
            /// deconstruction.
            /// </summary>
            public void Deconstruct(out TestResult pingResult)
            {
                pingResult = this.pingResult;
            }
        }

        /// <summary>
        /// Variant with tag 2, carrying the PingMetrics of the chosen instance.
        /// </summary>
        public record SpeedTestInstanceSelected(PingMetrics pingMetrics) : ProgressType {
            protected override System.Type EqualityContract{ get {
                return typeof(SpeedTestInstanceSelected);
            }}
            public override string ToString() 
            {
                var builder = new System.Text.StringBuilder();
                builder.Append("SpeedTestInstanceSelected");
                builder.Append(" { ");
                if (PrintMembers(builder)) {
                    builder.Append(' ');
                }
                builder.Append('}');
                return builder.ToString();
            }
            protected override bool PrintMembers(System.Text.StringBuilder builder) {
                if (base.PrintMembers(builder)) {
                    builder.Append(", ");
                }
                builder.Append("pingMetrics = ");
                builder.Append(pingMetrics);
                return true;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode() * -1521134295 + System.Collections.Generic.EqualityComparer<PingMetrics>.Default.GetHashCode(this.pingMetrics);
            }

            public virtual bool Equals(SpeedTestInstanceSelected? other)
            {
                return !(other is null) && base.Equals(other) && System.Collections.Generic.EqualityComparer<PingMetrics>.Default.Equals(this.pingMetrics, other.pingMetrics);
            }

            protected SpeedTestInstanceSelected(SpeedTestInstanceSelected original)
                : base(original)
            {
                // Copies the one field for `with` expressions.
                pingMetrics = original.pingMetrics;
            }

            public void Deconstruct(out PingMetrics pingMetrics)
            {
                pingMetrics = this.pingMetrics;
            }
        }

        /// <summary>
        /// Variant with tag 3. The parameter order, float then uint, is the order both Read and
        /// Write use on the stream.
        /// </summary>
        public record SpeedTestDownload(float currentBandwidthMegabitPerSec, uint recommendedScaleMaxMegabitPerSec) : ProgressType {
            protected override System.Type EqualityContract{ get {
                return typeof(SpeedTestDownload);
            }}
            public override string ToString() 
            {
                var builder = new System.Text.StringBuilder();
                builder.Append("SpeedTestDownload");
                builder.Append(" { ");
                if (PrintMembers(builder)) {
                    builder.Append(' ');
                }
                builder.Append('}');
                return builder.ToString();
            }
            protected override bool PrintMembers(System.Text.StringBuilder builder) {
                if (base.PrintMembers(builder)) {
                    builder.Append(", ");
                }
                builder.Append("currentBandwidthMegabitPerSec = ");
                // StringBuilder.Append(float) formats with the current culture, so the same value
                // can print as "12.5" or "12,5" depending on locale.
                builder.Append(currentBandwidthMegabitPerSec);
                builder.Append(", recommendedScaleMaxMegabitPerSec = ");
                builder.Append(recommendedScaleMaxMegabitPerSec);
                return true;
            }

            public override int GetHashCode()
            {
                // Two-field chain: ((baseHash * m) + floatHash) * m + uintHash, where m is
                // -1521134295. Changing the field order changes the hash.
                return (base.GetHashCode() * -1521134295 + System.Collections.Generic.EqualityComparer<float>.Default.GetHashCode(this.currentBandwidthMegabitPerSec)) * -1521134295 + System.Collections.Generic.EqualityComparer<uint>.Default.GetHashCode(this.recommendedScaleMaxMegabitPerSec);
            }

            public virtual bool Equals(SpeedTestDownload? other)
            {
                // EqualityComparer<float>.Default uses float.Equals, under which NaN equals NaN,
                // unlike the == operator. Two downloads whose bandwidth is NaN and whose scale
                // values match therefore compare equal.
                return !(other is null) && base.Equals(other) && System.Collections.Generic.EqualityComparer<float>.Default.Equals(this.currentBandwidthMegabitPerSec, other.currentBandwidthMegabitPerSec) && System.Collections.Generic.EqualityComparer<uint>.Default.Equals(this.recommendedScaleMaxMegabitPerSec, other.recommendedScaleMaxMegabitPerSec);
            }

            protected SpeedTestDownload(SpeedTestDownload original)
                : base(original)
            {
                // Both fields are copied for `with`; the copy then has the same bandwidth and
                // scale values.
                currentBandwidthMegabitPerSec = original.currentBandwidthMegabitPerSec;
                recommendedScaleMaxMegabitPerSec = original.recommendedScaleMaxMegabitPerSec;
            }

            public void Deconstruct(out float currentBandwidthMegabitPerSec, out uint recommendedScaleMaxMegabitPerSec)
            {
                currentBandwidthMegabitPerSec = this.currentBandwidthMegabitPerSec;
                recommendedScaleMaxMegabitPerSec = this.recommendedScaleMaxMegabitPerSec;
            }
        }

        /// <summary>
        /// Same shape as SpeedTestDownload, but tag 4 and its own EqualityContract. An upload and a
        /// download with identical numbers are therefore unequal and hash differently.
        /// </summary>
        public record SpeedTestUpload(float currentBandwidthMegabitPerSec, uint recommendedScaleMaxMegabitPerSec) : ProgressType {
            protected override System.Type EqualityContract{ get {
                return typeof(SpeedTestUpload);
            }}
            public override string ToString() 
            {
                var builder = new System.Text.StringBuilder();
                builder.Append("SpeedTestUpload");
                builder.Append(" { ");
                if (PrintMembers(builder)) {
                    builder.Append(' ');
                }
                builder.Append('}');
                return builder.ToString();
            }
            protected override bool PrintMembers(System.Text.StringBuilder builder) {
                if (base.PrintMembers(builder)) {
                    builder.Append(", ");
                }
                builder.Append("currentBandwidthMegabitPerSec = ");
                builder.Append(currentBandwidthMegabitPerSec);
                builder.Append(", recommendedScaleMaxMegabitPerSec = ");
                builder.Append(recommendedScaleMaxMegabitPerSec);
                return true;
            }

            public override int GetHashCode()
            {
                // Same hash chain as the download variant. Only the base hash, seeded from the
                // differing type, separates equal-field upload and download values.
                return (base.GetHashCode() * -1521134295 + System.Collections.Generic.EqualityComparer<float>.Default.GetHashCode(this.currentBandwidthMegabitPerSec)) * -1521134295 + System.Collections.Generic.EqualityComparer<uint>.Default.GetHashCode(this.recommendedScaleMaxMegabitPerSec);
            }

            public virtual bool Equals(SpeedTestUpload? other)
            {
                return !(other is null) && base.Equals(other) && System.Collections.Generic.EqualityComparer<float>.Default.Equals(this.currentBandwidthMegabitPerSec, other.currentBandwidthMegabitPerSec) && System.Collections.Generic.EqualityComparer<uint>.Default.Equals(this.recommendedScaleMaxMegabitPerSec, other.recommendedScaleMaxMegabitPerSec);
            }

            protected SpeedTestUpload(SpeedTestUpload original)
                : base(original)
            {
                currentBandwidthMegabitPerSec = original.currentBandwidthMegabitPerSec;
                recommendedScaleMaxMegabitPerSec = original.recommendedScaleMaxMegabitPerSec;
            }

            public void Deconstruct(out float currentBandwidthMegabitPerSec, out uint recommendedScaleMaxMegabitPerSec)
            {
                currentBandwidthMegabitPerSec = this.currentBandwidthMegabitPerSec;
                recommendedScaleMaxMegabitPerSec = this.recommendedScaleMaxMegabitPerSec;
            }
        }
    }

    /// <summary>
    /// Stateless converter reached through the static INSTANCE field, so all callers share one
    /// object.
    /// </summary>
    class FfiConverterTypeProgressType: FfiConverterRustBuffer<ProgressType> {
        public static FfiConverterRustBuffer<ProgressType> INSTANCE = new FfiConverterTypeProgressType();

        public override ProgressType Read(BigEndianStream stream) {
            // The leading int tag selects the variant; everything after it belongs to that
            // variant's fields.
            var value = stream.ReadInt();
            switch (value)
            {
                case 1:
                    // The nested converter reads exactly the TestResult bytes and leaves the
                    // stream at the end of this value.
                    return new ProgressType.Ping(FfiConverterTypeTestResult.INSTANCE.Read(stream));
                case 2:
                    return new ProgressType.SpeedTestInstanceSelected(
                        FfiConverterTypePingMetrics.INSTANCE.Read(stream)
                        );
                case 3:
                    // C# evaluates arguments left to right, so the float is read before the uint,
                    // matching the order Write uses.
                    return new ProgressType.SpeedTestDownload(
                        FfiConverterFloat.INSTANCE.Read(stream),
                        FfiConverterUInt32.INSTANCE.Read(stream)
                        );
                case 4:
                    return new ProgressType.SpeedTestUpload(
                        FfiConverterFloat.INSTANCE.Read(stream),
                        FfiConverterUInt32.INSTANCE.Read(stream)
                        );
                default:
                    // Any tag outside 1–4, for example 0 or 5, throws InternalException naming the
                    // bad value. No bytes beyond the tag are consumed in that case.
                    throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeProgressType.Read()", value));
            }
        }

        /// <summary>
        /// Sums 4 bytes for the tag and each field's size as reported by its converter. This must
        /// match Write exactly for any buffer sized from it.
        /// </summary>
        public override int AllocationSize(ProgressType value) {
            switch(value) {
                // The type pattern also binds the variant, so its fields can be sized without a
                // separate cast.
                case ProgressType.Ping variant_value:
                    return 4
                        + FfiConverterTypeTestResult.INSTANCE.AllocationSize(variant_value.pingResult);

                case ProgressType.SpeedTestInstanceSelected variant_value:
                    return 4
                        + FfiConverterTypePingMetrics.INSTANCE.AllocationSize(variant_value.pingMetrics);

                case ProgressType.SpeedTestDownload variant_value:
                    return 4
                        + FfiConverterFloat.INSTANCE.AllocationSize(variant_value.currentBandwidthMegabitPerSec)
                        + FfiConverterUInt32.INSTANCE.AllocationSize(variant_value.recommendedScaleMaxMegabitPerSec);

                case ProgressType.SpeedTestUpload variant_value:
                    return 4
                        + FfiConverterFloat.INSTANCE.AllocationSize(variant_value.currentBandwidthMegabitPerSec)
                        + FfiConverterUInt32.INSTANCE.AllocationSize(variant_value.recommendedScaleMaxMegabitPerSec);

                // Reached for a null value or for a plain ProgressType instance made with the
                // public constructor, since neither matches a variant pattern.
                default:
                    throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeProgressType.AllocationSize()", value));
            }
        }

        /// <summary>
        /// Writes the tag and then the fields, in exactly the order Read expects them. Reordering
        /// either side breaks round-tripping.
        /// </summary>
        public override void Write(ProgressType value, BigEndianStream stream) {
            switch(value) {
                case ProgressType.Ping variant_value:
                    // Tag 1 pairs with case 1 in Read. Changing any tag number requires the same
                    // change on the reading side.
                    stream.WriteInt(1);
                    FfiConverterTypeTestResult.INSTANCE.Write(variant_value.pingResult, stream);
                    break;

                case ProgressType.SpeedTestInstanceSelected variant_value:
                    stream.WriteInt(2);
                    FfiConverterTypePingMetrics.INSTANCE.Write(variant_value.pingMetrics, stream);
                    break;

                case ProgressType.SpeedTestDownload variant_value:
                    stream.WriteInt(3);
                    // The float goes first and the uint second, mirroring the argument order in
                    // Read.
                    FfiConverterFloat.INSTANCE.Write(variant_value.currentBandwidthMegabitPerSec, stream);
                    FfiConverterUInt32.INSTANCE.Write(variant_value.recommendedScaleMaxMegabitPerSec, stream);
                    break;

                case ProgressType.SpeedTestUpload variant_value:
                    stream.WriteInt(4);
                    FfiConverterFloat.INSTANCE.Write(variant_value.currentBandwidthMegabitPerSec, stream);
                    FfiConverterUInt32.INSTANCE.Write(variant_value.recommendedScaleMaxMegabitPerSec, stream);
                    break;

                default:
                    // Same fallback as AllocationSize: null or a bare base instance throws before
                    // anything is written.
                    throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeProgressType.Write()", value));
            }
        }
    }

    /// <summary>
    /// Converter for the RatingCategory enum. On the wire each value is stored one higher than its
    /// C# numeric value.
    /// </summary>
    class FfiConverterTypeRatingCategory : FfiConverterRustBuffer<RatingCategory>
    {
        public static FfiConverterTypeRatingCategory INSTANCE = new FfiConverterTypeRatingCategory();

        public override RatingCategory Read(BigEndianStream stream)
        {
            // Subtracts one from the wire int: wire 1 becomes enum 0, and wire 3 becomes 2. A wire
            // 0 becomes -1 and is rejected unless -1 is a defined member.
            var value = stream.ReadInt() - 1;
            // Enum.IsDefined tests against the declared members, so an int cast into a gap in the
            // enum is still rejected.
            if (!Enum.IsDefined(typeof(RatingCategory), value))
            {
                // The message reports the value after the shift, not the raw wire int.
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeRatingCategory.Read()", value));
            }

            return (RatingCategory)value;
        }
        public override int AllocationSize(RatingCategory value)
        {
            // An enum is always sent as a single int, so its size does not depend on the value.
            return 4;
        }
        public override void Write(RatingCategory value, BigEndianStream stream)
        {
            // Adds one before writing, which undoes the subtraction in Read; enum 0 is written as
            // 1.
            stream.WriteInt((int)value + 1);
        }
    }

    /// <summary>
    /// Base of the three result variants. It follows the same equality, hash and printing scheme as
    /// ProgressType.
    /// </summary>
    public record ResultType {
        /// <summary>
        /// Returns the concrete type, so results of different variants never compare equal.
        /// </summary>
        protected virtual System.Type EqualityContract {get {
            return typeof(ResultType);
        }}
        public override string ToString() 
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("ResultType");
            builder.Append(" { ");
            if (PrintMembers(builder)) {
                builder.Append(' ');
            }
            builder.Append('}');
            return builder.ToString();
        }
        protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
            return false;
        }

        public override int GetHashCode()
        {
            return System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract);
        }

        public virtual bool Equals(ResultType? other)
        {
            // Requires a non-null argument of the same concrete type. Variants check this before
            // comparing their details.
            return !(other is null) && EqualityContract == other.EqualityContract;
        }

        protected ResultType(ResultType original)
        {
        }

        public ResultType()
        {
        }

        /// <summary>
        /// Result variant with tag 1. This nested Ping is a different type from ProgressType.Ping,
        /// so code outside the base records must qualify the name.
        /// </summary>
        public record Ping(PingTestResultDetails details) : ResultType {
            protected override System.Type EqualityContract{ get {
                return typeof(Ping);
            }}
            public override string ToString() 
            {
                var builder = new System.Text.StringBuilder();
                builder.Append("Ping");
                builder.Append(" { ");
                if (PrintMembers(builder)) {
                    builder.Append(' ');
                }
                builder.Append('}');
                return builder.ToString();
            }
            protected override bool PrintMembers(System.Text.StringBuilder builder) {
                if (base.PrintMembers(builder)) {
                    builder.Append(", ");
                }
                builder.Append("details = ");
                builder.Append(details);
                return true;
            }

            public override int GetHashCode()
            {
                // Mixes the PingTestResultDetails hash into the type-seeded base hash.
                return base.GetHashCode() * -1521134295 + System.Collections.Generic.EqualityComparer<PingTestResultDetails>.Default.GetHashCode(this.details);
            }

            public virtual bool Equals(Ping? other)
            {
                return !(other is null) && base.Equals(other) && System.Collections.Generic.EqualityComparer<PingTestResultDetails>.Default.Equals(this.details, other.details);
            }

            protected Ping(Ping original)
                : base(original)
            {
                details = original.details;
            }

            public void Deconstruct(out PingTestResultDetails details)
            {
                details = this.details;
            }
        }

        /// <summary>
        /// Tag 2. It carries the same HttpTestResultDetails type as HttpUpload, and only the tag
        /// and EqualityContract distinguish the two.
        /// </summary>
        public record HttpDownload(HttpTestResultDetails details) : ResultType {
            protected override System.Type EqualityContract{ get {
                return typeof(HttpDownload);
            }}
            public override string ToString() 
            {
                var builder = new System.Text.StringBuilder();
                builder.Append("HttpDownload");
                builder.Append(" { ");
                if (PrintMembers(builder)) {
                    builder.Append(' ');
                }
                builder.Append('}');
                return builder.ToString();
            }
            protected override bool PrintMembers(System.Text.StringBuilder builder) {
                if (base.PrintMembers(builder)) {
                    builder.Append(", ");
                }
                builder.Append("details = ");
                builder.Append(details);
                return true;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode() * -1521134295 + System.Collections.Generic.EqualityComparer<HttpTestResultDetails>.Default.GetHashCode(this.details);
            }

            public virtual bool Equals(HttpDownload? other)
            {
                // A download and an upload holding equal details still differ, because base.Equals
                // compares their distinct types.
                return !(other is null) && base.Equals(other) && System.Collections.Generic.EqualityComparer<HttpTestResultDetails>.Default.Equals(this.details, other.details);
            }

            protected HttpDownload(HttpDownload original)
                : base(original)
            {
                details = original.details;
            }

            public void Deconstruct(out HttpTestResultDetails details)
            {
                details = this.details;
            }
        }

        /// <summary>
        /// Tag 3. It has the same payload type as HttpDownload.
        /// </summary>
        public record HttpUpload(HttpTestResultDetails details) : ResultType {
            protected override System.Type EqualityContract{ get {
                return typeof(HttpUpload);
            }}
            public override string ToString() 
            {
                var builder = new System.Text.StringBuilder();
                builder.Append("HttpUpload");
                builder.Append(" { ");
                if (PrintMembers(builder)) {
                    builder.Append(' ');
                }
                builder.Append('}');
                return builder.ToString();
            }
            protected override bool PrintMembers(System.Text.StringBuilder builder) {
                if (base.PrintMembers(builder)) {
                    builder.Append(", ");
                }
                builder.Append("details = ");
                builder.Append(details);
                return true;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode() * -1521134295 + System.Collections.Generic.EqualityComparer<HttpTestResultDetails>.Default.GetHashCode(this.details);
            }

            public virtual bool Equals(HttpUpload? other)
            {
                return !(other is null) && base.Equals(other) && System.Collections.Generic.EqualityComparer<HttpTestResultDetails>.Default.Equals(this.details, other.details);
            }

            protected HttpUpload(HttpUpload original)
                : base(original)
            {
                details = original.details;
            }

            public void Deconstruct(out HttpTestResultDetails details)
            {
                details = this.details;
            }
        }
    }

    /// <summary>
    /// Converter for ResultType using the same tag-then-fields layout as the ProgressType
    /// converter.
    /// </summary>
    class FfiConverterTypeResultType: FfiConverterRustBuffer<ResultType> {
        public static FfiConverterRustBuffer<ResultType> INSTANCE = new FfiConverterTypeResultType();

        public override ResultType Read(BigEndianStream stream) {
            var value = stream.ReadInt();
            switch (value)
            {
                case 1:
                    // Tag 1 reads PingTestResultDetails; tags 2 and 3 both read
                    // HttpTestResultDetails, so the tag alone decides the variant.
                    return new ResultType.Ping(FfiConverterTypePingTestResultDetails.INSTANCE.Read(stream));
                case 2:
                    return new ResultType.HttpDownload(
                        FfiConverterTypeHttpTestResultDetails.INSTANCE.Read(stream)
                        );
                case 3:
                    return new ResultType.HttpUpload(
                        FfiConverterTypeHttpTestResultDetails.INSTANCE.Read(stream)
                        );
                default:
                    // Tags other than 1–3 throw without reading any payload.
                    throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeResultType.Read()", value));
            }
        }

        /// <summary>
        /// 4 bytes for the tag plus the size of the details as reported by their converter.
        /// </summary>
        public override int AllocationSize(ResultType value) {
            switch(value) {
                case ResultType.Ping variant_value:
                    return 4
                        + FfiConverterTypePingTestResultDetails.INSTANCE.AllocationSize(variant_value.details);

                case ResultType.HttpDownload variant_value:
                    return 4
                        + FfiConverterTypeHttpTestResultDetails.INSTANCE.AllocationSize(variant_value.details);

                case ResultType.HttpUpload variant_value:
                    return 4
                        + FfiConverterTypeHttpTestResultDetails.INSTANCE.AllocationSize(variant_value.details);

                // Null or a bare ResultType instance lands here.
                default:
                    throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeResultType.AllocationSize()", value));
            }
        }

        /// <summary>
        /// Tag numbers must stay in step with the cases in Read.
        /// </summary>
        public override void Write(ResultType value, BigEndianStream stream) {
            switch(value) {
                case ResultType.Ping variant_value:
                    stream.WriteInt(1);
                    FfiConverterTypePingTestResultDetails.INSTANCE.Write(variant_value.details, stream);
                    break;

                case ResultType.HttpDownload variant_value:
                    stream.WriteInt(2);
                    // Both HTTP variants write their details with the same converter; the tag
                    // written before them is the only difference on the wire.
                    FfiConverterTypeHttpTestResultDetails.INSTANCE.Write(variant_value.details, stream);
                    break;

                case ResultType.HttpUpload variant_value:
                    stream.WriteInt(3);
                    FfiConverterTypeHttpTestResultDetails.INSTANCE.Write(variant_value.details, stream);
                    break;

                default:
                    throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeResultType.Write()", value));
            }
        }
    }

    /// <summary>
    /// Converter for the SpeedTestMaxDataTransferSizeByte enum, using the same plus-one wire shift
    /// as the RatingCategory converter.
    /// </summary>
    class FfiConverterTypeSpeedTestMaxDataTransferSizeByte : FfiConverterRustBuffer<SpeedTestMaxDataTransferSizeByte>
    {
        public static FfiConverterTypeSpeedTestMaxDataTransferSizeByte INSTANCE = new FfiConverterTypeSpeedTestMaxDataTransferSizeByte();

        public override SpeedTestMaxDataTransferSizeByte Read(BigEndianStream stream)
        {
            // Wire 1 maps to enum value 0. Values that do not map to a declared member throw, and
            // the message reports the shifted number.
            var value = stream.ReadInt() - 1;
            if (!Enum.IsDefined(typeof(SpeedTestMaxDataTransferSizeByte), value))
            {
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSpeedTestMaxDataTransferSizeByte.Read()", value));
            }

            return (SpeedTestMaxDataTransferSizeByte)value;
        }
        public override int AllocationSize(SpeedTestMaxDataTransferSizeByte value)
        {
            // Fixed size of one int, whatever the enum value.
            return 4;
        }
        public override void Write(SpeedTestMaxDataTransferSizeByte value, BigEndianStream stream)
        {
            // Adds one before writing, so the value round-trips through Read unchanged.
            stream.WriteInt((int)value + 1);
        }
    }
}

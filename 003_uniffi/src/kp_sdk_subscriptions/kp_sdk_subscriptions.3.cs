/*
 * Defines exact-decimal and price records, plus converters that move them, subscription records
 * and account-deletion challenge replies across a big-endian byte stream. Each converter is a
 * stateless singleton whose Read, Write and AllocationSize visit a type's fields in one fixed
 * order, handing each field to a smaller converter, so the three must always change together.
 * Decimal keeps its amount as a digit string plus a scale, and Price nests a Decimal, which its
 * converter passes to the Decimal converter. The two deletion replies share field names
 * but differ on the wire: one marks every field optional, the other writes bare values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RustBuffer = uniffi.kp_sdk_subscriptions.RustBuffer;

namespace uniffi.kp_sdk_subscriptions  {
    /// <summary>
    /// Inside this namespace the unqualified name Decimal binds to this record, not System.Decimal,
    /// because types in the enclosing namespace take precedence over those imported by `using
    /// System`. Code here that needs the built-in type must write System.Decimal. Nothing in this
    /// record parses the string or applies the scale.
    /// </summary>
    public record Decimal {
        private readonly string _unscaledValue;
        private readonly uint _scale;

        /// <summary>
        /// No validation is done: any string, including null or one with non-digit characters, and
        /// any scale are stored as given.
        /// </summary>
        public Decimal(string unscaledValue, uint scale) {
            _unscaledValue = unscaledValue;
            _scale = scale;
        }

        /// <summary>
        /// Equals compares this so that a derived record is never equal to a plain Decimal with the
        /// same parts.
        /// </summary>
        protected virtual System.Type EqualityContract { get { return typeof(Decimal); } }

        public string unscaledValue {
            get { return _unscaledValue; }
            init { _unscaledValue = value; }
        }
        public uint scale {
            get { return _scale; }
            init { _scale = value; }
        }

        /// <summary>
        /// A value built from ("1999", 2) prints as "Decimal { unscaledValue = 1999, scale = 2 }".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Decimal");
            sb.Append(" { ");
            if (PrintMembers(sb)) {
                sb.Append(' ');
            };
            sb.Append('}');
            return sb.ToString();
        }

        /// <summary>
        /// EnsureSufficientExecutionStack throws before the stack runs out. It matters here because
        /// Price prints its nested Decimal through this same path.
        /// </summary>
        protected virtual bool PrintMembers(StringBuilder builder) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("unscaledValue = ");
            builder.Append((object)(this.unscaledValue));
            builder.Append(", scale = ");
            builder.Append((object)(this.scale));
            return true;
        }
        /// <summary>
        /// Combines the EqualityContract hash, then the string, then the scale, each step
        /// multiplying the running total by a fixed constant before adding, so equal parts always
        /// give equal hashes.
        /// </summary>
        public override int GetHashCode() {
            return (EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._unscaledValue)) * -1521134295 + EqualityComparer<uint>.Default.GetHashCode(this._scale);
        }

        /// <summary>
        /// Equality is on the raw parts. ("1990", 3) and ("199", 2) differ, and so do "05" and "5",
        /// because the strings are compared ordinally and the scales exactly.
        /// </summary>
        public virtual bool Equals(Decimal? other) {
            return (object)this == other || (other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<string>.Default.Equals(this._unscaledValue, other._unscaledValue) && EqualityComparer<uint>.Default.Equals(this._scale, other._scale));
        }

        /// <summary>
        /// `with` expressions copy through here, so both fields must be copied or the copy would
        /// get defaults.
        /// </summary>
        protected Decimal(Decimal original) {
            _unscaledValue = original._unscaledValue;
            _scale = original._scale;
        }
        public void Deconstruct(out string unscaledValue, out uint scale) {
            unscaledValue = this.unscaledValue;
            scale = this.scale;
        }
    }
}
namespace uniffi.kp_sdk_subscriptions  {
    /// <summary>
    /// Pairs a currency string with a Decimal amount. Equality and hashing defer to Decimal's
    /// value-based Equals and GetHashCode, so two prices with equal but separately built amounts
    /// compare equal.
    /// </summary>
    public record Price {
        private readonly string _currency;
        private readonly Decimal _amount;

        /// <summary>
        /// Neither argument is checked, so a null currency or amount is stored as given.
        /// </summary>
        public Price(string currency, Decimal amount) {
            _currency = currency;
            _amount = amount;
        }

        protected virtual System.Type EqualityContract { get { return typeof(Price); } }

        public string currency {
            get { return _currency; }
            init { _currency = value; }
        }
        public Decimal amount {
            get { return _amount; }
            init { _amount = value; }
        }

        /// <summary>
        /// Nests the amount's own ToString: currency "USD" with ("1999", 2) prints as "Price {
        /// currency = USD, amount = Decimal { unscaledValue = 1999, scale = 2 } }".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Price");
            sb.Append(" { ");
            if (PrintMembers(sb)) {
                sb.Append(' ');
            };
            sb.Append('}');
            return sb.ToString();
        }

        protected virtual bool PrintMembers(StringBuilder builder) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("currency = ");
            builder.Append((object)(this.currency));
            builder.Append(", amount = ");
            builder.Append((object)(this.amount));
            return true;
        }
        public override int GetHashCode() {
            return (EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this._currency)) * -1521134295 + EqualityComparer<Decimal>.Default.GetHashCode(this._amount);
        }

        public virtual bool Equals(Price? other) {
            return (object)this == other || (other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<string>.Default.Equals(this._currency, other._currency) && EqualityComparer<Decimal>.Default.Equals(this._amount, other._amount));
        }

        /// <summary>
        /// The amount reference is shared between the original and the copy. Decimal's fields are
        /// readonly and settable only during construction, so neither copy can change the other's
        /// amount.
        /// </summary>
        protected Price(Price original) {
            _currency = original._currency;
            _amount = original._amount;
        }
        /// <summary>
        /// Outputs follow constructor order, so `var (currency, amount) = price;` binds
        /// positionally.
        /// </summary>
        public void Deconstruct(out string currency, out Decimal amount) {
            currency = this.currency;
            amount = this.amount;
        }
    }
}
namespace uniffi.kp_sdk_subscriptions  {
    /// <summary>
    /// Wire layout is the unscaled string followed by the UInt32 scale, with no extra framing.
    /// </summary>
    class FfiConverterTypeDecimal: FfiConverterRustBuffer<Decimal> {
        public static FfiConverterTypeDecimal INSTANCE = new FfiConverterTypeDecimal();

        public override Decimal Read(BigEndianStream stream) {
            return new Decimal(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream));
        }

        /// <summary>
        /// The sum of the two parts' sizes, kept in step with the two writes below.
        /// </summary>
        public override int AllocationSize(Decimal value) {
            return
                FfiConverterString.INSTANCE.AllocationSize(value.unscaledValue) +
                FfiConverterUInt32.INSTANCE.AllocationSize(value.scale);
        }

        public override void Write(Decimal value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.unscaledValue, stream);
            FfiConverterUInt32.INSTANCE.Write(value.scale, stream);
        }
    }
}
namespace uniffi.kp_sdk_subscriptions  {
    /// <summary>
    /// Sixteen fields in a fixed sequence, mixing strings, UInt32 counts, unit, status and add-on
    /// enums through their own converters, with a SubscriptionItem sequence in the middle. The
    /// subscription is built positionally, so moving a field in Read, AllocationSize or Write means
    /// moving it in all three and in the constructor.
    /// </summary>
    class FfiConverterTypeKPMessagesPaymentsCommonV1Subscription: FfiConverterRustBuffer<KpMessagesPaymentsCommonV1Subscription> {
        public static FfiConverterTypeKPMessagesPaymentsCommonV1Subscription INSTANCE = new FfiConverterTypeKPMessagesPaymentsCommonV1Subscription();

        public override KpMessagesPaymentsCommonV1Subscription Read(BigEndianStream stream) {
            // The two UInt32 reads and the two BillingPeriodUnit reads look alike. The first pair
            // fills billingPeriod and billingPeriodUnit, and the second pair, after the item
            // sequence, fills freePeriod and freePeriodUnit, so only their position tells them
            // apart.
            return new KpMessagesPaymentsCommonV1Subscription(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterTypeBillingPeriodUnit.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeSubscriptionStatus.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterSequenceTypeSubscriptionItem.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterTypeBillingPeriodUnit.INSTANCE.Read(stream),
            FfiConverterTypeAddOnType.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream));
        }

        public override int AllocationSize(KpMessagesPaymentsCommonV1Subscription value) {
            return
                FfiConverterString.INSTANCE.AllocationSize(value.id) +
                FfiConverterUInt32.INSTANCE.AllocationSize(value.billingPeriod) +
                FfiConverterTypeBillingPeriodUnit.INSTANCE.AllocationSize(value.billingPeriodUnit) +
                FfiConverterString.INSTANCE.AllocationSize(value.customerId) +
                FfiConverterTypeSubscriptionStatus.INSTANCE.AllocationSize(value.status) +
                FfiConverterString.INSTANCE.AllocationSize(value.currentTermStart) +
                FfiConverterString.INSTANCE.AllocationSize(value.currentTermEnd) +
                FfiConverterString.INSTANCE.AllocationSize(value.nextBillingAt) +
                FfiConverterString.INSTANCE.AllocationSize(value.createdAt) +
                FfiConverterString.INSTANCE.AllocationSize(value.updatedAt) +
                FfiConverterString.INSTANCE.AllocationSize(value.cancelledAt) +
                FfiConverterSequenceTypeSubscriptionItem.INSTANCE.AllocationSize(value.subscriptionItems) +
                FfiConverterUInt32.INSTANCE.AllocationSize(value.freePeriod) +
                FfiConverterTypeBillingPeriodUnit.INSTANCE.AllocationSize(value.freePeriodUnit) +
                FfiConverterTypeAddOnType.INSTANCE.AllocationSize(value.addonType) +
                FfiConverterString.INSTANCE.AllocationSize(value.parentSubscriptionId);
        }

        /// <summary>
        /// This order must mirror Read exactly, including the six consecutive strings from
        /// currentTermStart to cancelledAt, which would still decode without error if swapped.
        /// </summary>
        public override void Write(KpMessagesPaymentsCommonV1Subscription value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.id, stream);
            FfiConverterUInt32.INSTANCE.Write(value.billingPeriod, stream);
            FfiConverterTypeBillingPeriodUnit.INSTANCE.Write(value.billingPeriodUnit, stream);
            FfiConverterString.INSTANCE.Write(value.customerId, stream);
            FfiConverterTypeSubscriptionStatus.INSTANCE.Write(value.status, stream);
            FfiConverterString.INSTANCE.Write(value.currentTermStart, stream);
            FfiConverterString.INSTANCE.Write(value.currentTermEnd, stream);
            FfiConverterString.INSTANCE.Write(value.nextBillingAt, stream);
            FfiConverterString.INSTANCE.Write(value.createdAt, stream);
            FfiConverterString.INSTANCE.Write(value.updatedAt, stream);
            FfiConverterString.INSTANCE.Write(value.cancelledAt, stream);
            FfiConverterSequenceTypeSubscriptionItem.INSTANCE.Write(value.subscriptionItems, stream);
            FfiConverterUInt32.INSTANCE.Write(value.freePeriod, stream);
            FfiConverterTypeBillingPeriodUnit.INSTANCE.Write(value.freePeriodUnit, stream);
            FfiConverterTypeAddOnType.INSTANCE.Write(value.addonType, stream);
            FfiConverterString.INSTANCE.Write(value.parentSubscriptionId, stream);
        }
    }
}
namespace uniffi.kp_sdk_subscriptions  {
    /// <summary>
    /// amount goes through FfiConverterTypeDecimal, so its wire form is the bare string-plus-scale
    /// layout with no presence byte. Read,
    /// Write and AllocationSize all use it consistently.
    /// </summary>
    class FfiConverterTypePrice: FfiConverterRustBuffer<Price> {
        public static FfiConverterTypePrice INSTANCE = new FfiConverterTypePrice();

        public override Price Read(BigEndianStream stream) {
            return new Price(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeDecimal.INSTANCE.Read(stream));
        }

        public override int AllocationSize(Price value) {
            return
                FfiConverterString.INSTANCE.AllocationSize(value.currency) +
                FfiConverterTypeDecimal.INSTANCE.AllocationSize(value.amount);
        }

        public override void Write(Price value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.currency, stream);
            FfiConverterTypeDecimal.INSTANCE.Write(value.amount, stream);
        }
    }
}
namespace uniffi.kp_sdk_subscriptions  {
    /// <summary>
    /// Every field goes through an optional converter, so each value is decoded separately as
    /// present or absent. attempts and maxAttempts are optional Int32s and state is an optional
    /// ChallengeState.
    /// </summary>
    class FfiConverterTypeSGConfirmUserDeletionResponseInternal: FfiConverterRustBuffer<SgConfirmUserDeletionResponseInternal> {
        public static FfiConverterTypeSGConfirmUserDeletionResponseInternal INSTANCE = new FfiConverterTypeSGConfirmUserDeletionResponseInternal();

        public override SgConfirmUserDeletionResponseInternal Read(BigEndianStream stream) {
            // The order is attempts, challenge, maxAttempts, state, code, message. code and
            // message appear only in this reply, not in SgCreateUserDeletionResponse.
            return new SgConfirmUserDeletionResponseInternal(
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalTypeChallengeState.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream));
        }

        public override int AllocationSize(SgConfirmUserDeletionResponseInternal value) {
            return
                FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.attempts) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.challenge) +
                FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.maxAttempts) +
                FfiConverterOptionalTypeChallengeState.INSTANCE.AllocationSize(value.state) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.code) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
        }

        public override void Write(SgConfirmUserDeletionResponseInternal value, BigEndianStream stream) {
            FfiConverterOptionalInt32.INSTANCE.Write(value.attempts, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.challenge, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.maxAttempts, stream);
            FfiConverterOptionalTypeChallengeState.INSTANCE.Write(value.state, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.code, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
        }
    }
}
namespace uniffi.kp_sdk_subscriptions  {
    /// <summary>
    /// Has the same first four fields as the confirm reply, but none are optional and none carry
    /// presence wrapping, so the two layouts are not interchangeable on the wire.
    /// </summary>
    class FfiConverterTypeSGCreateUserDeletionResponse: FfiConverterRustBuffer<SgCreateUserDeletionResponse> {
        public static FfiConverterTypeSGCreateUserDeletionResponse INSTANCE = new FfiConverterTypeSGCreateUserDeletionResponse();

        public override SgCreateUserDeletionResponse Read(BigEndianStream stream) {
            // The reads follow the attempts, challenge, maxAttempts, state order that Write and
            // AllocationSize also use.
            return new SgCreateUserDeletionResponse(
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterTypeChallengeState.INSTANCE.Read(stream));
        }

        public override int AllocationSize(SgCreateUserDeletionResponse value) {
            return
                FfiConverterInt32.INSTANCE.AllocationSize(value.attempts) +
                FfiConverterString.INSTANCE.AllocationSize(value.challenge) +
                FfiConverterInt32.INSTANCE.AllocationSize(value.maxAttempts) +
                FfiConverterTypeChallengeState.INSTANCE.AllocationSize(value.state);
        }

        public override void Write(SgCreateUserDeletionResponse value, BigEndianStream stream) {
            FfiConverterInt32.INSTANCE.Write(value.attempts, stream);
            FfiConverterString.INSTANCE.Write(value.challenge, stream);
            FfiConverterInt32.INSTANCE.Write(value.maxAttempts, stream);
            FfiConverterTypeChallengeState.INSTANCE.Write(value.state, stream);
        }
    }
}

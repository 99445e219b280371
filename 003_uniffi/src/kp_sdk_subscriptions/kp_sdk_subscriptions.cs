/*
 * Wraps a native subscription object behind a safe handle and exposes its operations as ordinary
 * C# methods. Each method lowers its arguments into FFI values and calls the matching native
 * function with the object's handle through RustCallWithError. It then lifts the returned buffer
 * into a C# value, and a native failure is turned into an exception by
 * FfiConverterTypeSubscriptionsException. SubscriptionsSafeHandle owns the native pointer and
 * frees it once, when it is released. FfiConverterTypeSubscriptions passes the object across the
 * boundary as a 64-bit pointer. The subscription record converter reads and writes its eleven
 * fields in one fixed order that both sides must share.
 */
using System;
using System.Collections.Generic;

namespace uniffi.kp_sdk_subscriptions {
    /// <summary>
    /// Owns the native pointer for one Subscriptions object, so the native free function runs once
    /// when the handle is disposed or finalized, not every time the pointer is passed.
    /// </summary>
    public class SubscriptionsSafeHandle : FFISafeHandle {
        public SubscriptionsSafeHandle() { }

        public SubscriptionsSafeHandle(IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// The runtime calls this once per valid handle, and returning true reports the release as
        /// done, so the pointer must not be used after this point.
        /// </summary>
        protected override bool ReleaseHandle()
        {
            // Going through RustCall lets the native call report its outcome in the status rather
            // than fail silently.
            _UniffiHelpers.RustCall((ref RustCallStatus status) => {
                _UniFFILib.uniffi_kp_sdk_subscriptions_fn_free_subscriptions(this.handle, ref status);
            });
            return true;
        }
    }

    public class Subscriptions: FFIObject<SubscriptionsSafeHandle>, ISubscriptions {
        /// <summary>
        /// Binds the native allocation functions before any instance exists, so every native call
        /// below can rely on them being set up.
        /// </summary>
        static Subscriptions()
        {
            _UniFFILib.uniffiBindAllocFunctions();
        }

        /// <summary>
        /// The new object takes the given handle and uses it for every native call; the converter's
        /// Lift passes handles in this way.
        /// </summary>
        public Subscriptions(SubscriptionsSafeHandle pointer) : base(pointer) {}

        /// <summary>
        /// Code and challenge are lowered as strings and passed in that order; the result comes
        /// back as a buffer and is lifted into SgConfirmUserDeletionResponse.
        /// </summary>
        public SgConfirmUserDeletionResponse ConfirmAccountDeletion(String code, String challenge)
        {
            return FfiConverterTypeSgConfirmUserDeletionResponse.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError(FfiConverterTypeSubscriptionsException.INSTANCE, (ref RustCallStatus _status) =>
                    _UniFFILib.uniffi_kp_sdk_subscriptions_fn_method_subscriptions_confirm_account_deletion(
                        this.GetHandle(),
                        FfiConverterString.INSTANCE.Lower(code),FfiConverterString.INSTANCE.Lower(challenge),
                        ref _status
                    )
            ));
        }

        /// <summary>
        /// The deletion type is lowered by its own converter, and the native response is lifted
        /// into SgCreateUserDeletionResponse.
        /// </summary>
        public SgCreateUserDeletionResponse CreateAccountDeletion(DeletionTypeRequest deletionType)
        {
            return FfiConverterTypeSgCreateUserDeletionResponse.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError(FfiConverterTypeSubscriptionsException.INSTANCE, (ref RustCallStatus _status) =>
                    _UniFFILib.uniffi_kp_sdk_subscriptions_fn_method_subscriptions_create_account_deletion(
                        this.GetHandle(),
                        FfiConverterTypeDeletionTypeRequest.INSTANCE.Lower(deletionType),
                        ref _status
                    )
            ));
        }
        /// <summary>
        /// The handle is the only input, so the status reflects whatever the native object holds
        /// for this account.
        /// </summary>
        public SgGetUserDeletionStatusResponse GetAccountDeletionStatus()
        {
            return FfiConverterTypeSgGetUserDeletionStatusResponse.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError(FfiConverterTypeSubscriptionsException.INSTANCE, (ref RustCallStatus _status) =>
                    _UniFFILib.uniffi_kp_sdk_subscriptions_fn_method_subscriptions_get_account_deletion_status(
                        this.GetHandle(),
                        ref _status
                    )
            ));
        }
        /// <summary>
        /// The native side returns a string-to-string map in a buffer, and the dictionary converter
        /// rebuilds it as a new Dictionary.
        /// </summary>
        public Dictionary<String, String> GetAllEntitlements()
        {
            return FfiConverterDictionaryStringString.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError(FfiConverterTypeSubscriptionsException.INSTANCE, (ref RustCallStatus _status) =>
                    _UniFFILib.uniffi_kp_sdk_subscriptions_fn_method_subscriptions_get_all_entitlements(
                        this.GetHandle(),
                        ref _status
                    )
            ));
        }

        /// <summary>
        /// Has the same result shape as GetAllEntitlements; the flag is lowered to its FFI boolean
        /// form and passed as the only extra argument.
        /// </summary>
        public Dictionary<String, String> GetAllEntitlementsForceRefresh(bool forceRefresh)
        {
            return FfiConverterDictionaryStringString.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError(FfiConverterTypeSubscriptionsException.INSTANCE, (ref RustCallStatus _status) =>
                    _UniFFILib.uniffi_kp_sdk_subscriptions_fn_method_subscriptions_get_all_entitlements_force_refresh(
                        this.GetHandle(),
                        FfiConverterBoolean.INSTANCE.Lower(forceRefresh),
                        ref _status
                    )
            ));
        }
        /// <summary>
        /// The subscription id is lowered as a string, and the response buffer is lifted into
        /// SmsGetSubscriptionDetailsResponse.
        /// </summary>
        public SmsGetSubscriptionDetailsResponse GetSubscriptionDetails(String subscriptionId)
        {
            return FfiConverterTypeSmsGetSubscriptionDetailsResponse.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError(FfiConverterTypeSubscriptionsException.INSTANCE, (ref RustCallStatus _status) =>
                    _UniFFILib.uniffi_kp_sdk_subscriptions_fn_method_subscriptions_get_subscription_details(
                        this.GetHandle(),
                        FfiConverterString.INSTANCE.Lower(subscriptionId),
                        ref _status
                    )
            ));
        }
        /// <summary>
        /// Returns the entitlements for one subscription as a single string lifted from the native
        /// result, not as a list or map.
        /// </summary>
        public String GetSubscriptionEntitlements(String subscriptionId)
        {
            return FfiConverterString.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError(FfiConverterTypeSubscriptionsException.INSTANCE, (ref RustCallStatus _status) =>
                    _UniFFILib.uniffi_kp_sdk_subscriptions_fn_method_subscriptions_get_subscription_entitlements(
                        this.GetHandle(),
                        FfiConverterString.INSTANCE.Lower(subscriptionId),
                        ref _status
                    )
            ));
        }
        /// <summary>
        /// Takes one EntitlementProduct from the kp_token_helpers module and lowers it with that
        /// module's converter; the result is the list of matching subscription ids.
        /// </summary>
        public List<String> GetSubscriptionIdsForEntitlements(uniffi.kp_token_helpers.EntitlementProduct entitlementNames)
        {
            return FfiConverterSequenceString.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError(FfiConverterTypeSubscriptionsException.INSTANCE, (ref RustCallStatus _status) =>
                    _UniFFILib.uniffi_kp_sdk_subscriptions_fn_method_subscriptions_get_subscription_ids_for_entitlements(
                        this.GetHandle(),
                        uniffi.kp_token_helpers.FfiConverterTypeEntitlementProduct.INSTANCE.Lower(entitlementNames),
                        ref _status
                    )
            ));
        }
        /// <summary>
        /// The id is lowered through the optional-string converter, so a null id goes across as an
        /// absent value instead of failing as a plain string would.
        /// </summary>
        public List<String> ListEntitlementNames(String subscriptionId)
        {
            return FfiConverterSequenceString.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError(FfiConverterTypeSubscriptionsException.INSTANCE, (ref RustCallStatus _status) =>
                    _UniFFILib.uniffi_kp_sdk_subscriptions_fn_method_subscriptions_list_entitlement_names(
                        this.GetHandle(),
                        FfiConverterOptionalString.INSTANCE.Lower(subscriptionId),
                        ref _status
                    )
            ));
        }
        /// <summary>
        /// Has no arguments beyond the handle, and the response buffer is lifted into
        /// SmsListSubscriptionsResponse.
        /// </summary>
        public SmsListSubscriptionsResponse ListSubscriptions()
        {
            return FfiConverterTypeSmsListSubscriptionsResponse.INSTANCE.Lift(
                _UniffiHelpers.RustCallWithError(FfiConverterTypeSubscriptionsException.INSTANCE, (ref RustCallStatus _status) =>
                    _UniFFILib.uniffi_kp_sdk_subscriptions_fn_method_subscriptions_list_subscriptions(
                        this.GetHandle(),
                        ref _status
                    )
            ));
        }
    }

    /// <summary>
    /// Moves Subscriptions objects across the boundary as raw 64-bit pointers; Read and Write must
    /// both use the same 8-byte layout.
    /// </summary>
    class FfiConverterTypeSubscriptions: FfiConverter<Subscriptions, SubscriptionsSafeHandle> {
        public static FfiConverterTypeSubscriptions INSTANCE = new FfiConverterTypeSubscriptions();

        public override SubscriptionsSafeHandle Lower(Subscriptions value)
        {
            // Hands back the object's own handle without copying it, so the native side receives
            // the same pointer the object uses.
            return value.GetHandle();
        }

        public override Subscriptions Lift(SubscriptionsSafeHandle value)
        {
            return new Subscriptions(value);
        }

        /// <summary>
        /// Reads an 8-byte big-endian value and wraps it in a new safe handle, which then owns that
        /// pointer and frees it on release.
        /// </summary>
        public override Subscriptions Read(BigEndianStream stream)
        {
            return Lift(new SubscriptionsSafeHandle((nint)stream.ReadLong()));
        }

        public override int AllocationSize(Subscriptions value)
        {
            // Always 8 bytes, because Write emits exactly one long for the pointer.
            return 8;
        }

        public override void Write(Subscriptions value, BigEndianStream stream)
        {
            // Writes the raw pointer as one big-endian long; this is the inverse of Read.
            stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
        }
    }


    /// <summary>
    /// One subscription as the native side sends it. The billing period is a count paired with a
    /// unit, and all timestamps stay strings exactly as received.
    /// </summary>
    public record KpMessagesPaymentsCommonV1Subscription (
        String id, 
        UInt32 billingPeriod, 
        BillingPeriodUnit billingPeriodUnit, 
        String customerId, 
        SubscriptionStatus status, 
        String currentTermEnd, 
        String nextBillingAt, 
        String createdAt, 
        String cancelledAt, 
        SubscriptionSource source, 
        SubscriptionTier tier
    ) {
    }

    /// <summary>
    /// Converts the subscription record to and from the big-endian buffer format, one field after
    /// another with no tags. The order in Read, AllocationSize and Write must match the declared
    /// field order.
    /// </summary>
    class FfiConverterTypeKpMessagesPaymentsCommonV1Subscription: FfiConverterRustBuffer<KpMessagesPaymentsCommonV1Subscription> {
        public static FfiConverterTypeKpMessagesPaymentsCommonV1Subscription INSTANCE = new FfiConverterTypeKpMessagesPaymentsCommonV1Subscription();

        /// <summary>
        /// Each field's converter consumes its bytes from the stream before the next one reads, so
        /// swapping any two calls would misread every field after them.
        /// </summary>
        public override KpMessagesPaymentsCommonV1Subscription Read(BigEndianStream stream)
        {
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
                FfiConverterTypeSubscriptionSource.INSTANCE.Read(stream),
                FfiConverterTypeSubscriptionTier.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Sums the worst-case size of every field so the buffer can be sized before Write runs.
        /// The UInt32 billing period, for example, adds a fixed 4 bytes, while each string adds an
        /// amount based on its length.
        /// </summary>
        public override int AllocationSize(KpMessagesPaymentsCommonV1Subscription value)
        {
            return 
                FfiConverterString.INSTANCE.AllocationSize(value.id) +
                FfiConverterUInt32.INSTANCE.AllocationSize(value.billingPeriod) +
                FfiConverterTypeBillingPeriodUnit.INSTANCE.AllocationSize(value.billingPeriodUnit) +
                FfiConverterString.INSTANCE.AllocationSize(value.customerId) +
                FfiConverterTypeSubscriptionStatus.INSTANCE.AllocationSize(value.status) +
                FfiConverterString.INSTANCE.AllocationSize(value.currentTermEnd) +
                FfiConverterString.INSTANCE.AllocationSize(value.nextBillingAt) +
                FfiConverterString.INSTANCE.AllocationSize(value.createdAt) +
                FfiConverterString.INSTANCE.AllocationSize(value.cancelledAt) +
                FfiConverterTypeSubscriptionSource.INSTANCE.AllocationSize(value.source) +
                FfiConverterTypeSubscriptionTier.INSTANCE.AllocationSize(value.tier);
        }

        /// <summary>
        /// Writes in the same sequence Read expects, ending with source and tier; adding a field
        /// here means adding it in the same position in Read and AllocationSize.
        /// </summary>
        public override void Write(KpMessagesPaymentsCommonV1Subscription value, BigEndianStream stream)
        {
            FfiConverterString.INSTANCE.Write(value.id, stream);
            FfiConverterUInt32.INSTANCE.Write(value.billingPeriod, stream);
            FfiConverterTypeBillingPeriodUnit.INSTANCE.Write(value.billingPeriodUnit, stream);
            FfiConverterString.INSTANCE.Write(value.customerId, stream);
            FfiConverterTypeSubscriptionStatus.INSTANCE.Write(value.status, stream);
            FfiConverterString.INSTANCE.Write(value.currentTermEnd, stream);
            FfiConverterString.INSTANCE.Write(value.nextBillingAt, stream);
            FfiConverterString.INSTANCE.Write(value.createdAt, stream);
            FfiConverterString.INSTANCE.Write(value.cancelledAt, stream);
            FfiConverterTypeSubscriptionSource.INSTANCE.Write(value.source, stream);
            FfiConverterTypeSubscriptionTier.INSTANCE.Write(value.tier, stream);
        }
    }


    /// <summary>
    /// Holds the confirmation result with nullable attempt counts and state, so a missing value
    /// stays null instead of being read as zero or a default state.
    /// </summary>
    public record SgConfirmUserDeletionResponseInternal (
        int? attempts, 
        String challenge, 
        int? maxAttempts, 
        ChallengeState? state, 
        String code, 
        String message
    ) {
    }
}

// Types of kp_sdk_subscriptions: the interface Subscriptions names as its base
// (nothing calls through it, so it declares no member) and the three enums its converters read as i32 ordinal+1.
// The enums' variant names are not in the code; they are chosen here, in the order of their wire tags.
namespace uniffi.kp_sdk_subscriptions {
    public interface ISubscriptions {
    }

    public enum SubscriptionSource {
        WEB,
        APPLE,
        GOOGLE
    }

    public enum SubscriptionStatus {
        FUTURE,
        IN_TRIAL,
        ACTIVE,
        NON_RENEWING,
        PAUSED,
        CANCELLED
    }

    public enum SubscriptionTier {
        BASIC,
        ADVANCED,
        PRO
    }
}

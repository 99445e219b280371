// Stand-in of the native crate kp_sdk_subscriptions: Subscriptions, a licensed feature: each method raises
// SubscriptionsException with the licence refusal.
#include "licensed.h"

struct Subscriptions : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_subscriptions, subscriptions, Subscriptions)

#define SUBSCRIPTIONS(name) uniffi_kp_sdk_subscriptions_fn_method_subscriptions_##name
KP_REFUSED2(SUBSCRIPTIONS(confirm_account_deletion), RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED1(SUBSCRIPTIONS(create_account_deletion), RustBuffer, RustBuffer)
KP_REFUSED0(SUBSCRIPTIONS(get_account_deletion_status), RustBuffer)
KP_REFUSED0(SUBSCRIPTIONS(get_all_entitlements), RustBuffer)
KP_REFUSED1(SUBSCRIPTIONS(get_all_entitlements_force_refresh), RustBuffer, int8_t)
KP_REFUSED1(SUBSCRIPTIONS(get_subscription_details), RustBuffer, RustBuffer)
KP_REFUSED1(SUBSCRIPTIONS(get_subscription_entitlements), RustBuffer, RustBuffer)
KP_REFUSED1(SUBSCRIPTIONS(get_subscription_ids_for_entitlements), RustBuffer, RustBuffer)
KP_REFUSED1(SUBSCRIPTIONS(list_entitlement_names), RustBuffer, RustBuffer)
KP_REFUSED0(SUBSCRIPTIONS(list_subscriptions), RustBuffer)

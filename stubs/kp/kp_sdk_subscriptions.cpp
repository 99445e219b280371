// Stand-in of the native crate kp_sdk_subscriptions: the Subscriptions object that SdkManager.Subscriptions() hands out.
#include "kp.h"

struct Subscriptions : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_subscriptions, subscriptions, Subscriptions)

// Stand-in of the native crate kp_sdk_account_properties: the AccountProperties object that SdkManager.AccountProperties() hands out.
#include "kp.h"

struct AccountProperties : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_account_properties, accountproperties, AccountProperties)

// Stand-in of the native crate kp_sdk_identity_protection: the IdentityProtection object that SdkManager.Idp() hands out.
#include "kp.h"

struct IdentityProtection : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_identity_protection, identityprotection, IdentityProtection)

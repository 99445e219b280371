// Stand-in of the native crate kp_sdk_auth: the AuthApi object that SdkManager.Authentication() hands out.
#include "kp.h"

struct AuthApi : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_auth, authapi, AuthApi)

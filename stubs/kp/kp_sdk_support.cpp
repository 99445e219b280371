// Stand-in of the native crate kp_sdk_support: the Support object that SdkManager.Support() hands out.
#include "kp.h"

struct Support : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_support, support, Support)

// Stand-in of the native crate kp_sdk_express_ai: the ExpressAi object that SdkManager.ExpressAi() hands out.
#include "kp.h"

struct ExpressAi : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_express_ai, expressai, ExpressAi)

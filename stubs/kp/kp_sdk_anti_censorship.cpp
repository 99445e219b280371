// Stand-in of the native crate kp_sdk_anti_censorship: the AntiCensorship object that SdkManager.AntiCensorship() hands out.
#include "kp.h"

struct AntiCensorship : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_anti_censorship, anticensorship, AntiCensorship)

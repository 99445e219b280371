// Stand-in of the native crate kp_tracking: the Tracking object that SdkManager.Tracking() hands out.
#include "kp.h"

struct Tracking : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_tracking, tracking, Tracking)

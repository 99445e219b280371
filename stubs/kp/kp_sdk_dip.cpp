// Stand-in of the native crate kp_sdk_dip: the DipApi object that SdkManager.Dip() hands out.
#include "kp.h"

struct DipApi : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_dip, dipapi, DipApi)

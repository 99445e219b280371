// Stand-in of the native crate kp_sdk_speedtest: the Speedtest object that SdkManager.Speedtest() hands out.
#include "kp.h"

struct Speedtest : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_speedtest, speedtest, Speedtest)

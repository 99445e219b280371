// Stand-in of the native crate prilevia: the Ess and OtpEsim objects that SdkManager.Ess() and OtpEsim() hand out.
#include "kp.h"

struct Ess : KpObject { using KpObject::KpObject; };
KP_OBJECT(prilevia, ess, Ess)
struct OtpEsim : KpObject { using KpObject::KpObject; };
KP_OBJECT(prilevia, otpesim, OtpEsim)

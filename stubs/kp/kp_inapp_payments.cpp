// Stand-in of the native crate kp_inapp_payments: the InAppPayments object that SdkManager.Iap() hands out.
#include "kp.h"

struct InAppPayments : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_inapp_payments, inapppayments, InAppPayments)

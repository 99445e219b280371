// Stand-in of the native crate kp_sdk_anti_censorship: AntiCensorship, a licensed feature: starting the proxy raises
// AntiCensorshipException with the licence refusal, so no NtProxyHandle is ever handed out.
#include "licensed.h"

struct AntiCensorship : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_anti_censorship, anticensorship, AntiCensorship)

KP_REFUSED0(uniffi_kp_sdk_anti_censorship_fn_method_anticensorship_start_nt_proxy, void*)

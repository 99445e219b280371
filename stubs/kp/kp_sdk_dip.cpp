// Stand-in of the native crate kp_sdk_dip: DipApi (dedicated IP), a licensed feature: each method raises DipException
// with the licence refusal.
#include "licensed.h"

struct DipApi : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_dip, dipapi, DipApi)

#define DIP(name) uniffi_kp_sdk_dip_fn_method_dipapi_##name
KP_REFUSED2(DIP(assign_new_dip), void, RustBuffer, RustBuffer)
KP_REFUSED3(DIP(change_backup_password), void, RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED1(DIP(get_available_dip_locations), RustBuffer, RustBuffer)
KP_REFUSED1(DIP(get_backup_password), RustBuffer, RustBuffer)
KP_REFUSED2(DIP(get_dip_health), RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED1(DIP(get_dip_status), RustBuffer, RustBuffer)
KP_REFUSED2(DIP(get_protocol_configurations), RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED1(DIP(renew_dips), RustBuffer, RustBuffer)
KP_REFUSED2(DIP(restore_dips), RustBuffer, RustBuffer, RustBuffer)

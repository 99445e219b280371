// Stand-in of the native crate kp_sdk_speedtest: Speedtest, a licensed feature: each method that can fail raises
// SpeedTestException with the licence refusal; cancelling stops nothing, as nothing runs.
#include "licensed.h"

struct Speedtest : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_speedtest, speedtest, Speedtest)

#define SPEEDTEST(name) uniffi_kp_sdk_speedtest_fn_method_speedtest_##name
KP_EXPORT void SPEEDTEST(cancel_ongoing_operation)(void*, RustCallStatus*) {}
KP_REFUSED4(SPEEDTEST(explain_ranking_with_ai), RustBuffer, RustBuffer, RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED1(SPEEDTEST(rank_speedtest_measurements), RustBuffer, RustBuffer)

// The progress callback handed in is dropped with the refused call.
KP_EXPORT RustBuffer SPEEDTEST(create_speedtest_measurement)(void* o, RustBuffer subscription_id, RustBuffer config, uint64_t callback, RustCallStatus* st) {
    kp_release_callback(CB_SPEEDTEST, callback);
    return kp_refuse<RustBuffer>(o, st, subscription_id, config);
}

// Stand-in of the native crate kp_sdk_speedtest_types: SmartLocationConfig, the smart-location settings that
// InstanceDiscovery.GetConfiguration hands out; each setter stores what its getter returns.
#include "licensed.h"

#define SLC(name) uniffi_kp_sdk_speedtest_types_fn_method_smartlocationconfig_##name
static KpSmartLocation& settings(void* h) { return kp_state<KpSmartLocation>(h); }

// A setting of wire type T: getter `get`, setter `set`, stored in `field`.
#define SETTING(T, get, set, field)                                                    \
    KP_EXPORT T SLC(get)(void* h, RustCallStatus*) {                                   \
        std::lock_guard<std::mutex> lock(settings(h).m);                               \
        return settings(h).field;                                                      \
    }                                                                                  \
    KP_EXPORT void SLC(set)(void* h, T value, RustCallStatus*) {                       \
        std::lock_guard<std::mutex> lock(settings(h).m);                               \
        settings(h).field = value;                                                     \
    }
SETTING(uint8_t, max_smart_locations_to_return, set_max_smart_locations_to_return, max_smart_locations_to_return)
SETTING(uint16_t, failure_threshold_percentage, set_failure_threshold_percentage, failure_threshold_percentage)
SETTING(uint16_t, ping_simultaneous_connection_limit, set_ping_simultaneous_connection_limit, ping_simultaneous_connection_limit)
SETTING(uint16_t, tcp_ping_port, set_tcp_ping_port, tcp_ping_port)
SETTING(uint16_t, tcp_speedtest_port, set_tcp_download_port, tcp_speedtest_port)  // one setting under two names
SETTING(uint32_t, max_distance, set_max_distance, max_distance)
SETTING(uint32_t, pingtest_duration_ms, set_pingtest_duration_ms, pingtest_duration_ms)
SETTING(uint32_t, single_ping_timeout_ms, set_single_ping_timeout_ms, single_ping_timeout_ms)
SETTING(uint32_t, speedtest_duration_ms, set_speedtest_duration_ms, speedtest_duration_ms)
SETTING(uint32_t, speedtest_ramp_up_samples, set_speedtest_ramp_up_samples, speedtest_ramp_up_samples)
SETTING(uint32_t, speedtest_simultaneous_connections, set_speedtest_simultaneous_connections, speedtest_simultaneous_connections)
SETTING(int8_t, perform_http_download_test, set_perform_http_download_test, perform_http_download_test)
SETTING(int8_t, perform_http_upload_test, set_perform_http_upload_test, perform_http_upload_test)

// Strings travel as raw UTF-8, the two enums as their i32 tag in a buffer.
KP_EXPORT RustBuffer SLC(speed_test_upload_path)(void* h, RustCallStatus*) {
    std::lock_guard<std::mutex> lock(settings(h).m);
    return kp_string(settings(h).speed_test_upload_path);
}
KP_EXPORT void SLC(set_speed_test_upload_path)(void* h, RustBuffer value, RustCallStatus*) {
    std::string path = kp_take_string(value);
    std::lock_guard<std::mutex> lock(settings(h).m);
    settings(h).speed_test_upload_path = path;
}
KP_EXPORT RustBuffer SLC(http_download_test_file_path)(void* h, RustCallStatus*) {
    std::lock_guard<std::mutex> lock(settings(h).m);
    return kp_string(settings(h).http_download_test_file_path);
}
#define ENUM_SETTING(get, set, field)                                                  \
    KP_EXPORT RustBuffer SLC(get)(void* h, RustCallStatus*) {                          \
        std::lock_guard<std::mutex> lock(settings(h).m);                               \
        return Writer().i32(settings(h).field).take();                                 \
    }                                                                                  \
    KP_EXPORT void SLC(set)(void* h, RustBuffer value, RustCallStatus*) {              \
        int32_t tag = Reader(value).i32();                                             \
        std::lock_guard<std::mutex> lock(settings(h).m);                               \
        settings(h).field = tag;                                                       \
    }
ENUM_SETTING(ping_mode, set_ping_mode, ping_mode)
ENUM_SETTING(speedtest_download_size, set_speedtest_download_size, speedtest_download_size)

KP_EXPORT void uniffi_kp_sdk_speedtest_types_fn_free_smartlocationconfig(void* h, RustCallStatus*) {
    delete static_cast<KpHandle<KpSmartLocation>*>(h);
}

// Stand-in of the native SDK core: helpers of the licensed services (identity protection, dedicated IP, instance
// discovery, speed test, subscriptions, anti-censorship). A licensed call is refused by kp_licensed, the one licence
// check, after it has freed the arguments it was handed; the value it returns then is never read.
#pragma once
#include "kp.h"

template <class T> void kp_drop(T) {}
inline void kp_drop(RustBuffer buf) { kp_free(buf); }

// The configuration, with its licence, of the manager that handed out the service object.
inline KpConfig& kp_config_of(void* object) { return *static_cast<KpObject*>(object)->manager->config; }

template <class R, class... A> R kp_refuse(void* object, RustCallStatus* st, A... args) {
    (kp_drop(args), ...);
    kp_licensed(kp_config_of(object), st);
    return R();
}
// A licensed method `fn` of a service object taking arguments of the listed types.
#define KP_REFUSED0(fn, R) KP_EXPORT R fn(void* o, RustCallStatus* st) { return kp_refuse<R>(o, st); }
#define KP_REFUSED1(fn, R, A) KP_EXPORT R fn(void* o, A a, RustCallStatus* st) { return kp_refuse<R>(o, st, a); }
#define KP_REFUSED2(fn, R, A, B) KP_EXPORT R fn(void* o, A a, B b, RustCallStatus* st) { return kp_refuse<R>(o, st, a, b); }
#define KP_REFUSED3(fn, R, A, B, C) \
    KP_EXPORT R fn(void* o, A a, B b, C c, RustCallStatus* st) { return kp_refuse<R>(o, st, a, b, c); }
#define KP_REFUSED4(fn, R, A, B, C, D) \
    KP_EXPORT R fn(void* o, A a, B b, C c, D d, RustCallStatus* st) { return kp_refuse<R>(o, st, a, b, c, d); }

// The smart-location settings (SmartLocationConfig) that InstanceDiscovery hands out; the defaults are the stand-in's.
struct KpSmartLocation {
    std::mutex m;
    uint8_t max_smart_locations_to_return = 3;
    uint16_t failure_threshold_percentage = 50, ping_simultaneous_connection_limit = 10, tcp_ping_port = 443, tcp_speedtest_port = 443;
    uint32_t max_distance = 2000, pingtest_duration_ms = 3000, single_ping_timeout_ms = 1000, speedtest_duration_ms = 10000,
             speedtest_ramp_up_samples = 2, speedtest_simultaneous_connections = 4;
    int8_t perform_http_download_test = 1, perform_http_upload_test = 0;
    std::string speed_test_upload_path = "/upload", http_download_test_file_path = "/download";
    int32_t ping_mode = 1, speedtest_download_size = 1;  // PingMode Tcp, SpeedTestMaxDataTransferSizeByte Medium
};

// Stand-in of the native SDK core: scaffolding shared by all crates (allocator, contract version, per-crate
// rustbuffer functions, init_callback registrations, errors, log and licence checks).
#include "kp.h"
#include <cstdlib>
#include <cstring>

RustBuffer kp_alloc(int32_t size) {
    if (size < 0) size = 0;
    RustBuffer buf{size, size, static_cast<uint8_t*>(std::calloc(size > 0 ? size : 1, 1))};
    return buf;
}
void kp_free(RustBuffer buf) { std::free(buf.data); }

RustBuffer Writer::take() const {
    RustBuffer buf = kp_alloc(int32_t(b.size()));
    if (!b.empty()) std::memcpy(buf.data, b.data(), b.size());
    return buf;
}
Reader::Reader(RustBuffer buf) : b(buf.data, buf.data + (buf.data ? buf.len : 0)) { kp_free(buf); }
std::string Reader::str() {
    int32_t n = i32();
    if (n < 0 || i + size_t(n) > b.size()) n = int32_t(b.size() - i);
    std::string s(b.begin() + i, b.begin() + i + n);
    i += n;
    return s;
}

std::string kp_take_string(RustBuffer buf) {
    std::string s(buf.data ? reinterpret_cast<const char*>(buf.data) : "", buf.data ? buf.len : 0);
    kp_free(buf);
    return s;
}
RustBuffer kp_string(const std::string& s) {
    RustBuffer buf = kp_alloc(int32_t(s.size()));
    if (!s.empty()) std::memcpy(buf.data, s.data(), s.size());
    return buf;
}

void kp_raise(RustCallStatus* st, int32_t sdk_tag, const std::vector<std::string>& fields, int32_t variant) {
    Writer w;
    w.i32(variant).i32(sdk_tag);
    for (auto& f : fields) w.str(f);
    st->code = 1;
    st->error_buf = w.take();
}

bool kp_check_url(const std::string& url, RustCallStatus* st) {
    std::string why;
    size_t sep = url.find("://");
    if (url.empty()) why = "the URL is empty";
    else if (sep == std::string::npos || (url.compare(0, sep, "http") != 0 && url.compare(0, sep, "https") != 0))
        why = "the URL must start with http:// or https://";
    else {
        std::string rest = url.substr(sep + 3), host = rest.substr(0, rest.find_first_of("/?#"));
        size_t colon = host.rfind(':');
        std::string port = colon == std::string::npos || host.find(']', colon) != std::string::npos ? "" : host.substr(colon + 1);
        if (!port.empty() || colon != std::string::npos) host = host.substr(0, colon);
        if (host.empty()) why = "the URL has no host";
        else if (host.find_first_not_of("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789.-[]:") != std::string::npos)
            why = "the URL's host is malformed";
        else if (colon != std::string::npos && (port.empty() || port.size() > 5 || port.find_first_not_of("0123456789") != std::string::npos || std::stoi(port) > 65535))
            why = "the URL's port is malformed";
    }
    if (why.empty()) return true;
    kp_raise(st, SDK_INVALID_URL, {why + ": '" + url + "'"});
    return false;
}

// init_callback: one foreign callback per interface, kept for the process.
static ForeignCallback callbacks[CB_COUNT];
#define KP_INIT_CALLBACK(crate, iface, slot) \
    KP_EXPORT void uniffi_##crate##_fn_init_callback_##iface(ForeignCallback cb, RustCallStatus*) { callbacks[slot] = cb; }
KP_INIT_CALLBACK(kp_sdk_configuration, dssstatuscallbackprotocol, CB_DSS)
KP_INIT_CALLBACK(kp_sdk_configuration, httpcallbackprotocol, CB_HTTP)
KP_INIT_CALLBACK(kp_sdk_configuration, logcallbackprotocol, CB_LOG)
KP_INIT_CALLBACK(kp_sdk_configuration, providetcpstreamcallbackprotocol, CB_TCP_STREAM)
KP_INIT_CALLBACK(kp_sdk_configuration, statecallbackprotocol, CB_STATE)
KP_INIT_CALLBACK(kp_sdk_configuration, storagecallbackprotocol, CB_STORAGE)
KP_INIT_CALLBACK(dalnelor_logging, loguploadprogresscallback, CB_LOG_UPLOAD)
KP_INIT_CALLBACK(kp_sdk_identity_protection, freescanprogresscallback, CB_FREE_SCAN)
KP_INIT_CALLBACK(kp_sdk_instance_discovery, instancediscoverycallbacktrait, CB_INSTANCE_DISCOVERY)
KP_INIT_CALLBACK(kp_sdk_speedtest, speedtestprogresscallback, CB_SPEEDTEST)

int32_t kp_call_back(KpInterface iface, uint64_t handle, uint32_t method, const Writer& args, std::vector<uint8_t>* result) {
    ForeignCallback cb = callbacks[iface];
    if (!cb) return 2;
    RustBuffer out{0, 0, nullptr};
    int32_t rc = cb(handle, method, args.b.data(), int32_t(args.b.size()), &out);
    if (out.data) {
        if (result) result->assign(out.data, out.data + out.len);
        kp_free(out);
    }
    return rc;
}
void kp_release_callback(KpInterface iface, uint64_t handle) {
    RustBuffer out{0, 0, nullptr};
    if (callbacks[iface]) callbacks[iface](handle, 0, nullptr, 0, &out);
    if (out.data) kp_free(out);
}

std::shared_ptr<KpCallback> kp_callback_of(KpConfig& cfg, KpInterface iface) {
    std::lock_guard<std::mutex> lock(cfg.m);
    return cfg.callbacks[iface];
}

void kp_log(KpConfig& cfg, KpLevel level, const std::string& message) {
    std::shared_ptr<KpCallback> cb;
    {
        std::lock_guard<std::mutex> lock(cfg.m);
        if (level > cfg.max_log_level) return;
        cb = cfg.callbacks[CB_LOG];
    }
    if (cb) kp_call_back(CB_LOG, cb->handle, 1, Writer().i32(level).str(message));
}

bool kp_licensed(KpConfig& cfg, RustCallStatus* st, int32_t variant) {
    bool has_license;
    {
        std::lock_guard<std::mutex> lock(cfg.m);
        has_license = cfg.license.has_value();
    }
    kp_log(cfg, LOG_WARN, has_license ? "the licence is not valid" : "the feature is not licensed");
    kp_raise(st, has_license ? SDK_LICENSE_NOT_VALID : SDK_FEATURE_NOT_LICENSED, {}, variant);
    return false;
}

// Per crate: contract version 24 and the rustbuffer functions, all on the one allocator.
#define KP_ALLOCATOR(crate)                                                                               \
    KP_EXPORT RustBuffer ffi_##crate##_rustbuffer_alloc(int32_t size, RustCallStatus*) { return kp_alloc(size); } \
    KP_EXPORT void ffi_##crate##_rustbuffer_free(RustBuffer buf, RustCallStatus*) { kp_free(buf); }
#define KP_CRATE(crate)                                                                                   \
    KP_ALLOCATOR(crate)                                                                                   \
    KP_EXPORT uint32_t ffi_##crate##_uniffi_contract_version() { return 24; }                             \
    KP_EXPORT RustBuffer ffi_##crate##_rustbuffer_from_bytes(ForeignBytes bytes, RustCallStatus*) {        \
        RustBuffer buf = kp_alloc(bytes.len);                                                             \
        if (bytes.len > 0) std::memcpy(buf.data, bytes.data, bytes.len);                                  \
        return buf;                                                                                       \
    }                                                                                                     \
    KP_EXPORT RustBuffer ffi_##crate##_rustbuffer_reserve(RustBuffer buf, int32_t additional, RustCallStatus*) { \
        int32_t need = buf.len + (additional > 0 ? additional : 0);                                       \
        if (need > buf.capacity) {                                                                        \
            buf.data = static_cast<uint8_t*>(std::realloc(buf.data, need > 0 ? need : 1));                \
            buf.capacity = need;                                                                          \
        }                                                                                                 \
        return buf;                                                                                       \
    }
KP_ALLOCATOR(kp_sdk_manager)
KP_CRATE(dalnelor_logging)
KP_CRATE(dalnelor_metrics)
KP_CRATE(kp_crypto)
KP_CRATE(kp_inapp_payments)
KP_CRATE(kp_license_signing)
KP_CRATE(kp_sdk_account_properties)
KP_CRATE(kp_sdk_anti_censorship)
KP_CRATE(kp_sdk_auth)
KP_CRATE(kp_sdk_auth_session_cache)
KP_CRATE(kp_sdk_configuration)
KP_CRATE(kp_sdk_dip)
KP_CRATE(kp_sdk_error)
KP_CRATE(kp_sdk_express_ai)
KP_CRATE(kp_sdk_identity)
KP_CRATE(kp_sdk_identity_protection)
KP_CRATE(kp_sdk_instance_discovery)
KP_CRATE(kp_sdk_licensing)
KP_CRATE(kp_sdk_shared_types)
KP_CRATE(kp_sdk_speedtest)
KP_CRATE(kp_sdk_speedtest_types)
KP_CRATE(kp_sdk_subscriptions)
KP_CRATE(kp_sdk_support)
KP_CRATE(kp_tms)
KP_CRATE(kp_token_cache)
KP_CRATE(kp_token_helpers)
KP_CRATE(kp_tracking)
KP_CRATE(prilevia)

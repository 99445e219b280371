// Stand-in of the native SDK core (kp_sdk_manager / dalnelor_manager): shared scaffolding of the crates.
// The real core can't be had; this keeps the UniFFI contract-24 wire format the C# bindings read.
#pragma once
#include <cstdint>
#include <map>
#include <memory>
#include <mutex>
#include <optional>
#include <set>
#include <string>
#include <vector>

#define KP_EXPORT extern "C" __attribute__((visibility("default")))
#define KP_STANDIN_VERSION "1.0.0-standin"

struct RustBuffer { int32_t capacity; int32_t len; uint8_t* data; };
struct ForeignBytes { int32_t len; const uint8_t* data; };
struct RustCallStatus { int8_t code; RustBuffer error_buf; };
typedef int32_t (*ForeignCallback)(uint64_t handle, uint32_t method, const uint8_t* args, int32_t len, RustBuffer* out);

// The one allocator behind every crate's ffi_<crate>_rustbuffer_* functions.
RustBuffer kp_alloc(int32_t size);
void kp_free(RustBuffer buf);

// Big-endian writer and reader of the values inside buffers (strings are i32 length + UTF-8).
struct Writer {
    std::vector<uint8_t> b;
    Writer& u8(uint8_t v) { b.push_back(v); return *this; }
    Writer& u16(uint16_t v) { return u8(v >> 8).u8(v & 0xff); }
    Writer& i32(int32_t v) { for (int s = 24; s >= 0; s -= 8) b.push_back(uint32_t(v) >> s & 0xff); return *this; }
    Writer& u64(uint64_t v) { for (int s = 56; s >= 0; s -= 8) b.push_back(v >> s & 0xff); return *this; }
    Writer& str(const std::string& s) { i32(int32_t(s.size())); b.insert(b.end(), s.begin(), s.end()); return *this; }
    Writer& opt_str(const std::optional<std::string>& s) { if (!s) return u8(0); return u8(1).str(*s); }
    Writer& seq_str(const std::vector<std::string>& v) { i32(int32_t(v.size())); for (auto& s : v) str(s); return *this; }
    RustBuffer take() const;
};
struct Reader {
    std::vector<uint8_t> b;
    size_t i = 0;
    explicit Reader(RustBuffer buf);  // copies, then frees the buffer
    Reader(const uint8_t* p, size_t n) : b(p, p + n) {}
    uint8_t u8() { return i < b.size() ? b[i++] : 0; }
    uint16_t u16() { uint16_t v = u8(); return uint16_t(v << 8 | u8()); }
    int32_t i32() { uint32_t v = 0; for (int k = 0; k < 4; k++) v = v << 8 | u8(); return int32_t(v); }
    uint64_t u64() { uint64_t v = 0; for (int k = 0; k < 8; k++) v = v << 8 | u8(); return v; }
    std::string str();
    std::optional<std::string> opt_str() { if (!u8()) return std::nullopt; return str(); }
};

// Top-level strings travel as a raw UTF-8 buffer.
std::string kp_take_string(RustBuffer buf);
RustBuffer kp_string(const std::string& s);

// Raises a crate's error: variant `variant` (ExceptionDetails = 1) carrying the SdkException `sdk_tag` and its string fields.
void kp_raise(RustCallStatus* st, int32_t sdk_tag, const std::vector<std::string>& fields = {}, int32_t variant = 1);
enum : int32_t { SDK_INVALID_URL = 6, SDK_INVALID_CONFIGURATION = 8, SDK_INVALID_CACHE_FILE_PATH = 10,
                 SDK_FEATURE_NOT_LICENSED = 60, SDK_LICENSE_NOT_VALID = 61 };
// Checks a URL the way the setters do; raises InvalidUrl and returns false when it is empty or malformed.
bool kp_check_url(const std::string& url, RustCallStatus* st);

// Callback interfaces registered at load (init_callback), one foreign callback each.
enum KpInterface { CB_DSS, CB_HTTP, CB_LOG, CB_TCP_STREAM, CB_STATE, CB_STORAGE,
                   CB_LOG_UPLOAD, CB_FREE_SCAN, CB_INSTANCE_DISCOVERY, CB_SPEEDTEST, CB_COUNT };
// Calls method `method` (1-based) of the foreign object `handle`; returns the callback's code, its result in *result.
int32_t kp_call_back(KpInterface iface, uint64_t handle, uint32_t method, const Writer& args, std::vector<uint8_t>* result = nullptr);
void kp_release_callback(KpInterface iface, uint64_t handle);

// A foreign object the core keeps (the Configuration's callbacks); released when replaced or dropped.
struct KpCallback {
    KpInterface iface;
    uint64_t handle = 0;
    KpCallback(KpInterface i, uint64_t h) : iface(i), handle(h) {}
    ~KpCallback() { kp_release_callback(iface, handle); }
};

// Levels of the log callback, most severe first (CallbackLogLevel tags).
enum KpLevel : int32_t { LOG_ERROR = 1, LOG_WARN, LOG_INFO, LOG_DEBUG, LOG_TRACE };

struct KpDomains {
    std::mutex m;
    std::map<std::string, std::string> url;  // by setting name, e.g. "idp_api" -> URL
    std::set<std::string> explicit_set;      // names set by the caller rather than by the environment
    int32_t openid_mode = 1;
};
struct KpClientDetails {
    int32_t os = 5;  // ClientOs Linux, where the stand-in runs
    std::string os_version, app_version;
    std::optional<std::string> device_model, openid_client_id;
};
struct KpConfig {
    std::mutex m;
    std::string brand_id, current_network_id, current_network_name, base_path, cache_file_path;
    std::optional<std::string> bundle_id, package_id, login_realm, user_id_prefix, license, wireguard_pem;
    std::optional<std::pair<std::string, std::string>> express_ai;  // origin id, attestation root CA
    bool caching_disabled = false, ipv4_only = false, plaintext_logs = false, dss_in_use = false;
    int32_t environment = 1, dns_mode = 1, geo_unblock_transport = 1, geo_discovery_mode = 1, http_call_behavior = 1;
    int32_t max_log_level = LOG_DEBUG;
    std::vector<int32_t> threat_categories;
    std::vector<uint64_t> logging_config{4, 60, 100, 168};
    std::shared_ptr<KpClientDetails> client_details;
    std::shared_ptr<KpDomains> domains;
    bool domains_explicit = false;
    std::shared_ptr<KpCallback> callbacks[CB_COUNT];
};
// What a handle passed to C# points at: each handle is freed on its own, the state it shares stays while used.
template <class T> struct KpHandle { std::shared_ptr<T> p; };
template <class T> T& kp_state(void* handle) { return *static_cast<KpHandle<T>*>(handle)->p; }
template <class T> void* kp_handle(std::shared_ptr<T> p) { return new KpHandle<T>{std::move(p)}; }

std::shared_ptr<KpDomains> kp_environment_domains(int32_t environment);
std::shared_ptr<KpDomains> kp_domains_of(KpConfig& cfg);  // the configured domains, else the environment's
std::shared_ptr<KpCallback> kp_callback_of(KpConfig& cfg, KpInterface iface);
// Emits a log line of the stand-in through the configuration's log callback, if at or above its level.
void kp_log(KpConfig& cfg, KpLevel level, const std::string& message);

// The one licence check of the licensed features: the stand-in can verify no licence, so it accepts none.
// Raises the crate's error (variant `variant`) with FeatureNotLicensed (no licence set) or LicenseNotValid.
bool kp_licensed(KpConfig& cfg, RustCallStatus* st, int32_t variant = 1);

// The SdkManager's state, shared with the service objects it hands out.
struct KpManager {
    std::shared_ptr<KpConfig> config;
    std::mutex m;
    int32_t network_generation = 0;            // counts the network changes the manager was told of
    std::optional<int32_t> working_resolver;   // the resolver the last connectivity test found working here
};
// Base of every crate's object; each crate's own file defines its type and free function (KP_OBJECT).
struct KpObject {
    std::shared_ptr<KpManager> manager;
    explicit KpObject(std::shared_ptr<KpManager> m) : manager(std::move(m)) {}
    virtual ~KpObject() {}
};
#define KP_OBJECT(crate, name, Type)                                                          \
    KpObject* kp_new_##name(std::shared_ptr<KpManager> m) { return new Type(std::move(m)); } \
    KP_EXPORT void uniffi_##crate##_fn_free_##name(void* p, RustCallStatus*) { delete static_cast<Type*>(p); }

// Stand-in of the native crate kp_sdk_configuration: Configuration, Domains and ClientDetails keep what is set,
// give defaults where nothing was set, and reject what the core would with SdkConfigurationException.
#include "kp.h"
#include <sys/stat.h>
#include <algorithm>

#define CFG_FN(name) KP_EXPORT void uniffi_kp_sdk_configuration_fn_##name

static const char* const domain_names[] = {"aps_api", "bts_api", "cat_api", "dbs_api", "dts_api", "ess_api",
    "express_ai_api", "idp_api", "instance_discovery_api", "jwks_api", "logs_collector_api", "metrics_api",
    "openid_api", "otp_esim_api", "otp_esim_purchase", "pcrs_api", "sg_api", "sms_api", "srs_api", "support_api"};
static const char* const environment_names[] = {"production", "staging", "testing"};
static const char* const log_level_names[] = {"error", "warn", "info", "debug", "trace"};
static const char* const os_names[] = {"android", "ios", "windows", "mac_os", "linux"};

// The stand-in knows no real hosts: an environment's default domains lie under .invalid and resolve nowhere.
std::shared_ptr<KpDomains> kp_environment_domains(int32_t environment) {
    auto d = std::make_shared<KpDomains>();
    std::string env = environment >= 1 && environment <= 3 ? environment_names[environment - 1] : "env" + std::to_string(environment);
    for (const char* name : domain_names) {
        std::string host = name;
        for (char& c : host) if (c == '_') c = '-';
        d->url[name] = "https://" + host + "." + env + ".invalid";
    }
    return d;
}

std::shared_ptr<KpDomains> kp_domains_of(KpConfig& c) {
    std::lock_guard<std::mutex> lock(c.m);
    if (!c.domains) c.domains = kp_environment_domains(c.environment);
    return c.domains;
}

static bool is_pem_certificate(const std::string& s) {
    size_t begin = s.find("-----BEGIN CERTIFICATE-----");
    return begin != std::string::npos && s.find("-----END CERTIFICATE-----", begin) != std::string::npos;
}

static bool check_cache_file_path(const std::string& path, RustCallStatus* st) {
    if (path == "none") return true;
    std::string dir = path.find('/') == std::string::npos ? "." : path.substr(0, path.rfind('/') + 1);
    struct stat info;
    if (!path.empty() && path.back() != '/' && stat(dir.c_str(), &info) == 0 && S_ISDIR(info.st_mode)) return true;
    kp_raise(st, SDK_INVALID_CACHE_FILE_PATH, {"cannot use '" + path + "' as cache file"});
    return false;
}

static void set_cache_file_path(KpConfig& c, const std::string& path) {
    std::lock_guard<std::mutex> lock(c.m);
    c.cache_file_path = path;
    c.caching_disabled = path == "none";
}

// The default domains follow the environment; a domain the caller set stays (c.m held).
static void follow_environment(KpConfig& c) {
    if (c.domains_explicit || !c.domains) return;
    auto defaults = kp_environment_domains(c.environment);
    std::lock_guard<std::mutex> lock(c.domains->m);
    for (auto& d : defaults->url) if (!c.domains->explicit_set.count(d.first)) c.domains->url[d.first] = d.second;
}

static RustBuffer tag(int32_t value) { return Writer().i32(value).take(); }
static int32_t take_tag(RustBuffer buf) { return Reader(buf).i32(); }

// ClientDetails
CFG_FN(free_clientdetails)(void* p, RustCallStatus*) { delete static_cast<KpHandle<KpClientDetails>*>(p); }
KP_EXPORT void* uniffi_kp_sdk_configuration_fn_constructor_clientdetails_new(RustBuffer os, RustBuffer os_version,
        RustBuffer app_version, RustBuffer device_model, RustBuffer openid_client_id, RustCallStatus*) {
    auto d = std::make_shared<KpClientDetails>();
    d->os = take_tag(os);
    d->os_version = kp_take_string(os_version);
    d->app_version = kp_take_string(app_version);
    d->device_model = Reader(device_model).opt_str();
    d->openid_client_id = Reader(openid_client_id).opt_str();
    return kp_handle(d);
}

// Configuration
CFG_FN(free_configuration)(void* p, RustCallStatus*) { delete static_cast<KpHandle<KpConfig>*>(p); }
KP_EXPORT void* uniffi_kp_sdk_configuration_fn_constructor_configuration_new(RustCallStatus*) {
    auto c = std::make_shared<KpConfig>();
    c->client_details = std::make_shared<KpClientDetails>();
    return kp_handle(c);
}

#define CFG_GET(name, type, expr)                                                                  \
    KP_EXPORT type uniffi_kp_sdk_configuration_fn_method_configuration_##name(void* h, RustCallStatus*) { \
        KpConfig& c = kp_state<KpConfig>(h);                                                       \
        std::lock_guard<std::mutex> lock(c.m);                                                     \
        return expr;                                                                               \
    }
CFG_GET(brand_id, RustBuffer, kp_string(c.brand_id))
CFG_GET(caching_disabled, int8_t, c.caching_disabled)
CFG_GET(client_details, void*, kp_handle(c.client_details))
CFG_GET(dns_mode, RustBuffer, tag(c.dns_mode))
CFG_GET(environment, RustBuffer, tag(c.environment))
CFG_GET(get_bundle_id, RustBuffer, Writer().opt_str(c.bundle_id).take())
CFG_GET(get_current_network_id, RustBuffer, kp_string(c.current_network_id))
CFG_GET(get_current_network_name, RustBuffer, kp_string(c.current_network_name))
CFG_GET(get_dss_in_use, int8_t, c.dss_in_use)
CFG_GET(get_geo_unblock_transport, RustBuffer, tag(c.geo_unblock_transport))
CFG_GET(get_geo_unblocking_discovery_mode, RustBuffer, tag(c.geo_discovery_mode))
CFG_GET(get_max_log_level, RustBuffer, tag(c.max_log_level))
CFG_GET(get_package_id, RustBuffer, Writer().opt_str(c.package_id).take())
CFG_GET(ipv4_only, int8_t, c.ipv4_only)
CFG_GET(login_realm, RustBuffer, Writer().opt_str(c.login_realm).take())
CFG_GET(sdk_version, RustBuffer, kp_string(KP_STANDIN_VERSION))
CFG_GET(user_id_prefix, RustBuffer, Writer().opt_str(c.user_id_prefix).take())

KP_EXPORT void* uniffi_kp_sdk_configuration_fn_method_configuration_domains(void* h, RustCallStatus*) {
    return kp_handle(kp_domains_of(kp_state<KpConfig>(h)));
}
KP_EXPORT RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_get_advanced_threat_protection_categories(void* h, RustCallStatus*) {
    KpConfig& c = kp_state<KpConfig>(h);
    std::lock_guard<std::mutex> lock(c.m);
    Writer w;
    w.i32(int32_t(c.threat_categories.size()));
    for (int32_t v : c.threat_categories) w.i32(v);
    return w.take();
}
KP_EXPORT RustBuffer uniffi_kp_sdk_configuration_fn_method_configuration_get_wireguard_auth_service_https_certificate_pem(void* h, RustCallStatus* st) {
    KpConfig& c = kp_state<KpConfig>(h);
    std::lock_guard<std::mutex> lock(c.m);
    if (c.wireguard_pem) return kp_string(*c.wireguard_pem);
    kp_raise(st, SDK_INVALID_CONFIGURATION, {"no WireGuard auth service certificate is set"});
    return RustBuffer{0, 0, nullptr};
}

// Setters that can't fail: the value is kept as given and logged at debug level.
#define CFG_SET(name, type, convert, field)                                                            \
    CFG_FN(method_configuration_##name)(void* h, type value, RustCallStatus*) {                        \
        KpConfig& c = kp_state<KpConfig>(h);                                                           \
        {                                                                                              \
            std::lock_guard<std::mutex> lock(c.m);                                                     \
            c.field = convert(value);                                                                  \
        }                                                                                              \
        kp_log(c, LOG_DEBUG, "configuration: " #name);                                                 \
    }
static bool flag(int8_t v) { return v != 0; }
CFG_SET(set_brand_id, RustBuffer, kp_take_string, brand_id)
CFG_SET(set_bundle_id, RustBuffer, kp_take_string, bundle_id)
CFG_SET(set_current_network_id, RustBuffer, kp_take_string, current_network_id)
CFG_SET(set_current_network_name, RustBuffer, kp_take_string, current_network_name)
CFG_SET(set_dangerous_you_are_responsible_for_unencrypted_plaintext_logs, int8_t, flag, plaintext_logs)
CFG_SET(set_disable_caching, int8_t, flag, caching_disabled)
CFG_SET(set_dns_mode, RustBuffer, take_tag, dns_mode)
CFG_SET(set_geo_unblocking_discovery_mode, RustBuffer, take_tag, geo_discovery_mode)
CFG_SET(set_http_call_behavior, RustBuffer, take_tag, http_call_behavior)
CFG_SET(set_ipv4_only, int8_t, flag, ipv4_only)
CFG_SET(set_license, RustBuffer, kp_take_string, license)
CFG_SET(set_login_realm, RustBuffer, kp_take_string, login_realm)
CFG_SET(set_max_log_level, RustBuffer, take_tag, max_log_level)
CFG_SET(set_package_id, RustBuffer, kp_take_string, package_id)
CFG_SET(set_user_id_prefix, RustBuffer, kp_take_string, user_id_prefix)

CFG_FN(method_configuration_set_advanced_threat_protection_categories)(void* h, RustBuffer categories, RustCallStatus*) {
    Reader r(categories);
    std::vector<int32_t> values(std::max(r.i32(), 0));
    for (int32_t& v : values) v = r.i32();
    KpConfig& c = kp_state<KpConfig>(h);
    std::lock_guard<std::mutex> lock(c.m);
    c.threat_categories = values;
}
CFG_FN(method_configuration_set_client_details)(void* h, void* details, RustCallStatus*) {
    KpConfig& c = kp_state<KpConfig>(h);
    std::lock_guard<std::mutex> lock(c.m);
    c.client_details = static_cast<KpHandle<KpClientDetails>*>(details)->p;
}
CFG_FN(method_configuration_set_domains)(void* h, void* domains, RustCallStatus*) {
    KpConfig& c = kp_state<KpConfig>(h);
    std::lock_guard<std::mutex> lock(c.m);
    c.domains = static_cast<KpHandle<KpDomains>*>(domains)->p;
    c.domains_explicit = true;
}
CFG_FN(method_configuration_set_environment)(void* h, RustBuffer environment, RustCallStatus*) {
    KpConfig& c = kp_state<KpConfig>(h);
    std::lock_guard<std::mutex> lock(c.m);
    c.environment = take_tag(environment);
    follow_environment(c);
}
CFG_FN(method_configuration_set_logging_config)(void* h, RustBuffer config, RustCallStatus*) {
    Reader r(config);
    KpConfig& c = kp_state<KpConfig>(h);
    std::lock_guard<std::mutex> lock(c.m);
    for (uint64_t& v : c.logging_config) v = r.u64();
}

// Callbacks: the configuration keeps the foreign object until it is replaced or the configuration is dropped.
#define CFG_CALLBACK(name, iface)                                                          \
    CFG_FN(method_configuration_##name)(void* h, uint64_t callback, RustCallStatus*) {     \
        KpConfig& c = kp_state<KpConfig>(h);                                               \
        auto cb = std::make_shared<KpCallback>(iface, callback);                           \
        std::lock_guard<std::mutex> lock(c.m);                                             \
        c.callbacks[iface].swap(cb);                                                       \
    }
CFG_CALLBACK(set_dss_status_changed_callback, CB_DSS)
CFG_CALLBACK(set_http_callback, CB_HTTP)
CFG_CALLBACK(set_log_callback, CB_LOG)
CFG_CALLBACK(set_provide_stream_callback, CB_TCP_STREAM)
CFG_CALLBACK(set_state_callback, CB_STATE)
CFG_CALLBACK(set_storage_callback, CB_STORAGE)

// Setters that can fail.
CFG_FN(method_configuration_set_base_path)(void* h, RustBuffer path, RustCallStatus* st) {
    std::string value = kp_take_string(path);
    KpConfig& c = kp_state<KpConfig>(h);
    if (value.empty() || value.find_first_of(" \t\r\n") != std::string::npos) {
        kp_log(c, LOG_WARN, "configuration: rejected base path '" + value + "'");
        return kp_raise(st, SDK_INVALID_CONFIGURATION, {"invalid base path '" + value + "'"});
    }
    std::lock_guard<std::mutex> lock(c.m);
    c.base_path = value;
}
CFG_FN(method_configuration_set_cache_file_path)(void* h, RustBuffer path, RustCallStatus* st) {
    std::string value = kp_take_string(path);
    if (check_cache_file_path(value, st)) set_cache_file_path(kp_state<KpConfig>(h), value);
}
CFG_FN(method_configuration_set_express_ai_config)(void* h, RustBuffer config, RustCallStatus* st) {
    Reader r(config);
    std::optional<std::pair<std::string, std::string>> value;
    if (r.u8()) {
        std::string origin = r.str();
        value.emplace(origin, r.str());
        if (origin.empty() || !is_pem_certificate(value->second))
            return kp_raise(st, SDK_INVALID_CONFIGURATION, {"the ExpressAI configuration needs an origin id and a PEM root certificate"});
    }
    KpConfig& c = kp_state<KpConfig>(h);
    std::lock_guard<std::mutex> lock(c.m);
    c.express_ai = value;
}
CFG_FN(method_configuration_set_wireguard_auth_service_https_certificate_pem)(void* h, RustBuffer pem, RustCallStatus* st) {
    std::string value = kp_take_string(pem);
    if (!is_pem_certificate(value))
        return kp_raise(st, SDK_INVALID_CONFIGURATION, {"the WireGuard auth service certificate is not a PEM certificate"});
    KpConfig& c = kp_state<KpConfig>(h);
    std::lock_guard<std::mutex> lock(c.m);
    c.wireguard_pem = value;
}

// LoadFromYaml: plain `key: value` lines (sections and their indented keys alike), # comments, quoted values.
static int32_t name_index(const char* const* names, size_t count, const std::string& value) {
    for (size_t i = 0; i < count; i++) if (value == names[i]) return int32_t(i + 1);
    return 0;
}
static bool yaml_setting(KpConfig& c, const std::string& key, const std::string& value, bool apply, RustCallStatus* st) {
    auto invalid = [&](const std::string& why) {
        kp_raise(st, SDK_INVALID_CONFIGURATION, {"YAML key '" + key + "': " + why});
        return false;
    };
    std::optional<std::string>* optional = key == "bundle_id" ? &c.bundle_id : key == "package_id" ? &c.package_id
        : key == "login_realm" ? &c.login_realm : key == "user_id_prefix" ? &c.user_id_prefix : key == "license" ? &c.license : nullptr;
    std::string* text = key == "brand_id" ? &c.brand_id : key == "current_network_id" ? &c.current_network_id
        : key == "current_network_name" ? &c.current_network_name : key == "base_path" ? &c.base_path : nullptr;
    bool* boolean = key == "disable_caching" ? &c.caching_disabled : key == "ipv4_only" ? &c.ipv4_only : nullptr;
    int32_t level = key == "max_log_level" ? name_index(log_level_names, 5, value) : 0;
    int32_t environment = key == "environment" ? name_index(environment_names, 3, value) : 0;
    int32_t os = key == "os" ? name_index(os_names, 5, value) : 0;
    bool detail = os || key == "os_version" || key == "app_version" || key == "device_model" || key == "openid_client_id";
    std::string domain = key.size() > 7 && key.compare(key.size() - 7, 7, "_domain") == 0 ? key.substr(0, key.size() - 7) : "";
    bool known_domain = name_index(domain_names, sizeof domain_names / sizeof *domain_names, domain) != 0;

    if (boolean && value != "true" && value != "false") return invalid("expected true or false");
    if ((key == "max_log_level" && !level) || (key == "environment" && !environment) || (key == "os" && !os)) return invalid("unknown value '" + value + "'");
    if (known_domain && !kp_check_url(value, st)) return false;
    if (key == "cache_file_path" && !check_cache_file_path(value, st)) return false;
    if (!apply) return true;
    if (key == "cache_file_path") return set_cache_file_path(c, value), true;
    if (known_domain) {
        auto d = kp_domains_of(c);
        std::lock_guard<std::mutex> lock(d->m);
        d->url[domain] = value;
        d->explicit_set.insert(domain);
        return true;
    }
    std::lock_guard<std::mutex> lock(c.m);
    if (optional) *optional = value;
    if (text) *text = value;
    if (boolean) *boolean = value == "true";
    if (level) c.max_log_level = level;
    if (detail) {  // client details are shared by handles: the configuration gets a changed copy
        auto d = std::make_shared<KpClientDetails>(*c.client_details);
        if (os) d->os = os;
        if (key == "os_version") d->os_version = value;
        if (key == "app_version") d->app_version = value;
        if (key == "device_model") d->device_model = value;
        if (key == "openid_client_id") d->openid_client_id = value;
        c.client_details = d;
    }
    if (environment) {
        c.environment = environment;
        follow_environment(c);
    }
    return true;
}

CFG_FN(method_configuration_load_from_yaml)(void* h, RustBuffer yaml, RustCallStatus* st) {
    std::string text = kp_take_string(yaml);
    KpConfig& c = kp_state<KpConfig>(h);
    std::vector<std::pair<std::string, std::string>> settings;
    size_t line_no = 0, pos = 0;
    while (pos <= text.size()) {
        size_t end = text.find('\n', pos);
        std::string line = text.substr(pos, end == std::string::npos ? std::string::npos : end - pos);
        pos = end == std::string::npos ? text.size() + 1 : end + 1;
        line_no++;
        if (!line.empty() && line.back() == '\r') line.pop_back();
        size_t hash = line.find(" #");
        if (line.compare(0, 1, "#") == 0) line.clear();
        else if (hash != std::string::npos && line.find_first_of("'\"") > hash) line.erase(hash);
        size_t first = line.find_first_not_of(' ');
        if (first == std::string::npos || line == "---" || line == "...") continue;
        std::string key, value;
        size_t colon = line.find(':', first);
        if (line.find('\t') == std::string::npos && colon != std::string::npos && (colon + 1 == line.size() || line[colon + 1] == ' ')) {
            key = line.substr(first, colon - first);
            size_t v = line.find_first_not_of(' ', colon + 1);
            value = v == std::string::npos ? "" : line.substr(v, line.find_last_not_of(' ') + 1 - v);
        }
        bool quoted = !value.empty() && (value[0] == '"' || value[0] == '\'');
        if (quoted && (value.size() < 2 || value.back() != value[0])) key.clear();
        if (key.empty() || key.find_first_of(" \"'{}[],&*!|>%@`") != std::string::npos) {
            kp_log(c, LOG_WARN, "configuration: unreadable YAML at line " + std::to_string(line_no));
            return kp_raise(st, SDK_INVALID_CONFIGURATION, {"unreadable YAML at line " + std::to_string(line_no) + ": '" + line + "'"});
        }
        if (quoted) value = value.substr(1, value.size() - 2);
        else if (value.empty()) continue;  // a section: its keys follow, indented
        settings.emplace_back(key, value);
    }
    for (auto& s : settings) if (!yaml_setting(c, s.first, s.second, false, st)) return;
    for (auto& s : settings) yaml_setting(c, s.first, s.second, true, st);
    kp_log(c, LOG_INFO, "configuration: loaded " + std::to_string(settings.size()) + " settings from YAML");
}

// Domains
CFG_FN(free_domains)(void* p, RustCallStatus*) { delete static_cast<KpHandle<KpDomains>*>(p); }
KP_EXPORT void* uniffi_kp_sdk_configuration_fn_constructor_domains_with_environment(RustBuffer environment, RustCallStatus*) {
    return kp_handle(kp_environment_domains(take_tag(environment)));
}
KP_EXPORT void* uniffi_kp_sdk_configuration_fn_constructor_domains_new(RustBuffer jwks, RustBuffer pcrs, RustBuffer cat,
        RustBuffer srs, RustBuffer dbs, RustBuffer dts, RustBuffer bts, RustBuffer sms, RustBuffer idp, RustBuffer ess,
        RustBuffer otp_esim, RustBuffer otp_esim_purchase, RustBuffer openid, RustBuffer sg, RustBuffer instance_discovery,
        RustBuffer metrics, RustBuffer aps, RustBuffer support, RustBuffer express_ai, RustCallStatus*) {
    auto d = kp_environment_domains(1);
    std::pair<const char*, RustBuffer> given[] = {{"jwks_api", jwks}, {"pcrs_api", pcrs}, {"cat_api", cat}, {"srs_api", srs},
        {"dbs_api", dbs}, {"dts_api", dts}, {"bts_api", bts}, {"sms_api", sms}, {"idp_api", idp}, {"ess_api", ess},
        {"otp_esim_api", otp_esim}, {"otp_esim_purchase", otp_esim_purchase}, {"openid_api", openid}, {"sg_api", sg},
        {"instance_discovery_api", instance_discovery}, {"metrics_api", metrics}, {"aps_api", aps}, {"support_api", support},
        {"express_ai_api", express_ai}};
    for (auto& g : given) {
        d->url[g.first] = kp_take_string(g.second);
        d->explicit_set.insert(g.first);
    }
    return kp_handle(d);
}

static RustBuffer get_domain(void* h, const char* name) {
    KpDomains& d = kp_state<KpDomains>(h);
    std::lock_guard<std::mutex> lock(d.m);
    return kp_string(d.url[name]);
}
static void set_domain(void* h, const char* name, RustBuffer url, RustCallStatus* st) {
    std::string value = kp_take_string(url);
    if (!kp_check_url(value, st)) return;
    KpDomains& d = kp_state<KpDomains>(h);
    std::lock_guard<std::mutex> lock(d.m);
    d.url[name] = value;
    d.explicit_set.insert(name);
    if (std::string(name) == "openid_api") d.openid_mode = 1;
}
#define DOMAIN(name)                                                                                                   \
    KP_EXPORT RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_##name##_domain(void* h, RustCallStatus*) { \
        return get_domain(h, #name);                                                                                   \
    }                                                                                                                  \
    CFG_FN(method_domains_set_##name##_domain)(void* h, RustBuffer url, RustCallStatus* st) { set_domain(h, #name, url, st); }
DOMAIN(aps_api) DOMAIN(bts_api) DOMAIN(cat_api) DOMAIN(dbs_api) DOMAIN(dts_api) DOMAIN(ess_api) DOMAIN(express_ai_api)
DOMAIN(idp_api) DOMAIN(instance_discovery_api) DOMAIN(jwks_api) DOMAIN(logs_collector_api) DOMAIN(metrics_api)
DOMAIN(otp_esim_api) DOMAIN(pcrs_api) DOMAIN(sg_api) DOMAIN(sms_api) DOMAIN(srs_api) DOMAIN(support_api)
KP_EXPORT RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_otp_esim_purchase_domain(void* h, RustCallStatus*) {
    return get_domain(h, "otp_esim_purchase");
}
CFG_FN(method_domains_set_otp_esim_purchase_domain)(void* h, RustBuffer url, RustCallStatus* st) { set_domain(h, "otp_esim_purchase", url, st); }
CFG_FN(method_domains_set_openid_api_domain)(void* h, RustBuffer url, RustCallStatus* st) { set_domain(h, "openid_api", url, st); }
CFG_FN(method_domains_set_openid_url_auto_resolve)(void* h, RustCallStatus*) {
    KpDomains& d = kp_state<KpDomains>(h);
    std::lock_guard<std::mutex> lock(d.m);
    d.openid_mode = 2;
}
KP_EXPORT RustBuffer uniffi_kp_sdk_configuration_fn_method_domains_get_openid_domain_mode(void* h, RustCallStatus*) {
    KpDomains& d = kp_state<KpDomains>(h);
    std::lock_guard<std::mutex> lock(d.m);
    return tag(d.openid_mode);
}

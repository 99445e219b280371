// Stand-in of the native crate kp_sdk_account_properties: the AccountProperties object that SdkManager.AccountProperties()
// hands out is a key-value store kept by the manager (integer and text values), as the account's server would keep it.
#include "services.h"

struct AccountProperties : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_account_properties, accountproperties, AccountProperties)

#define PROPS_FN(type, name) KP_EXPORT type uniffi_kp_sdk_account_properties_fn_method_accountproperties_##name
static AccountProperties& props(void* h) { return *static_cast<AccountProperties*>(h); }
static bool valid_key(const std::string& key, RustCallStatus* st) {
    return svc_valid(st, key.empty() ? std::vector<std::string>{"the key is empty"} : std::vector<std::string>{});
}

PROPS_FN(void, put)(void* h, RustBuffer key, RustBuffer value, RustCallStatus* st) {
    std::string k = kp_take_string(key), v = kp_take_string(value);
    if (!valid_key(k, st)) return;
    {
        SvcState& s = svc(props(h));
        std::lock_guard<std::mutex> lock(s.m);
        s.properties[k] = {std::nullopt, v};
    }
    svc_log(props(h), LOG_DEBUG, "account property " + k + " set");
}

// A missing key starts at delta; an integer, or a text that is one, grows by delta; any other text is replaced by delta.
PROPS_FN(int64_t, increment)(void* h, RustBuffer key, int64_t delta, RustCallStatus* st) {
    std::string k = kp_take_string(key);
    if (!valid_key(k, st)) return 0;
    SvcState& s = svc(props(h));
    std::lock_guard<std::mutex> lock(s.m);
    int64_t value = 0;
    auto it = s.properties.find(k);
    if (it != s.properties.end()) {
        if (it->second.first) value = *it->second.first;
        else {
            const std::string& text = it->second.second;
            size_t used = 0;
            try { value = std::stoll(text, &used); } catch (...) { used = 0; }
            if (used == 0 || used != text.size()) value = 0;
        }
    }
    if (__builtin_add_overflow(value, delta, &value)) {
        svc_valid(st, {"incrementing " + k + " by " + std::to_string(delta) + " overflows"});
        return 0;
    }
    s.properties[k] = {value, ""};
    return value;
}

PROPS_FN(void, delete)(void* h, RustBuffer key, RustCallStatus* st) {
    std::string k = kp_take_string(key);
    if (!valid_key(k, st)) return;
    SvcState& s = svc(props(h));
    std::lock_guard<std::mutex> lock(s.m);
    s.properties.erase(k);
}

// AccountPropertiesMap: Map<str, AccountPropertyValue> (1 Integer(i64), 2 Text(str)).
PROPS_FN(RustBuffer, get_all)(void* h, RustCallStatus*) {
    SvcState& s = svc(props(h));
    std::lock_guard<std::mutex> lock(s.m);
    Writer w;
    w.i32(int32_t(s.properties.size()));
    for (auto& p : s.properties) {
        w.str(p.first);
        if (p.second.first) w.i32(1).u64(uint64_t(*p.second.first));
        else w.i32(2).str(p.second.second);
    }
    return w.take();
}

// Stand-in of the native SDK core: what the unlicensed service crates share beside kp.h (the state each manager's
// services keep, their log lines for the logs collector, ids, and the errors they raise with their SdkException).
#pragma once
#include "kp.h"
#include <algorithm>
#include <chrono>
#include <condition_variable>
#include <cstring>
#include <functional>
#include <fstream>

enum : int32_t { SDK_NETWORK = 1, SDK_CREDENTIALS_INVALID = 4, SDK_HTTP_WITH_BODY = 5,
                 SDK_INPUT_VALIDATION_FAILURE = 30, SDK_MAXIMUM_ATTEMPTS_REACHED = 31, SDK_JSON_DESERIALIZATION = 33,
                 SDK_ESIM_NO_PURCHASE = 71, SDK_ESIM_RECOVER_CODE_INVALID = 72 };
enum : int32_t { AUTH_PASSWORD = 1, AUTH_EMAIL_OTP, AUTH_MAGIC_LINK, AUTH_XV_LEGACY_TOKEN_EXCHANGE };

struct SvcSession { std::optional<std::string> user_id, email; int32_t method = AUTH_PASSWORD; };
struct SvcEvent { std::string name, properties; std::optional<int32_t> category; double duration_s = -1; };

// What the services of one SdkManager keep, shared by every object its accessors hand out.
struct SvcState {
    std::mutex m;
    std::condition_variable cv;
    // sign-in
    std::optional<SvcSession> session, last_session;
    std::map<std::string, SvcSession> login_tokens;  // issued by OpenidGenerateLoginToken, redeemable once
    // account properties: a value is an integer or a text
    std::map<std::string, std::pair<std::optional<int64_t>, std::string>> properties;
    // tracking
    bool tracking_initialized = false, opted_out = false;
    std::string project_token;
    std::optional<std::string> distinct_id;
    std::vector<std::string> super_properties;
    std::optional<std::vector<int32_t>> categories;  // none set: every category is tracked
    std::map<std::string, std::chrono::steady_clock::time_point> timed_events;
    std::vector<SvcEvent> queue;
    // support, express AI
    std::vector<std::string> tickets;
    std::map<std::string, int64_t> chat_credits_used;  // by subscription id
    // eSIM
    std::string esim_ldap, recover_code;
    uint64_t poll_cancels = 0;
    // logs collector: lines collected, and how many of them were flushed
    std::vector<std::string> log_lines;
    size_t flushed = 0;
};

inline SvcState& svc(KpObject& o) {
    static std::mutex m;
    static std::map<std::weak_ptr<KpManager>, std::shared_ptr<SvcState>, std::owner_less<std::weak_ptr<KpManager>>> states;
    std::lock_guard<std::mutex> lock(m);
    for (auto it = states.begin(); it != states.end();) it = it->first.expired() ? states.erase(it) : std::next(it);
    auto& s = states[o.manager];
    if (!s) s = std::make_shared<SvcState>();
    return *s;
}
inline KpConfig& svc_config(KpObject& o) { return *o.manager->config; }

// A log line of a service: to the log callback (kp_log) and, at or above the configured level, to the collector.
inline void svc_log(KpObject& o, KpLevel level, const std::string& message) {
    static const char* const names[] = {"", "ERROR", "WARN", "INFO", "DEBUG", "TRACE"};
    int32_t max;
    {
        std::lock_guard<std::mutex> lock(svc_config(o).m);
        max = svc_config(o).max_log_level;
    }
    if (level <= max) {
        auto t = std::chrono::duration_cast<std::chrono::milliseconds>(std::chrono::system_clock::now().time_since_epoch()).count();
        SvcState& s = svc(o);
        std::lock_guard<std::mutex> lock(s.m);
        s.log_lines.push_back(std::to_string(t) + " " + names[level] + " " + message);
    }
    kp_log(svc_config(o), level, message);
}

// Random hex digits from the system's generator.
inline std::string svc_random_hex(size_t digits) {
    std::string bytes((digits + 1) / 2, '\0'), out;
    std::ifstream("/dev/urandom", std::ios::binary).read(&bytes[0], bytes.size());
    for (unsigned char b : bytes) out.append({"0123456789abcdef"[b >> 4], "0123456789abcdef"[b & 15]});
    return out.substr(0, digits);
}

// Raises the crate's error (variant 1, ExceptionDetails) with the SdkException that `sdk` writes (its tag, then fields).
inline void svc_raise(RustCallStatus* st, const Writer& sdk) {
    Writer w;
    w.i32(1).b.insert(w.b.end(), sdk.b.begin(), sdk.b.end());
    st->code = 1;
    st->error_buf = w.take();
}
// InputValidationFailure with the failures found; true when there were none.
inline bool svc_valid(RustCallStatus* st, const std::vector<std::string>& failures) {
    if (failures.empty()) return true;
    svc_raise(st, Writer().i32(SDK_INPUT_VALIDATION_FAILURE).seq_str(failures));
    return false;
}
// An argument or a result the core can't take or give: the call fails without a declared error (code 2, message).
inline void svc_panic(RustCallStatus* st, const std::string& message) {
    st->code = 2;
    st->error_buf = kp_string(message);
}

// Checks that `text` is one JSON object; on failure says where.
inline bool svc_json_object(const std::string& text, std::string& why) {
    size_t i = 0;
    auto ws = [&] { while (i < text.size() && std::strchr(" \t\r\n", text[i]) && text[i]) i++; };
    std::function<bool()> value = [&]() -> bool {
        ws();
        if (i >= text.size()) return false;
        char c = text[i];
        if (c == '{' || c == '[') {
            char end = c == '{' ? '}' : ']';
            i++, ws();
            if (i < text.size() && text[i] == end) return ++i, true;
            for (;;) {
                if (c == '{') {
                    ws();
                    if (i >= text.size() || text[i] != '"' || !value()) return false;
                    ws();
                    if (i >= text.size() || text[i++] != ':') return false;
                }
                if (!value()) return false;
                ws();
                if (i < text.size() && text[i] == ',') { i++; continue; }
                return i < text.size() && text[i++] == end;
            }
        }
        if (c == '"') {
            for (i++; i < text.size() && text[i] != '"'; i++) if (text[i] == '\\') i++;
            return i++ < text.size();
        }
        for (const char* word : {"true", "false", "null"})
            if (text.compare(i, std::strlen(word), word) == 0) return i += std::strlen(word), true;
        size_t start = i;
        while (i < text.size() && std::strchr("+-0123456789.eE", text[i]) && text[i]) i++;
        return i > start;
    };
    ws();
    bool ok = i < text.size() && text[i] == '{' && value() && (ws(), i == text.size());
    if (!ok) why = "not a JSON object (at byte " + std::to_string(i) + ")";
    return ok;
}

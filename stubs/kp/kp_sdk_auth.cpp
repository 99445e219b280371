// Stand-in of the native crate kp_sdk_auth: a plain sign-in service. The AuthApi object that SdkManager.Authentication()
// hands out signs in the user its arguments name (no server checks them), keeps the session and the last successful one,
// and issues OpenID login tokens for the session, redeemable once as an authorization code.
#include "services.h"
#include <netdb.h>

struct AuthApi : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_auth, authapi, AuthApi)

#define AUTH_FN(name) KP_EXPORT void uniffi_kp_sdk_auth_fn_method_authapi_##name
#define AUTH_GET(name) KP_EXPORT RustBuffer uniffi_kp_sdk_auth_fn_method_authapi_##name
static AuthApi& auth(void* h) { return *static_cast<AuthApi*>(h); }

static void sign_in(AuthApi& a, const SvcSession& session, const std::string& how) {
    {
        SvcState& s = svc(a);
        std::lock_guard<std::mutex> lock(s.m);
        s.session = s.last_session = session;
    }
    svc_log(a, LOG_INFO, "signed in " + session.user_id.value_or("(unknown user)") + " " + how);
    if (auto cb = kp_callback_of(svc_config(a), CB_STATE)) kp_call_back(CB_STATE, cb->handle, 1, Writer().str("signed in"));
}

static std::optional<std::string> email_of(const std::string& name) {
    size_t at = name.find('@');
    return at != std::string::npos && at > 0 && name.find('.', at) != std::string::npos ? std::optional<std::string>(name) : std::nullopt;
}

static void username_password(void* h, RustBuffer username, RustBuffer password, int32_t method, const char* how, RustCallStatus* st) {
    std::string user = kp_take_string(username), pass = kp_take_string(password);
    std::vector<std::string> failures;
    if (user.empty()) failures.push_back("the username is empty");
    if (pass.empty()) failures.push_back("the password is empty");
    if (!svc_valid(st, failures)) return svc_log(auth(h), LOG_WARN, "sign-in refused: " + failures[0]);
    sign_in(auth(h), SvcSession{user, email_of(user), method}, how);
}
AUTH_FN(authenticate_with_xv_legacy_username_password)(void* h, RustBuffer username, RustBuffer password, RustCallStatus* st) {
    username_password(h, username, password, AUTH_XV_LEGACY_TOKEN_EXCHANGE, "with legacy username and password", st);
}
AUTH_FN(openid_authenticate_with_username_password)(void* h, RustBuffer username, RustBuffer password, RustCallStatus* st) {
    username_password(h, username, password, AUTH_PASSWORD, "with OpenID username and password", st);
}

AUTH_FN(authenticate_with_opaque_token)(void* h, RustBuffer user_id, RustBuffer token, RustCallStatus* st) {
    std::string user = kp_take_string(user_id), secret = kp_take_string(token);
    std::vector<std::string> failures;
    if (user.empty()) failures.push_back("the user id is empty");
    if (secret.empty()) failures.push_back("the token is empty");
    if (svc_valid(st, failures)) sign_in(auth(h), SvcSession{user, std::nullopt, AUTH_XV_LEGACY_TOKEN_EXCHANGE}, "with an opaque token");
}

// A claim's string value in a JWT's payload (base64url JSON); the stand-in checks no signature.
static std::optional<std::string> jwt_claim(const std::string& jwt, const std::string& claim) {
    size_t a = jwt.find('.'), b = a == std::string::npos ? a : jwt.find('.', a + 1);
    if (b == std::string::npos) return std::nullopt;
    std::string json;
    uint32_t bits = 0;
    int n = 0;
    for (char c : jwt.substr(a + 1, b - a - 1)) {
        const char* p = std::strchr("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789-_", c);
        if (!p || !c) return std::nullopt;
        bits = bits << 6 | uint32_t(p - "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789-_");
        if ((n += 6) >= 8) json += char(bits >> (n -= 8) & 0xff);
    }
    size_t key = json.find("\"" + claim + "\"");
    size_t open = key == std::string::npos ? key : json.find('"', json.find(':', key));
    size_t close = open == std::string::npos ? open : json.find('"', open + 1);
    if (close == std::string::npos) return std::nullopt;
    return json.substr(open + 1, close - open - 1);
}

static void credentials(void* h, RustBuffer buf, int32_t method, const char* how, RustCallStatus* st) {
    Reader r(buf);
    std::string access = r.str(), refresh = r.str(), id_token = r.str();
    std::vector<std::string> failures;
    if (access.empty()) failures.push_back("the access token is empty");
    if (refresh.empty()) failures.push_back("the refresh token is empty");
    if (!svc_valid(st, failures)) return;
    std::optional<std::string> user = jwt_claim(id_token, "sub");
    if (!user) return kp_raise(st, SDK_CREDENTIALS_INVALID, {"the id token names no user (no JWT with a \"sub\" claim)"});
    sign_in(auth(h), SvcSession{user, jwt_claim(id_token, "email"), method}, how);
}
AUTH_FN(authenticate_with_xv_legacy_auth_credentials)(void* h, RustBuffer creds, RustCallStatus* st) {
    credentials(h, creds, AUTH_XV_LEGACY_TOKEN_EXCHANGE, "with legacy credentials", st);
}
AUTH_FN(openid_authenticate_with_auth_credentials)(void* h, RustBuffer creds, RustCallStatus* st) {
    credentials(h, creds, AUTH_PASSWORD, "with OpenID credentials", st);
}

// The user of a login token issued here; the token is spent.
AUTH_FN(openid_authenticate_with_authorization_code)(void* h, RustBuffer code, RustCallStatus* st) {
    std::string value = kp_take_string(code);
    if (!svc_valid(st, value.empty() ? std::vector<std::string>{"the authorization code is empty"} : std::vector<std::string>{})) return;
    std::optional<SvcSession> session;
    {
        SvcState& s = svc(auth(h));
        std::lock_guard<std::mutex> lock(s.m);
        auto it = s.login_tokens.find(value);
        if (it != s.login_tokens.end()) session = it->second, s.login_tokens.erase(it);
    }
    if (!session) return kp_raise(st, SDK_CREDENTIALS_INVALID, {"the authorization code is unknown or spent"});
    session->method = AUTH_MAGIC_LINK;
    sign_in(auth(h), *session, "with an authorization code");
}

AUTH_GET(openid_generate_login_token)(void* h, RustBuffer client_id, RustCallStatus* st) {
    std::string client = kp_take_string(client_id);
    if (!svc_valid(st, client.empty() ? std::vector<std::string>{"the client id is empty"} : std::vector<std::string>{})) return {};
    SvcState& s = svc(auth(h));
    std::lock_guard<std::mutex> lock(s.m);
    if (!s.session) return kp_raise(st, SDK_CREDENTIALS_INVALID, {"no user is signed in"}), RustBuffer{};
    std::string token = client + "." + svc_random_hex(32);
    s.login_tokens[token] = *s.session;
    return kp_string(token);
}

static RustBuffer session_buffer(const std::optional<SvcSession>& s) {
    if (!s) return Writer().u8(0).take();
    return Writer().u8(1).opt_str(s->user_id).opt_str(s->email).i32(s->method).take();
}
AUTH_GET(get_authentication_session)(void* h, RustCallStatus*) {
    SvcState& s = svc(auth(h));
    std::lock_guard<std::mutex> lock(s.m);
    return session_buffer(s.session);
}
AUTH_GET(get_last_successful_authentication_session)(void* h, RustCallStatus*) {
    SvcState& s = svc(auth(h));
    std::lock_guard<std::mutex> lock(s.m);
    return session_buffer(s.last_session);
}

// OpenID sessions have level 1 (one factor); a legacy session or none has no ACR value.
AUTH_GET(get_openid_acr_value)(void* h, RustCallStatus*) {
    SvcState& s = svc(auth(h));
    std::lock_guard<std::mutex> lock(s.m);
    if (!s.session || s.session->method == AUTH_XV_LEGACY_TOKEN_EXCHANGE) return Writer().u8(0).take();
    return Writer().u8(1).u8(1).take();
}
// The session's method as its one reference value (the tags of both enums agree).
AUTH_GET(get_openid_amr_values)(void* h, RustCallStatus*) {
    SvcState& s = svc(auth(h));
    std::lock_guard<std::mutex> lock(s.m);
    if (!s.session) return Writer().i32(0).take();
    return Writer().i32(1).i32(s.session->method).take();
}

// The configured OpenID domain; when it auto-resolves, the first of it and the IDP domain whose host resolves.
AUTH_GET(get_reachable_auth_server)(void* h, RustCallStatus* st) {
    std::shared_ptr<KpDomains> d = kp_domains_of(svc_config(auth(h)));
    std::vector<std::string> candidates;
    {
        std::lock_guard<std::mutex> lock(d->m);
        candidates.push_back(d->url["openid_api"]);
        if (d->openid_mode == 2) candidates.push_back(d->url["idp_api"]);
    }
    for (const std::string& url : candidates) {
        size_t sep = url.find("://");
        std::string host = url.substr(sep == std::string::npos ? 0 : sep + 3);
        host = host.substr(0, host.find_first_of(":/?#"));
        addrinfo* found = nullptr;
        if (getaddrinfo(host.c_str(), nullptr, nullptr, &found) != 0) continue;
        freeaddrinfo(found);
        return kp_string(url);
    }
    svc_log(auth(h), LOG_WARN, "no auth server is reachable");
    kp_raise(st, SDK_NETWORK, {"no auth server is reachable: " + candidates[0]});
    return {};
}

AUTH_FN(logout)(void* h, RustCallStatus*) {
    {
        SvcState& s = svc(auth(h));
        std::lock_guard<std::mutex> lock(s.m);
        if (!s.session) return;
        s.session.reset();
        s.login_tokens.clear();
    }
    svc_log(auth(h), LOG_INFO, "signed out");
    if (auto cb = kp_callback_of(svc_config(auth(h)), CB_STATE)) kp_call_back(CB_STATE, cb->handle, 1, Writer().str("signed out"));
}

AUTH_FN(set_email_address)(void* h, RustBuffer new_email, RustCallStatus* st) {
    std::string email = kp_take_string(new_email);
    if (!svc_valid(st, email_of(email) ? std::vector<std::string>{} : std::vector<std::string>{"not an email address: '" + email + "'"})) return;
    SvcState& s = svc(auth(h));
    std::lock_guard<std::mutex> lock(s.m);
    if (!s.session) return kp_raise(st, SDK_CREDENTIALS_INVALID, {"no user is signed in"});
    s.session->email = s.last_session->email = email;
}

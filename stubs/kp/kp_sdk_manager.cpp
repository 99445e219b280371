// Stand-in of the native crate kp_sdk_manager: the SdkManager keeps its configuration, persists the login realm
// through the storage callback, tells the state callback of its changes, runs the connectivity test (system
// resolver, then plain HTTP) and hands out one new object of each service crate per call.
#include "kp.h"
#include <arpa/inet.h>
#include <fcntl.h>
#include <netdb.h>
#include <poll.h>
#include <sys/socket.h>
#include <unistd.h>
#include <cerrno>
#include <algorithm>
#include <cstring>
#include <fstream>

#define MANAGER_FN(name) KP_EXPORT void* uniffi_kp_sdk_manager_fn_method_sdkmanager_##name
static KpManager& manager(void* h) { return kp_state<KpManager>(h); }

// The state callback hears each change of the manager's state: process_state(state) is method 1.
static void tell_state(KpManager& m, const std::string& state) {
    if (auto cb = kp_callback_of(*m.config, CB_STATE)) kp_call_back(CB_STATE, cb->handle, 1, Writer().str(state));
}

// Storage callback: store_data(key, value) is method 1, retrieve_data(key) -> Option<String> method 2.
static std::optional<std::string> retrieve(KpConfig& c, const std::string& key) {
    auto cb = kp_callback_of(c, CB_STORAGE);
    std::vector<uint8_t> result;
    if (!cb || kp_call_back(CB_STORAGE, cb->handle, 2, Writer().str(key), &result) != 0) return std::nullopt;
    return Reader(result.data(), result.size()).opt_str();
}
static void store(KpConfig& c, const std::string& key, const std::string& value) {
    if (auto cb = kp_callback_of(c, CB_STORAGE)) kp_call_back(CB_STORAGE, cb->handle, 1, Writer().str(key).str(value));
}

// Without a login realm set, the core makes a random one at start and keeps it in storage for the next start.
static void init_login_realm(KpConfig& c) {
    {
        std::lock_guard<std::mutex> lock(c.m);
        if (c.login_realm) return;
    }
    std::optional<std::string> realm = retrieve(c, "login_realm");
    if (!realm) {
        unsigned char bytes[8] = {};
        std::ifstream("/dev/urandom", std::ios::binary).read(reinterpret_cast<char*>(bytes), sizeof bytes);
        realm.emplace();
        for (unsigned char b : bytes) realm->append({"0123456789abcdef"[b >> 4], "0123456789abcdef"[b & 15]});
        store(c, "login_realm", *realm);
    }
    std::lock_guard<std::mutex> lock(c.m);
    c.login_realm = realm;
}

KP_EXPORT void* uniffi_kp_sdk_manager_fn_constructor_sdkmanager_new(void* configuration, RustCallStatus*) {
    auto m = std::make_shared<KpManager>();
    m->config = static_cast<KpHandle<KpConfig>*>(configuration)->p;
    init_login_realm(*m->config);
    kp_log(*m->config, LOG_INFO, "SdkManager " KP_STANDIN_VERSION " started");
    tell_state(*m, "started");
    return kp_handle(m);
}
KP_EXPORT void uniffi_kp_sdk_manager_fn_free_sdkmanager(void* p, RustCallStatus*) { delete static_cast<KpHandle<KpManager>*>(p); }

KP_EXPORT RustBuffer uniffi_kp_sdk_manager_fn_method_sdkmanager_get_sdk_version(void*, RustCallStatus*) {
    return kp_string(KP_STANDIN_VERSION);
}
MANAGER_FN(get_configuration)(void* h, RustCallStatus*) { return kp_handle(manager(h).config); }

KP_EXPORT void uniffi_kp_sdk_manager_fn_method_sdkmanager_network_changed(void* h, RustCallStatus*) {
    KpManager& m = manager(h);
    int32_t generation;
    {
        std::lock_guard<std::mutex> lock(m.m);
        generation = ++m.network_generation;
        m.working_resolver.reset();  // found on the old network
    }
    kp_log(*m.config, LOG_INFO, "network changed");
    tell_state(m, "network changed (" + std::to_string(generation) + ")");
}

// Connectivity test of the configured instance discovery domain.
struct Url { std::string scheme, host, port, path; };
static Url parse_url(const std::string& url) {
    Url u;
    size_t sep = url.find("://");
    u.scheme = sep == std::string::npos ? "" : url.substr(0, sep);
    std::string rest = sep == std::string::npos ? url : url.substr(sep + 3);
    size_t slash = rest.find_first_of("/?#");
    u.path = slash == std::string::npos ? "/" : rest.substr(slash);
    if (u.path[0] != '/') u.path = "/" + u.path;
    u.host = rest.substr(0, slash);
    size_t colon = u.host.rfind(':');
    if (colon != std::string::npos && u.host.find(']', colon) == std::string::npos) {
        u.port = u.host.substr(colon + 1);
        u.host.erase(colon);
    }
    if (u.host.size() > 1 && u.host[0] == '[') u.host = u.host.substr(1, u.host.size() - 2);
    if (u.port.empty()) u.port = u.scheme == "https" ? "443" : "80";
    return u;
}

static bool wait_for(int fd, short events, int ms) {
    pollfd p{fd, events, 0};
    return poll(&p, 1, ms) == 1;
}

// Plain HTTP GET with a short timeout: the status code, or the error that stopped it.
static void http_get(const Url& u, const addrinfo* ai, const std::string& user_agent, std::optional<uint16_t>& status, std::optional<std::string>& error) {
    int fd = socket(ai->ai_family, SOCK_STREAM, 0);
    if (fd < 0) return error.emplace(std::strerror(errno)), void();
    fcntl(fd, F_SETFL, O_NONBLOCK);
    int err = 0;
    socklen_t len = sizeof err;
    if (connect(fd, ai->ai_addr, ai->ai_addrlen) != 0 && errno != EINPROGRESS) err = errno;
    else if (!wait_for(fd, POLLOUT, 3000)) err = ETIMEDOUT;
    else getsockopt(fd, SOL_SOCKET, SO_ERROR, &err, &len);
    std::string response;
    if (!err) {
        std::string request = "GET " + u.path + " HTTP/1.1\r\nHost: " + u.host + ":" + u.port + "\r\nUser-Agent: " + user_agent + "\r\nAccept: */*\r\nConnection: close\r\n\r\n";
        for (size_t sent = 0; !err && sent < request.size();) {
            ssize_t n = wait_for(fd, POLLOUT, 3000) ? send(fd, request.data() + sent, request.size() - sent, MSG_NOSIGNAL) : -1;
            if (n < 0) err = errno ? errno : ETIMEDOUT;
            else sent += n;
        }
        char buf[1024];
        while (!err && response.find("\r\n") == std::string::npos) {
            errno = 0;
            ssize_t n = wait_for(fd, POLLIN, 3000) ? recv(fd, buf, sizeof buf, 0) : -1;
            if (n <= 0) err = n == 0 ? ECONNRESET : errno ? errno : ETIMEDOUT;
            else response.append(buf, n);
        }
    }
    close(fd);
    int code = 0;
    if (err) error.emplace(std::strerror(err));
    else if (std::sscanf(response.c_str(), "HTTP/%*d.%*d %d", &code) == 1 && code >= 100 && code <= 599) status.emplace(uint16_t(code));
    else error.emplace("the answer is not HTTP");
}

KP_EXPORT RustBuffer uniffi_kp_sdk_manager_fn_method_sdkmanager_run_connectivity_test(void* h, RustCallStatus*) {
    KpManager& m = manager(h);
    KpConfig& c = *m.config;
    std::shared_ptr<KpDomains> domains = kp_domains_of(c);
    std::string url, user_agent;
    int family;
    {
        std::lock_guard<std::mutex> lock(c.m);
        user_agent = (c.brand_id.empty() ? "kp-sdk" : c.brand_id) + "/" + c.client_details->app_version + " kp-sdk/" KP_STANDIN_VERSION;
        family = c.ipv4_only ? AF_INET : AF_UNSPEC;
    }
    bool configured;
    {
        std::lock_guard<std::mutex> lock(domains->m);
        url = domains->url["instance_discovery_api"];
        configured = domains->explicit_set.count("instance_discovery_api") > 0;
    }
    Url u = parse_url(url);
    kp_log(c, LOG_DEBUG, "connectivity test of " + url);

    addrinfo hints{}, *found = nullptr;
    hints.ai_family = family;
    hints.ai_socktype = SOCK_STREAM;
    int rc = getaddrinfo(u.host.c_str(), u.port.c_str(), &hints, &found);
    Writer dns;
    std::vector<std::string> ips;
    std::optional<uint16_t> status;
    std::optional<std::string> error;
    if (rc == EAI_NONAME || rc == EAI_NODATA) dns.i32(2);  // NoSuchDomain
    else if (rc != 0) dns.i32(3).str(gai_strerror(rc));     // Failed
    else {
        dns.i32(1);  // Resolved
        for (addrinfo* ai = found; ai; ai = ai->ai_next) {
            char text[INET6_ADDRSTRLEN] = "";
            const void* addr = ai->ai_family == AF_INET ? (const void*)&((sockaddr_in*)ai->ai_addr)->sin_addr
                                                        : (const void*)&((sockaddr_in6*)ai->ai_addr)->sin6_addr;
            inet_ntop(ai->ai_family, addr, text, sizeof text);
            if (std::find(ips.begin(), ips.end(), text) == ips.end()) ips.push_back(text);
        }
        if (u.scheme == "http") http_get(u, found, user_agent, status, error);
        else error.emplace("the stand-in asks over plain HTTP only, not " + u.scheme);
        freeaddrinfo(found);
    }
    bool works = status && *status >= 200 && *status < 400;
    kp_log(c, works ? LOG_INFO : LOG_WARN, "connectivity test of " + url + (works ? ": works" : ": fails"));

    const int32_t system_resolver = 1;
    Writer w;
    w.u8(configured).str(u.host).str(url);
    w.i32(1).i32(system_resolver);  // one tier: the system resolver
    w.b.insert(w.b.end(), dns.b.begin(), dns.b.end());
    w.seq_str(ips);
    if (status) w.u8(1).u16(*status); else w.u8(0);
    w.opt_str(error).seq_str({}).seq_str({}).u8(works);
    if (works) w.u8(1).i32(system_resolver); else w.u8(0);
    std::lock_guard<std::mutex> lock(m.m);
    m.working_resolver = works ? std::optional<int32_t>(system_resolver) : std::nullopt;
    return w.take();
}

// Service accessors: a new object of the service's crate, sharing this manager (its configuration and licence).
#define SERVICE(name, object)                                                        \
    KpObject* kp_new_##object(std::shared_ptr<KpManager> m);                         \
    MANAGER_FN(name)(void* h, RustCallStatus*) {                                     \
        return kp_new_##object(static_cast<KpHandle<KpManager>*>(h)->p);             \
    }
SERVICE(account_properties, accountproperties)
SERVICE(anti_censorship, anticensorship)
SERVICE(authentication, authapi)
SERVICE(dip, dipapi)
SERVICE(ess, ess)
SERVICE(express_ai, expressai)
SERVICE(iap, inapppayments)
SERVICE(idp, identityprotection)
SERVICE(instance_discovery, instancediscovery)
SERVICE(logs_collector, logscollector)
SERVICE(otp_esim, otpesim)
SERVICE(speedtest, speedtest)
SERVICE(subscriptions, subscriptions)
SERVICE(support, support)
SERVICE(tokens, tokenapi)
SERVICE(tracking, tracking)

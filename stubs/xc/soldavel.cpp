// Stand-in for the native VPN client core (libfenvelix.dll): the Soldavel manager. It keeps its settings and the
// open session, connection and attempt, records events until they are sent, and tests an endpoint (ACCD) by a
// TCP connection to the host and port it is given.
#include "xc_stand_in.h"

#include <cerrno>
#include <cstdlib>
#include <cstring>
#include <fcntl.h>
#include <netdb.h>
#include <poll.h>
#include <sys/socket.h>
#include <thread>
#include <unistd.h>

typedef SoldavelState State;

static const int kAccdConnectTimeoutMs = 5000;

static std::string text(const char* s) { return s ? s : ""; }

// Records an event for the next send, while the manager is enabled. The caller holds the lock.
static void record(State& s, const std::string& event) {
    if (s.enabled) s.events.push_back(event);
}

static char* copy_id(uint32_t id) { return id ? strdup(std::to_string(id).c_str()) : nullptr; }

// Tries a TCP connection to host:port and gives its XcSoldavelAccdResultT.
static int32_t tcp_probe(const std::string& host, uint16_t port) {
    addrinfo hints{}, *found = nullptr;
    hints.ai_family = AF_UNSPEC;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host.c_str(), std::to_string(port).c_str(), &hints, &found) != 0) return kAccdDnsResolvingFailed;
    int32_t result = kAccdUnknown;
    for (addrinfo* a = found; a && result != kAccdSuccess; a = a->ai_next) {
        int fd = socket(a->ai_family, a->ai_socktype, a->ai_protocol);
        if (fd < 0) continue;
        fcntl(fd, F_SETFL, fcntl(fd, F_GETFL) | O_NONBLOCK);
        int error = connect(fd, a->ai_addr, a->ai_addrlen) == 0 ? 0 : errno;
        if (error == EINPROGRESS) {
            pollfd p{fd, POLLOUT, 0};
            socklen_t size = sizeof error;
            if (poll(&p, 1, kAccdConnectTimeoutMs) == 1) getsockopt(fd, SOL_SOCKET, SO_ERROR, &error, &size);
            else error = ETIMEDOUT;
        }
        result = error == 0 ? kAccdSuccess : error == ETIMEDOUT ? kAccdConnectionTimeout : kAccdUnknown;
        close(fd);
    }
    freeaddrinfo(found);
    return result;
}

// Fires the pending ACCD callback once, unless the test of this run was cancelled or has already fired.
static void accd_finish(const std::shared_ptr<State>& s, uint64_t run, int32_t result) {
    XcAccdResultCb cb;
    void* context;
    {
        std::lock_guard<std::mutex> lock(s->m);
        if (s->accd_run != run || !s->accd_cb) return;
        cb = s->accd_cb;
        context = s->accd_context;
        s->accd_cb = nullptr;
        record(*s, "accd_result " + std::to_string(result));
    }
    cb(context, result);
}

XC_EXPORT void xc_free(void* p) { free(p); }

XC_EXPORT void xc_soldavel_mgr_delete(XcSoldavelMgr* mgr) { delete mgr; }

XC_EXPORT void xc_soldavel_mgr_init(XcSoldavelMgr* mgr, int32_t enabled, int32_t network_lock_state,
                                    int32_t battery_optimisation_enabled, int32_t battery_percentage,
                                    int32_t device_idle_enabled, int32_t split_tunneling_mode, int32_t network_type,
                                    const char* network_identifier, int32_t network_reachability,
                                    const char* device_brand, int32_t event_store_type, const char* dns_config_method) {
    if (!mgr) return;
    State& s = *mgr->state;
    std::lock_guard<std::mutex> lock(s.m);
    s.enabled = enabled;
    s.network_lock_state = network_lock_state;
    s.battery_optimisation_enabled = battery_optimisation_enabled;
    s.battery_percentage = battery_percentage;
    s.device_idle = device_idle_enabled;
    s.split_tunneling_mode = split_tunneling_mode;
    s.network_type = network_type;
    s.network_identifier = text(network_identifier);
    s.network_reachability = network_reachability;
    s.device_brand = text(device_brand);
    s.event_store_type = event_store_type;
    s.dns_config_method = text(dns_config_method);
}

#define SETTER(NAME, TYPE, FIELD, VALUE)                       \
    XC_EXPORT void xc_soldavel_mgr_set_##NAME(XcSoldavelMgr* mgr, TYPE value) { \
        if (!mgr) return;                                      \
        std::lock_guard<std::mutex> lock(mgr->state->m);       \
        mgr->state->FIELD = VALUE;                             \
    }

SETTER(enabled, int32_t, enabled, value != 0)
SETTER(network_lock_state, int32_t, network_lock_state, value)
SETTER(split_tunneling_mode, int32_t, split_tunneling_mode, value)
SETTER(battery_optimisation_enabled, int32_t, battery_optimisation_enabled, value != 0)
SETTER(battery_charge_percentage, int32_t, battery_percentage, value)
SETTER(device_idle_state, int32_t, device_idle, value != 0)
SETTER(network_reachability_state, int32_t, network_reachability, value)
SETTER(dns_config_method, const char*, dns_config_method, text(value))
SETTER(experiment_name, const char*, experiment_name, text(value))

// A new session replaces the open one, with its connection and attempt.
static uint32_t begin_session(XcSoldavelMgr* mgr, int32_t reason, const std::string& place) {
    if (!mgr) return 0;
    State& s = *mgr->state;
    std::lock_guard<std::mutex> lock(s.m);
    s.session = s.next_id++;
    s.connection = s.attempt = 0;
    record(s, "session_begin " + std::to_string(s.session) + " reason " + std::to_string(reason) + " place " + place);
    return s.session;
}

XC_EXPORT uint32_t xc_soldavel_mgr_begin_session(XcSoldavelMgr* mgr, int32_t reason, uint32_t place) {
    return begin_session(mgr, reason, std::to_string(place));
}

XC_EXPORT uint32_t xc_soldavel_mgr_begin_session_with_details(XcSoldavelMgr* mgr, int32_t reason, const char* location) {
    return begin_session(mgr, reason, text(location));
}

// A connection opens in the open session only; it replaces the open connection and its attempt.
static uint32_t begin_connection(XcSoldavelMgr* mgr, uint32_t session, int32_t reason, const std::string& place,
                                 int32_t method) {
    if (!mgr) return 0;
    State& s = *mgr->state;
    std::lock_guard<std::mutex> lock(s.m);
    if (session == 0 || session != s.session) return 0;
    s.connection = s.next_id++;
    s.attempt = 0;
    record(s, "connection_begin " + std::to_string(s.connection) + " reason " + std::to_string(reason) + " place " +
                  place + " method " + std::to_string(method));
    return s.connection;
}

XC_EXPORT uint32_t xc_soldavel_mgr_begin_connection(XcSoldavelMgr* mgr, uint32_t session, int32_t reason,
                                                    uint32_t place, int32_t method) {
    return begin_connection(mgr, session, reason, std::to_string(place), method);
}

XC_EXPORT uint32_t xc_soldavel_mgr_begin_connection_with_details(XcSoldavelMgr* mgr, uint32_t session, int32_t reason,
                                                                 const char* location, int32_t method) {
    return begin_connection(mgr, session, reason, text(location), method);
}

XC_EXPORT uint32_t xc_soldavel_mgr_begin_attempt_with_details(XcSoldavelMgr* mgr, uint32_t connection,
                                                              const char* hostname, const char* location,
                                                              uint16_t port, int32_t protocol, int32_t obfuscation) {
    if (!mgr) return 0;
    State& s = *mgr->state;
    std::lock_guard<std::mutex> lock(s.m);
    if (connection == 0 || connection != s.connection) return 0;
    s.attempt = s.next_id++;
    record(s, "attempt_begin " + std::to_string(s.attempt) + " " + text(hostname) + ":" + std::to_string(port) + " " +
                  text(location) + " protocol " + std::to_string(protocol) + " obfuscation " +
                  std::to_string(obfuscation));
    return s.attempt;
}

// Ending closes the open one of its kind (and what is open inside it); any other id is refused.
static bool end(XcSoldavelMgr* mgr, uint32_t SoldavelState::*kind, uint32_t id, const std::string& event) {
    if (!mgr) return false;
    State& s = *mgr->state;
    std::lock_guard<std::mutex> lock(s.m);
    if (id == 0 || id != s.*kind) return false;
    if (kind == &State::session) s.connection = 0;
    if (kind != &State::attempt) s.attempt = 0;
    s.*kind = 0;
    record(s, event + " " + std::to_string(id));
    return true;
}

XC_EXPORT bool xc_soldavel_mgr_end_session(XcSoldavelMgr* mgr, uint32_t session) {
    return end(mgr, &State::session, session, "session_end");
}

XC_EXPORT bool xc_soldavel_mgr_end_connection(XcSoldavelMgr* mgr, uint32_t connection, int32_t reason,
                                              const char* logs) {
    return end(mgr, &State::connection, connection,
               "connection_end reason " + std::to_string(reason) + " logs " + text(logs));
}

XC_EXPORT bool xc_soldavel_mgr_end_attempt(XcSoldavelMgr* mgr, uint32_t attempt, int32_t result,
                                           int32_t first_packet_time_ms, const char* logs) {
    return end(mgr, &State::attempt, attempt,
               "attempt_end result " + std::to_string(result) + " first_packet_ms " +
                   std::to_string(first_packet_time_ms) + " logs " + text(logs));
}

static char* copy_current(XcSoldavelMgr* mgr, uint32_t SoldavelState::*kind) {
    if (!mgr) return nullptr;
    std::lock_guard<std::mutex> lock(mgr->state->m);
    return copy_id((*mgr->state).*kind);
}

XC_EXPORT char* xc_soldavel_mgr_copy_current_session_id(XcSoldavelMgr* mgr) {
    return copy_current(mgr, &State::session);
}

XC_EXPORT char* xc_soldavel_mgr_copy_current_connection_id(XcSoldavelMgr* mgr) {
    return copy_current(mgr, &State::connection);
}

XC_EXPORT char* xc_soldavel_mgr_copy_current_attempt_id(XcSoldavelMgr* mgr) {
    return copy_current(mgr, &State::attempt);
}

XC_EXPORT void xc_soldavel_mgr_link_switched(XcSoldavelMgr* mgr, int32_t reason, int32_t result) {
    if (!mgr) return;
    std::lock_guard<std::mutex> lock(mgr->state->m);
    record(*mgr->state, "link_switched reason " + std::to_string(reason) + " result " + std::to_string(result));
}

XC_EXPORT void xc_soldavel_mgr_link_quality_completed(XcSoldavelMgr* mgr, const char* test_type, int32_t test_reason,
                                                      int32_t ccb_type, int32_t ccb_duration_sec,
                                                      const char* test_details) {
    if (!mgr) return;
    std::lock_guard<std::mutex> lock(mgr->state->m);
    record(*mgr->state, "link_quality " + text(test_type) + " reason " + std::to_string(test_reason) + " ccb " +
                            std::to_string(ccb_type) + " " + std::to_string(ccb_duration_sec) + "s " +
                            text(test_details));
}

// Sending hands the recorded events on (this stand-in has nowhere to send them) and empties the store.
XC_EXPORT void xc_soldavel_mgr_send_soldavel_events(XcSoldavelMgr* mgr, void* context, XcReasonCb done_cb) {
    if (mgr) {
        std::lock_guard<std::mutex> lock(mgr->state->m);
        mgr->state->events.clear();
    }
    if (done_cb) done_cb(context, mgr ? kReasonSuccess : kReasonUnknown);
}

XC_EXPORT void xc_soldavel_mgr_accd_test_start_with_details(XcSoldavelMgr* mgr, void* context, const char* hostname,
                                                            const char* location, uint16_t port, int32_t protocol,
                                                            XcAccdResultCb cb) {
    if (!cb) return;
    if (!mgr) return cb(context, kAccdUnknown);
    std::shared_ptr<State> s = mgr->state;
    uint64_t run;
    {
        std::lock_guard<std::mutex> lock(s->m);
        if (!s->accd_cb) {
            s->accd_cb = cb;
            s->accd_context = context;
            run = ++s->accd_run;
            record(*s, "accd_start " + text(hostname) + ":" + std::to_string(port) + " " + text(location) +
                           " protocol " + std::to_string(protocol));
        } else {
            run = 0;
        }
    }
    if (run == 0) return cb(context, kAccdBusy);
    std::thread([s, run, host = text(hostname), port] { accd_finish(s, run, tcp_probe(host, port)); }).detach();
}

// Cancel returns at once; the pending test's callback fires here, once, with the cancelled result.
XC_EXPORT void xc_soldavel_mgr_accd_test_cancel(XcSoldavelMgr* mgr, int32_t reason) {
    if (!mgr) return;
    XcAccdResultCb cb;
    void* context;
    {
        std::lock_guard<std::mutex> lock(mgr->state->m);
        cb = mgr->state->accd_cb;
        context = mgr->state->accd_context;
        if (!cb) return;
        mgr->state->accd_cb = nullptr;
        ++mgr->state->accd_run;
        record(*mgr->state, "accd_cancel reason " + std::to_string(reason));
    }
    cb(context, kAccdCancelled);
}

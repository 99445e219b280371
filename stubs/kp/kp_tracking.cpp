// Stand-in of the native crate kp_tracking: a plain analytics service. The Tracking object that SdkManager.Tracking()
// hands out keeps its configuration, opt-in state, super properties, categories and timed events, queues the events
// it tracks and, having no analytics server, sends them on Flush to the log (one line each, then the count).
#include "services.h"

struct Tracking : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_tracking, tracking, Tracking)

#define TRACK_FN(name) KP_EXPORT void uniffi_kp_tracking_fn_method_tracking_##name
static Tracking& tracking(void* h) { return *static_cast<Tracking*>(h); }
static const char* const category_names[] = {"", "NAVIGATION", "USER_ACTION", "PERFORMANCE", "ERROR"};

static std::optional<int32_t> opt_category(RustBuffer buf) {
    Reader r(buf);
    if (!r.u8()) return std::nullopt;
    return r.i32();
}
static std::vector<int32_t> categories(Reader& r) {
    std::vector<int32_t> v(std::max(r.i32(), 0));
    for (int32_t& c : v) c = r.i32();
    return v;
}
// Tracking calls that can fail need Initialize first; a JSON argument must be an object.
static bool ready(SvcState& s, RustCallStatus* st) {
    if (!s.tracking_initialized) kp_raise(st, SDK_INVALID_CONFIGURATION, {"tracking is not initialized"});
    return s.tracking_initialized;
}
static bool json_ok(const std::string& json, RustCallStatus* st) {
    std::string why;
    if (svc_json_object(json, why)) return true;
    svc_raise(st, Writer().i32(SDK_JSON_DESERIALIZATION).str(why).str(json));
    return false;
}

TRACK_FN(initialize)(void* h, RustBuffer config, RustCallStatus*) {
    Reader r(config);
    std::string token = r.str();
    bool opt_out = r.u8() && r.u8();
    std::optional<std::vector<int32_t>> cats;
    if (r.u8()) cats = categories(r);
    {
        SvcState& s = svc(tracking(h));
        std::lock_guard<std::mutex> lock(s.m);
        s.tracking_initialized = true;
        s.project_token = token;
        s.opted_out = opt_out;
        s.categories = cats;
        if (!s.distinct_id) s.distinct_id = svc_random_hex(32);
    }
    svc_log(tracking(h), LOG_INFO, "tracking initialized for project " + token + (opt_out ? " (opted out)" : ""));
}
TRACK_FN(opt_in_tracking)(void* h, RustCallStatus*) {
    SvcState& s = svc(tracking(h));
    std::lock_guard<std::mutex> lock(s.m);
    s.opted_out = false;
}
// Opting out also drops what was queued and not sent.
TRACK_FN(opt_out_tracking)(void* h, RustCallStatus*) {
    SvcState& s = svc(tracking(h));
    std::lock_guard<std::mutex> lock(s.m);
    s.opted_out = true;
    s.queue.clear();
}
KP_EXPORT RustBuffer uniffi_kp_tracking_fn_method_tracking_get_distinct_id(void* h, RustCallStatus*) {
    SvcState& s = svc(tracking(h));
    std::lock_guard<std::mutex> lock(s.m);
    return Writer().opt_str(s.distinct_id).take();
}
TRACK_FN(register_super_properties)(void* h, RustBuffer json, RustCallStatus* st) {
    std::string text = kp_take_string(json);
    SvcState& s = svc(tracking(h));
    std::lock_guard<std::mutex> lock(s.m);
    if (ready(s, st) && json_ok(text, st)) s.super_properties.push_back(text);
}
TRACK_FN(clear_super_properties)(void* h, RustCallStatus*) {
    SvcState& s = svc(tracking(h));
    std::lock_guard<std::mutex> lock(s.m);
    s.super_properties.clear();
}
TRACK_FN(set_event_categories)(void* h, RustBuffer buf, RustCallStatus*) {
    Reader r(buf);
    SvcState& s = svc(tracking(h));
    std::lock_guard<std::mutex> lock(s.m);
    s.categories = categories(r);
}

TRACK_FN(time_event)(void* h, RustBuffer name, RustBuffer category, RustCallStatus* st) {
    std::string event = kp_take_string(name);
    opt_category(category);
    SvcState& s = svc(tracking(h));
    std::lock_guard<std::mutex> lock(s.m);
    if (ready(s, st) && svc_valid(st, event.empty() ? std::vector<std::string>{"the event name is empty"} : std::vector<std::string>{}))
        s.timed_events[event] = std::chrono::steady_clock::now();
}
TRACK_FN(clear_timed_event)(void* h, RustBuffer name, RustCallStatus* st) {
    std::string event = kp_take_string(name);
    SvcState& s = svc(tracking(h));
    std::lock_guard<std::mutex> lock(s.m);
    if (ready(s, st)) s.timed_events.erase(event);
}
TRACK_FN(clear_timed_events)(void* h, RustCallStatus* st) {
    SvcState& s = svc(tracking(h));
    std::lock_guard<std::mutex> lock(s.m);
    if (ready(s, st)) s.timed_events.clear();
}

// Queued unless opted out or of a category not tracked; a timed event gets its duration.
TRACK_FN(track_event)(void* h, RustBuffer name, RustBuffer properties, RustBuffer category, RustCallStatus* st) {
    SvcEvent e{kp_take_string(name), Reader(properties).opt_str().value_or("{}"), opt_category(category)};
    std::string dropped;
    {
        SvcState& s = svc(tracking(h));
        std::lock_guard<std::mutex> lock(s.m);
        if (!ready(s, st) || !svc_valid(st, e.name.empty() ? std::vector<std::string>{"the event name is empty"} : std::vector<std::string>{}) ||
            !json_ok(e.properties, st))
            return;
        auto timed = s.timed_events.find(e.name);
        if (timed != s.timed_events.end()) {
            e.duration_s = std::chrono::duration<double>(std::chrono::steady_clock::now() - timed->second).count();
            s.timed_events.erase(timed);
        }
        if (s.opted_out) dropped = "opted out";
        else if (e.category && s.categories && std::find(s.categories->begin(), s.categories->end(), *e.category) == s.categories->end())
            dropped = std::string("category ") + category_names[*e.category % 5] + " is not tracked";
        else s.queue.push_back(e);
    }
    svc_log(tracking(h), LOG_DEBUG, "event " + e.name + (dropped.empty() ? " queued" : " not queued: " + dropped));
}

// Sends each queued event with the super properties and distinct id, then empties the queue.
TRACK_FN(flush)(void* h, RustCallStatus* st) {
    std::vector<std::string> sent;
    {
        SvcState& s = svc(tracking(h));
        std::lock_guard<std::mutex> lock(s.m);
        if (!ready(s, st)) return;
        for (SvcEvent& e : s.queue) {
            std::string line = "tracked " + e.name + " for " + s.distinct_id.value_or("") + " in " + s.project_token;
            if (e.category) line += " [" + std::string(category_names[*e.category % 5]) + "]";
            if (e.duration_s >= 0) line += " after " + std::to_string(e.duration_s) + " s";
            line += ": " + e.properties;
            for (auto& p : s.super_properties) line += " " + p;
            sent.push_back(line);
        }
        s.queue.clear();
    }
    for (auto& line : sent) svc_log(tracking(h), LOG_INFO, line);
    svc_log(tracking(h), LOG_INFO, "tracking flushed " + std::to_string(sent.size()) + " events");
}

TRACK_FN(reset)(void* h, RustCallStatus*) {
    SvcState& s = svc(tracking(h));
    std::lock_guard<std::mutex> lock(s.m);
    s.super_properties.clear();
    s.timed_events.clear();
    s.queue.clear();
    s.distinct_id = svc_random_hex(32);
}

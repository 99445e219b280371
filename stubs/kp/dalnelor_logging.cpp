// Stand-in of the native crate dalnelor_logging: the LogsCollector object that SdkManager.LogsCollector() hands out
// collects the services' log lines of its manager; FlushLogs appends the new ones to sdk.log in the configured base path
// (if one is set), ExportLogsToZip writes them all to a zip file (stored, with CRC-32). A LogUploadSession has a code
// for support and an upload id; having no log server to send to, UploadSdkLogs stages the lines and the attached files
// and reports each part's progress through the callback it is given.
#include "services.h"
#include <ctime>

struct LogsCollector : KpObject { using KpObject::KpObject; };
KP_OBJECT(dalnelor_logging, logscollector, LogsCollector)
struct LogUploadSession : KpObject {
    using KpObject::KpObject;
    std::string subscription, code, upload_id;
    std::mutex m;
    std::vector<std::pair<std::string, std::string>> files;  // name (with its content type), body
};
KP_EXPORT void uniffi_dalnelor_logging_fn_free_loguploadsession(void* h, RustCallStatus*) { delete static_cast<LogUploadSession*>(h); }

#define COLLECTOR_FN(type, name) KP_EXPORT type uniffi_dalnelor_logging_fn_method_logscollector_##name
#define SESSION_FN(name) KP_EXPORT RustBuffer uniffi_dalnelor_logging_fn_method_loguploadsession_##name
static LogsCollector& collector(void* h) { return *static_cast<LogsCollector*>(h); }
static LogUploadSession& session(void* h) { return *static_cast<LogUploadSession*>(h); }

static std::string joined(const std::vector<std::string>& lines) {
    std::string text;
    for (auto& l : lines) text += l + "\n";
    return text;
}

COLLECTOR_FN(int8_t, flush_logs)(void* h, RustCallStatus*) {
    KpConfig& c = svc_config(collector(h));
    std::string dir;
    {
        std::lock_guard<std::mutex> lock(c.m);
        dir = c.base_path;
    }
    SvcState& s = svc(collector(h));
    std::lock_guard<std::mutex> lock(s.m);
    if (!dir.empty()) {
        std::ofstream out(dir + "/sdk.log", std::ios::app | std::ios::binary);
        out << joined(std::vector<std::string>(s.log_lines.begin() + s.flushed, s.log_lines.end()));
        if (!out) return 0;
    }
    s.flushed = s.log_lines.size();
    return 1;
}

static uint32_t crc32(const std::string& data) {
    uint32_t crc = 0xffffffff;
    for (unsigned char c : data) {
        crc ^= c;
        for (int k = 0; k < 8; k++) crc = crc >> 1 ^ (0xedb88320 & -(crc & 1));
    }
    return ~crc;
}
// One stored (uncompressed) entry: local header, data, central directory, end record; little-endian fields.
static std::string zip_of(const std::string& name, const std::string& data) {
    std::time_t now = std::time(nullptr);
    std::tm t{};
    localtime_r(&now, &t);
    uint16_t time = uint16_t(t.tm_hour << 11 | t.tm_min << 5 | t.tm_sec / 2);
    uint16_t date = uint16_t((t.tm_year - 80) << 9 | (t.tm_mon + 1) << 5 | t.tm_mday);
    std::string out;
    auto le = [&](uint32_t v, int bytes) { for (int i = 0; i < bytes; i++) out += char(v >> (8 * i) & 0xff); };
    auto entry = [&](bool central) {
        le(central ? 0x02014b50 : 0x04034b50, 4);
        if (central) le(20, 2);  // made by
        le(20, 2), le(0, 2), le(0, 2), le(time, 2), le(date, 2);
        le(crc32(data), 4), le(uint32_t(data.size()), 4), le(uint32_t(data.size()), 4);
        le(uint32_t(name.size()), 2), le(0, 2);
        if (central) le(0, 2), le(0, 2), le(0, 2), le(0, 4), le(0, 4);  // comment, disk, attributes, local header at 0
        out += name;
    };
    entry(false);
    out += data;
    uint32_t directory = uint32_t(out.size());
    entry(true);
    le(0x06054b50, 4), le(0, 2), le(0, 2), le(1, 2), le(1, 2);
    le(uint32_t(out.size()) - directory, 4), le(directory, 4), le(0, 2);
    return out;
}

// Writes every collected line (sdk.log in the zip); returns their number.
COLLECTOR_FN(uint32_t, export_logs_to_zip)(void* h, RustBuffer zip_path, RustCallStatus* st) {
    std::string path = kp_take_string(zip_path);
    std::vector<std::string> lines;
    {
        SvcState& s = svc(collector(h));
        std::lock_guard<std::mutex> lock(s.m);
        lines = s.log_lines;
    }
    std::ofstream out(path, std::ios::binary | std::ios::trunc);
    out << zip_of("sdk.log", joined(lines));
    if (!out) return svc_panic(st, "cannot write the zip file '" + path + "'"), 0;
    return uint32_t(lines.size());
}

COLLECTOR_FN(void*, create_session)(void* h, RustBuffer subscription_id, RustCallStatus*) {
    auto* s = new LogUploadSession(collector(h).manager);
    s->subscription = kp_take_string(subscription_id);
    std::string digits = std::to_string(std::stoull(svc_random_hex(8), nullptr, 16) % 100000000);
    s->code = std::string(8 - digits.size(), '0') + digits;
    s->upload_id = svc_random_hex(8) + "-" + svc_random_hex(4) + "-" + svc_random_hex(4) + "-" + svc_random_hex(4) + "-" + svc_random_hex(12);
    svc_log(*s, LOG_INFO, "log upload session " + s->upload_id + " opened for " + (s->subscription.empty() ? "(no subscription)" : s->subscription));
    return s;
}
SESSION_FN(code)(void* h, RustCallStatus*) { return kp_string(session(h).code); }
SESSION_FN(upload_id)(void* h, RustCallStatus*) { return kp_string(session(h).upload_id); }

// Keeps the file for the upload; gives its name in the upload.
SESSION_FN(attach_file)(void* h, RustBuffer filename, RustBuffer content_type, RustBuffer body, RustCallStatus*) {
    LogUploadSession& s = session(h);
    std::string name = kp_take_string(filename), type = kp_take_string(content_type);
    Reader r(body);
    int32_t n = std::max(r.i32(), 0);
    std::string data(r.b.begin() + std::min(r.b.size(), size_t(4)), r.b.begin() + std::min(r.b.size(), size_t(4) + n));
    std::lock_guard<std::mutex> lock(s.m);
    std::string id = s.upload_id + "/" + std::to_string(s.files.size() + 1) + "-" + name;
    s.files.push_back({id + " (" + type + ")", data});
    return kp_string(id);
}

// Parts: the collected lines, then each attached file; on_progress(uploaded bytes, total bytes) is method 1.
SESSION_FN(upload_sdk_logs)(void* h, uint64_t progress, RustCallStatus*) {
    LogUploadSession& s = session(h);
    std::vector<std::string> parts;
    {
        SvcState& state = svc(s);
        std::lock_guard<std::mutex> lock(state.m);
        parts.push_back(joined(state.log_lines));
    }
    {
        std::lock_guard<std::mutex> lock(s.m);
        for (auto& f : s.files) parts.push_back(f.second);
    }
    uint64_t total = 0, sent = 0;
    for (auto& p : parts) total += p.size();
    for (auto& p : parts) kp_call_back(CB_LOG_UPLOAD, progress, 1, Writer().u64(sent += p.size()).u64(total));
    kp_release_callback(CB_LOG_UPLOAD, progress);
    svc_log(s, LOG_INFO, "log upload " + s.upload_id + ": " + std::to_string(parts.size()) + " parts, " + std::to_string(total) + " bytes");
    std::string base;
    {
        std::shared_ptr<KpDomains> d = kp_domains_of(svc_config(s));
        std::lock_guard<std::mutex> lock(d->m);
        base = d->url["logs_collector_api"];
    }
    return kp_string(base + "/uploads/" + s.upload_id);
}

// Stand-in of the native crate kp_sdk_express_ai: the ExpressAi object that SdkManager.ExpressAi() hands out keeps each
// subscription's chat credits (each question spends one) and answers a chat, having no model, by restating the last
// question, streamed in chunks of words through an ExpressAiChatStream.
#include "services.h"

struct ExpressAi : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_express_ai, expressai, ExpressAi)
static const int64_t chat_allowance = 3;  // questions per subscription

struct ChatStream {
    std::mutex m;
    std::string model;
    std::vector<std::string> chunks;
    size_t next = 0;
    bool cancelled = false;
};
static ChatStream& chat(void* h) { return *static_cast<ChatStream*>(h); }
KP_EXPORT void uniffi_kp_sdk_express_ai_fn_free_expressaichatstream(void* h, RustCallStatus*) { delete &chat(h); }

static std::string json_string(const std::string& s) {
    std::string out = "\"";
    for (unsigned char c : s) {
        if (c == '"' || c == '\\') out += '\\', out += char(c);
        else if (c < 0x20) { char esc[8]; std::snprintf(esc, sizeof esc, "\\u%04x", c); out += esc; }
        else out += char(c);
    }
    return out + "\"";
}
static bool valid_subscription(const std::string& id, RustCallStatus* st) {
    return svc_valid(st, id.empty() ? std::vector<std::string>{"the subscription id is empty"} : std::vector<std::string>{});
}

KP_EXPORT RustBuffer uniffi_kp_sdk_express_ai_fn_method_expressai_fetch_chat_credits(void* h, RustBuffer subscription_id, RustCallStatus* st) {
    std::string id = kp_take_string(subscription_id);
    if (!valid_subscription(id, st)) return {};
    SvcState& s = svc(*static_cast<ExpressAi*>(h));
    std::lock_guard<std::mutex> lock(s.m);
    return Writer().u64(uint64_t(chat_allowance - s.chat_credits_used[id])).u64(uint64_t(chat_allowance)).take();
}

// ExpressAiChatRequest: str model, Seq<ChatMessage{role (1 System .. 4 Tool, 5 Other(str)), str content}>.
KP_EXPORT void* uniffi_kp_sdk_express_ai_fn_method_expressai_start_chat_completion(void* h, RustBuffer subscription_id,
        RustBuffer request, RustCallStatus* st) {
    ExpressAi& ai = *static_cast<ExpressAi*>(h);
    std::string id = kp_take_string(subscription_id);
    Reader r(request);
    auto stream = std::make_unique<ChatStream>();
    stream->model = r.str();
    std::string question;
    for (int32_t n = r.i32(); n > 0; n--) {
        int32_t role = r.i32();
        if (role == 5) r.str();
        std::string content = r.str();
        if (role == 2) question = content;
    }
    if (!valid_subscription(id, st) ||
        !svc_valid(st, question.empty() ? std::vector<std::string>{"the request has no question from the user"} : std::vector<std::string>{}))
        return nullptr;
    {
        SvcState& s = svc(ai);
        std::lock_guard<std::mutex> lock(s.m);
        if (s.chat_credits_used[id] >= chat_allowance) {
            svc_raise(st, Writer().i32(SDK_MAXIMUM_ATTEMPTS_REACHED).u16(uint16_t(chat_allowance)));
            return nullptr;
        }
        s.chat_credits_used[id]++;
    }
    std::string answer = "You asked (" + stream->model + "): " + question;
    for (size_t at = 0; at < answer.size();) {
        size_t end = answer.find(' ', at);
        end = end == std::string::npos ? answer.size() : end + 1;
        stream->chunks.push_back(answer.substr(at, end - at));
        at = end;
    }
    svc_log(ai, LOG_DEBUG, "chat of " + id + " started in " + std::to_string(stream->chunks.size()) + " chunks");
    return stream.release();
}

// ExpressAiStreamMessage: 1 Completion(Opt<str> delta, Opt<FinishReason> (1 Stop), Opt<str> chunkJson), 2 Done.
KP_EXPORT RustBuffer uniffi_kp_sdk_express_ai_fn_method_expressaichatstream_next(void* h, RustCallStatus*) {
    ChatStream& c = chat(h);
    std::lock_guard<std::mutex> lock(c.m);
    if (c.cancelled || c.next >= c.chunks.size()) return Writer().i32(2).take();
    const std::string& delta = c.chunks[c.next++];
    bool last = c.next == c.chunks.size();
    Writer w;
    w.i32(1).opt_str(delta);
    if (last) w.u8(1).i32(1); else w.u8(0);
    return w.opt_str("{\"model\":" + json_string(c.model) + ",\"delta\":" + json_string(delta) +
                     ",\"finish_reason\":" + (last ? "\"stop\"" : "null") + "}").take();
}

// The whole answer (the answer is complete at once, so the timeout never runs out); after Cancel, what was read.
KP_EXPORT RustBuffer uniffi_kp_sdk_express_ai_fn_method_expressaichatstream_read_all_messages(void* h, RustBuffer timeout, RustCallStatus*) {
    kp_free(timeout);
    ChatStream& c = chat(h);
    std::lock_guard<std::mutex> lock(c.m);
    std::string text;
    size_t upto = c.cancelled ? c.next : c.chunks.size();
    for (size_t i = 0; i < upto; i++) text += c.chunks[i];
    c.next = upto;
    Writer w;
    w.str(text);
    if (c.cancelled) w.u8(0); else w.u8(1).i32(1);
    return w.take();
}

KP_EXPORT void uniffi_kp_sdk_express_ai_fn_method_expressaichatstream_cancel(void* h, RustCallStatus*) {
    ChatStream& c = chat(h);
    std::lock_guard<std::mutex> lock(c.m);
    c.cancelled = true;
}

// Stand-in of the native crate kp_sdk_support: the Support object that SdkManager.Support() hands out records each
// ticket (with the signed-in user, if any) under a new id, as the support desk would, and logs it.
#include "services.h"

struct Support : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_support, support, Support)

KP_EXPORT RustBuffer uniffi_kp_sdk_support_fn_method_support_submit_support_ticket(void* h, RustBuffer user_message,
        RustBuffer error_details, RustCallStatus* st) {
    Support& support = *static_cast<Support*>(h);
    std::string message = kp_take_string(user_message), details = kp_take_string(error_details), id;
    if (!svc_valid(st, message.find_first_not_of(" \t\r\n") == std::string::npos ? std::vector<std::string>{"the message is empty"}
                                                                                    : std::vector<std::string>{}))
        return {};
    {
        SvcState& s = svc(support);
        std::lock_guard<std::mutex> lock(s.m);
        char number[16];
        std::snprintf(number, sizeof number, "%06zu", s.tickets.size() + 1);
        id = "SUP-" + std::string(number) + "-" + svc_random_hex(6);
        s.tickets.push_back(id + " from " + (s.session ? s.session->user_id.value_or("?") : "(not signed in)") + ": " + message +
                            (details.empty() ? "" : " | " + details));
    }
    svc_log(support, LOG_INFO, "support ticket " + id + " submitted");
    return kp_string(id);
}

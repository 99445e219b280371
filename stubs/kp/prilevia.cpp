// Stand-in of the native crate prilevia (eSIM): the Ess and OtpEsim objects that SdkManager.Ess() and OtpEsim() hand out.
// The eSIM purchase is billing: the stand-in can verify none, so it answers unpaid. The purchase URL names the
// manager's eSIM login (LDAP) on the configured purchase domain; the initiation poll reports no payment until its
// timeout (or Aborted when cancelled); the calls that need a purchased eSIM are refused with ESimNoPurchase;
// the recover code is generated and kept, and a code given back is checked against it
// (ESimRecoverCodeInvalid when it does not match).
#include "services.h"
#include <cctype>

struct Ess : KpObject { using KpObject::KpObject; };
KP_OBJECT(prilevia, ess, Ess)
struct OtpEsim : KpObject { using KpObject::KpObject; };
KP_OBJECT(prilevia, otpesim, OtpEsim)

#define ESS_FN(name) KP_EXPORT RustBuffer uniffi_prilevia_fn_method_ess_##name
#define OTP_FN(name) KP_EXPORT RustBuffer uniffi_prilevia_fn_method_otpesim_##name
static OtpEsim& otp(void* h) { return *static_cast<OtpEsim*>(h); }

static RustBuffer not_purchased(KpObject& o, const std::string& what, RustCallStatus* st) {
    svc_log(o, LOG_WARN, "eSIM: " + what + " needs a purchased eSIM; none is paid");
    svc_raise(st, Writer().i32(SDK_ESIM_NO_PURCHASE));
    return {};
}
static std::string ldap_of(OtpEsim& o) {
    SvcState& s = svc(o);
    std::lock_guard<std::mutex> lock(s.m);
    if (s.esim_ldap.empty()) s.esim_ldap = "otp-" + svc_random_hex(16);
    return s.esim_ldap;
}

// The subscription's last 6 characters name the eSIM's ICCID, so it has at least 6.
ESS_FN(create_esim)(void* h, RustBuffer subscription_id, RustCallStatus* st) {
    std::string id = kp_take_string(subscription_id);
    if (!svc_valid(st, id.size() < 6 ? std::vector<std::string>{"the subscription id has fewer than 6 characters"} : std::vector<std::string>{})) return {};
    return not_purchased(*static_cast<Ess*>(h), "creating the eSIM of " + id, st);
}
ESS_FN(get_dataplan_status)(void* h, RustBuffer subscription_id, RustCallStatus* st) {
    std::string id = kp_take_string(subscription_id);
    if (!svc_valid(st, id.empty() ? std::vector<std::string>{"the subscription id is empty"} : std::vector<std::string>{})) return {};
    return not_purchased(*static_cast<Ess*>(h), "the data plan of " + id, st);
}

OTP_FN(get_esim_ldap)(void* h, RustCallStatus*) { return kp_string(ldap_of(otp(h))); }
OTP_FN(get_purchase_url)(void* h, RustCallStatus*) {
    std::shared_ptr<KpDomains> d = kp_domains_of(svc_config(otp(h)));
    std::string base;
    {
        std::lock_guard<std::mutex> lock(d->m);
        base = d->url["otp_esim_purchase"];
    }
    return kp_string(base + (base.find('?') == std::string::npos ? "?" : "&") + "ldap=" + ldap_of(otp(h)));
}
OTP_FN(get_esim_status)(void* h, RustCallStatus* st) { return not_purchased(otp(h), "the eSIM status", st); }

// PurchaseStatus: 3 Pending(str) when no payment came before the timeout, 4 Aborted(str) when cancelled.
OTP_FN(poll_esim_initiation_status)(void* h, uint64_t interval_s, uint64_t timeout_s, RustCallStatus* st) {
    if (!svc_valid(st, interval_s == 0 && timeout_s > 0 ? std::vector<std::string>{"the poll interval is 0"} : std::vector<std::string>{})) return {};
    timeout_s = std::min<uint64_t>(timeout_s, 366 * 86400), interval_s = std::min(interval_s, timeout_s);  // a year at most
    std::string ldap = ldap_of(otp(h));
    SvcState& s = svc(otp(h));
    auto deadline = std::chrono::steady_clock::now() + std::chrono::seconds(timeout_s);
    int checks = 0;
    bool cancelled = false;
    {
        std::unique_lock<std::mutex> lock(s.m);
        uint64_t cancels = s.poll_cancels;
        for (;;) {
            checks++;  // the purchase of `ldap` is asked for: the stand-in never sees it paid
            auto now = std::chrono::steady_clock::now();
            if (now >= deadline) break;
            auto next = std::min(deadline, now + std::chrono::seconds(interval_s));
            if ((cancelled = s.cv.wait_until(lock, next, [&] { return s.poll_cancels != cancels; }))) break;
        }
    }
    std::string message = (cancelled ? "polling cancelled: " : "no payment within " + std::to_string(timeout_s) + " s: ") + "eSIM purchase of " +
                          ldap + " is unpaid after " + std::to_string(checks) + " checks";
    svc_log(otp(h), LOG_INFO, "eSIM: " + message);
    return Writer().i32(cancelled ? 4 : 3).str(message).take();
}
KP_EXPORT void uniffi_prilevia_fn_method_otpesim_cancel_ongoing_polling_operation(void* h, RustCallStatus*) {
    SvcState& s = svc(otp(h));
    std::lock_guard<std::mutex> lock(s.m);
    s.poll_cancels++;
    s.cv.notify_all();
}

// Recover codes: XXXX-XXXX-XXXX of upper-case hex digits.
OTP_FN(generate_recover_code)(void* h, RustCallStatus*) {
    std::string hex = svc_random_hex(12), code;
    for (size_t i = 0; i < hex.size(); i++) code += std::string(i && i % 4 == 0 ? "-" : "") + char(std::toupper(hex[i]));
    SvcState& s = svc(otp(h));
    std::lock_guard<std::mutex> lock(s.m);
    s.recover_code = code;
    return kp_string(code);
}
static RustBuffer recover(void* h, RustBuffer recover_code, bool forcefully, RustCallStatus* st) {
    std::string code = kp_take_string(recover_code);
    bool form = code.size() == 14;
    for (size_t i = 0; form && i < code.size(); i++) form = i % 5 == 4 ? code[i] == '-' : std::isxdigit((unsigned char)code[i]) && !std::islower((unsigned char)code[i]);
    if (!svc_valid(st, form ? std::vector<std::string>{} : std::vector<std::string>{"the recover code is not of the form XXXX-XXXX-XXXX"})) return {};
    bool known;
    {
        SvcState& s = svc(otp(h));
        std::lock_guard<std::mutex> lock(s.m);
        known = !s.recover_code.empty() && s.recover_code == code;
    }
    if (!known) return svc_raise(st, Writer().i32(SDK_ESIM_RECOVER_CODE_INVALID)), RustBuffer{};
    return not_purchased(otp(h), forcefully ? "forcefully recovering the eSIM" : "recovering the eSIM", st);
}
OTP_FN(recover_esim)(void* h, RustBuffer code, RustCallStatus* st) { return recover(h, code, false, st); }
OTP_FN(forcefully_recover_esim)(void* h, RustBuffer code, RustCallStatus* st) { return recover(h, code, true, st); }

// Stand-in of the native crate kp_inapp_payments: billing. The InAppPayments object that SdkManager.Iap() hands out
// can verify no store purchase, so it answers unpaid: HTTP 402 (Payment Required) for every purchase and signed offer.
// A test, and nothing else, may mark purchases as paid by writing the exported variable below; then the answers are
// computed from the purchase, the configured domains and the signed-in user.
#include "services.h"

struct InAppPayments : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_inapp_payments, inapppayments, InAppPayments)

KP_EXPORT int32_t uniffi_kp_inapp_payments_paid;
int32_t uniffi_kp_inapp_payments_paid = 0;

#define IAP_FN(name) KP_EXPORT RustBuffer uniffi_kp_inapp_payments_fn_method_inapppayments_##name
static InAppPayments& iap(void* h) { return *static_cast<InAppPayments*>(h); }

// Checks the arguments, then whether the purchase is paid; raises the crate's error when not.
static bool paid(InAppPayments& p, const std::vector<std::pair<const char*, std::string>>& args, RustCallStatus* st) {
    std::vector<std::string> failures;
    for (auto& a : args) if (a.second.empty()) failures.push_back(std::string("the ") + a.first + " is empty");
    if (!svc_valid(st, failures)) return false;
    if (uniffi_kp_inapp_payments_paid) return true;
    std::string body = "no paid purchase for " + args[0].second;
    svc_log(p, LOG_WARN, "billing: " + body);
    Writer w;
    w.i32(SDK_HTTP_WITH_BODY).u16(402).i32(int32_t(body.size())).b.insert(w.b.end(), body.begin(), body.end());
    svc_raise(st, w);
    return false;
}

IAP_FN(create_signed_apple_offer)(void* h, RustBuffer product, RustBuffer offer, RustBuffer account_token, RustCallStatus* st) {
    std::string p = kp_take_string(product), o = kp_take_string(offer), t = kp_take_string(account_token);
    if (!paid(iap(h), {{"product identifier", p}, {"offer identifier", o}, {"app account token", t}}, st)) return {};
    std::string nonce = svc_random_hex(32);
    uint64_t now = std::chrono::duration_cast<std::chrono::milliseconds>(std::chrono::system_clock::now().time_since_epoch()).count();
    std::string payload = p + "." + o + "." + t + "." + nonce + "." + std::to_string(now);
    Writer w;
    w.str(nonce).u64(now).i32(int32_t(payload.size())).b.insert(w.b.end(), payload.begin(), payload.end());
    return w.take();
}

// InAppPaymentResponse for a paid purchase; customer details: Opt<{str email}>.
static RustBuffer response(InAppPayments& p, const std::string& purchase, RustBuffer customer, RustBuffer conversion, bool google) {
    kp_free(conversion);
    Reader c(customer);
    std::optional<std::string> email;
    if (c.u8()) email = c.str();
    std::shared_ptr<KpDomains> d = kp_domains_of(svc_config(p));
    std::string login;
    {
        std::lock_guard<std::mutex> lock(d->m);
        login = d->url["openid_api"];
    }
    std::optional<SvcSession> session;
    {
        SvcState& s = svc(p);
        std::lock_guard<std::mutex> lock(s.m);
        session = s.session;
    }
    std::optional<std::string> hint = email ? email : session ? session->email : std::nullopt;
    bool switched = session && email && session->email != email;
    Writer w;
    w.opt_str(session && !switched ? std::nullopt : std::optional<std::string>(login + "/login" + (hint ? "?login_hint=" + *hint : "")));
    w.opt_str(hint).u8(1).u8(switched).u8(1).u8(email && (!session || switched)).u8(!session);
    w.u8(1).u8(hint.has_value());
    if (google) w.u8(1).i32(1).str("acct-" + std::to_string(std::hash<std::string>()(purchase)));
    else w.u8(0);
    svc_log(p, LOG_INFO, "billing: purchase " + purchase + " processed");
    return w.take();
}

IAP_FN(process_apple_payment)(void* h, RustBuffer jws, RustBuffer receipt, RustBuffer transaction, RustBuffer customer,
        RustBuffer conversion, RustCallStatus* st) {
    std::string j = kp_take_string(jws), r = kp_take_string(receipt), t = kp_take_string(transaction);
    if (paid(iap(h), {{"transaction id", t}, {"transaction JWS", j}, {"app receipt", r}}, st)) return response(iap(h), t, customer, conversion, false);
    kp_free(customer), kp_free(conversion);
    return {};
}

IAP_FN(process_google_payment)(void* h, RustBuffer token, RustBuffer sku, RustBuffer customer, RustBuffer conversion, RustCallStatus* st) {
    std::string t = kp_take_string(token), s = kp_take_string(sku);
    if (paid(iap(h), {{"purchase token", t}, {"SKU", s}}, st)) return response(iap(h), t, customer, conversion, true);
    kp_free(customer), kp_free(conversion);
    return {};
}

// Stand-in of the native crate kp_inapp_payments: billing. The InAppPayments object that SdkManager.Iap() hands out
// can verify no store purchase, so it answers unpaid: HTTP 402 (Payment Required) for every purchase and signed offer.
#include "services.h"

struct InAppPayments : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_inapp_payments, inapppayments, InAppPayments)

#define IAP_FN(name) KP_EXPORT RustBuffer uniffi_kp_inapp_payments_fn_method_inapppayments_##name
static InAppPayments& iap(void* h) { return *static_cast<InAppPayments*>(h); }

// Checks the arguments, then raises the crate's error: the purchase is not paid.
static RustBuffer unpaid(InAppPayments& p, const std::vector<std::pair<const char*, std::string>>& args, RustCallStatus* st) {
    std::vector<std::string> failures;
    for (auto& a : args) if (a.second.empty()) failures.push_back(std::string("the ") + a.first + " is empty");
    if (!svc_valid(st, failures)) return {};
    std::string body = "no paid purchase for " + args[0].second;
    svc_log(p, LOG_WARN, "billing: " + body);
    Writer w;
    w.i32(SDK_HTTP_WITH_BODY).u16(402).i32(int32_t(body.size())).b.insert(w.b.end(), body.begin(), body.end());
    svc_raise(st, w);
    return {};
}

IAP_FN(create_signed_apple_offer)(void* h, RustBuffer product, RustBuffer offer, RustBuffer account_token, RustCallStatus* st) {
    std::string p = kp_take_string(product), o = kp_take_string(offer), t = kp_take_string(account_token);
    return unpaid(iap(h), {{"product identifier", p}, {"offer identifier", o}, {"app account token", t}}, st);
}

IAP_FN(process_apple_payment)(void* h, RustBuffer jws, RustBuffer receipt, RustBuffer transaction, RustBuffer customer,
        RustBuffer conversion, RustCallStatus* st) {
    std::string j = kp_take_string(jws), r = kp_take_string(receipt), t = kp_take_string(transaction);
    kp_free(customer), kp_free(conversion);
    return unpaid(iap(h), {{"transaction id", t}, {"transaction JWS", j}, {"app receipt", r}}, st);
}

IAP_FN(process_google_payment)(void* h, RustBuffer token, RustBuffer sku, RustBuffer customer, RustBuffer conversion, RustCallStatus* st) {
    std::string t = kp_take_string(token), s = kp_take_string(sku);
    kp_free(customer), kp_free(conversion);
    return unpaid(iap(h), {{"purchase token", t}, {"SKU", s}}, st);
}

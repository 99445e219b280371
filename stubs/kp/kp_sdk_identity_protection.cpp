// Stand-in of the native crate kp_sdk_identity_protection: IdentityProtection, a licensed feature: each method that
// can fail raises IdpException with the licence refusal. The input validators check their value locally, as the core
// does; the broker catalogue holds what its refresh brought, and the refresh is refused.
#include "licensed.h"
#include <atomic>
#include <cctype>
#include <cstdio>
#include <cstring>
#include <ctime>

struct IdentityProtection : KpObject {
    using KpObject::KpObject;
    std::mutex m;
    std::vector<std::pair<std::string, std::vector<uint8_t>>> catalogue;  // broker id, BrokerCatalogEntry in wire form
};
KP_OBJECT(kp_sdk_identity_protection, identityprotection, IdentityProtection)

#define IDP(name) uniffi_kp_sdk_identity_protection_fn_method_identityprotection_##name
KP_REFUSED0(IDP(activate_telnelia_products), void)
KP_REFUSED0(IDP(attempt_telnelia_verification), void)
KP_REFUSED1(IDP(create_telnelia_account), RustBuffer, RustBuffer)
KP_REFUSED0(IDP(get_telnelia_account_status), RustBuffer)
KP_REFUSED2(IDP(get_telnelia_alert_details), RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED0(IDP(get_telnelia_alerts), RustBuffer)
KP_REFUSED3(IDP(get_telnelia_alerts_with_filters), RustBuffer, RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED0(IDP(get_telnelia_credit_scores), RustBuffer)
KP_REFUSED0(IDP(get_telnelia_dashboard), RustBuffer)
KP_REFUSED0(IDP(get_telnelia_financial_accounts_status), RustBuffer)
KP_REFUSED0(IDP(get_telnelia_monitors_overview), RustBuffer)
KP_REFUSED0(IDP(get_telnelia_neighborhood_watch_alerts), RustBuffer)
KP_REFUSED0(IDP(get_telnelia_neighborhood_watch_monitors), RustBuffer)
KP_REFUSED0(IDP(get_telnelia_neighborhood_watch_status), RustBuffer)
KP_REFUSED0(IDP(get_telnelia_scans), RustBuffer)
KP_REFUSED0(IDP(get_telnelia_scans_progress), RustBuffer)
KP_REFUSED0(IDP(get_telnelia_user_profile), RustBuffer)
KP_REFUSED0(IDP(get_mock_status), RustBuffer)
KP_REFUSED2(IDP(get_supported_versions), RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED0(IDP(get_unread_telnelia_alerts), RustBuffer)
KP_REFUSED0(IDP(mark_all_telnelia_alerts_as_read), void)
KP_REFUSED0(IDP(mark_all_telnelia_alerts_as_unread), void)
KP_REFUSED1(IDP(mark_specific_telnelia_alerts_as_read), void, RustBuffer)
KP_REFUSED1(IDP(mark_specific_telnelia_alerts_as_unread), void, RustBuffer)
KP_REFUSED0(IDP(migrate_to_idd), void)
KP_REFUSED2(IDP(poll_free_scan), RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED1(IDP(refresh_broker_catalog), void, RustBuffer)
KP_REFUSED3(IDP(resume_free_scan_via_port), void*, RustBuffer, RustBuffer, int64_t)
KP_REFUSED3(IDP(start_free_scan_via_port), void*, RustBuffer, RustBuffer, int64_t)
KP_REFUSED1(IDP(set_mock_alerts), void, int8_t)
KP_REFUSED1(IDP(set_mock_scans), void, int8_t)
KP_REFUSED2(IDP(update_telnelia_alert_status), void, RustBuffer, int8_t)
KP_REFUSED1(IDP(update_telnelia_profile), void, RustBuffer)

// The progress callback handed in is dropped with the refused call.
KP_EXPORT void* IDP(start_free_scan)(void* o, RustBuffer request, RustBuffer bearer_token, uint64_t progress, RustCallStatus* st) {
    kp_release_callback(CB_FREE_SCAN, progress);
    return kp_refuse<void*>(o, st, request, bearer_token);
}
KP_EXPORT void* IDP(resume_free_scan)(void* o, RustBuffer token, RustBuffer bearer_token, uint64_t progress, RustCallStatus* st) {
    kp_release_callback(CB_FREE_SCAN, progress);
    return kp_refuse<void*>(o, st, token, bearer_token);
}

// The address of the function that free-scan results would be posted through, kept as given; the licence check
// refuses the free scan, so nothing posts through it.
static std::atomic<uint64_t> free_scan_post_cobject{0};
KP_EXPORT void uniffi_kp_sdk_identity_protection_fn_func_init_free_scan_dart_post_cobject(uint64_t post_c_object_fn_addr, RustCallStatus*) {
    free_scan_post_cobject = post_c_object_fn_addr;
}

// The broker catalogue: Option<BrokerCatalogEntry> by id, and Seq<BrokerCatalogEntry>.
KP_EXPORT RustBuffer IDP(get_broker)(void* o, RustBuffer broker_id, RustCallStatus*) {
    std::string id = kp_take_string(broker_id);
    auto& idp = *static_cast<IdentityProtection*>(o);
    std::lock_guard<std::mutex> lock(idp.m);
    Writer w;
    for (auto& entry : idp.catalogue)
        if (entry.first == id) {
            w.u8(1).b.insert(w.b.end(), entry.second.begin(), entry.second.end());
            return w.take();
        }
    return w.u8(0).take();
}
KP_EXPORT RustBuffer IDP(get_broker_catalog)(void* o, RustCallStatus*) {
    auto& idp = *static_cast<IdentityProtection*>(o);
    std::lock_guard<std::mutex> lock(idp.m);
    Writer w;
    w.i32(int32_t(idp.catalogue.size()));
    for (auto& entry : idp.catalogue) w.b.insert(w.b.end(), entry.second.begin(), entry.second.end());
    return w.take();
}

// Validators: the value arrives as raw UTF-8, a country as its ArraySupportedCountry tag (1 Us, 2 Ca).
static const char* const DIGITS = "0123456789";
static bool made_of(const std::string& s, const char* chars) { return !s.empty() && s.find_first_not_of(chars) == std::string::npos; }
static std::string upper_trimmed(std::string s) {
    size_t start = s.find_first_not_of(" \t"), end = s.find_last_not_of(" \t");
    s = start == std::string::npos ? "" : s.substr(start, end - start + 1);
    for (char& c : s) c = char(std::toupper(static_cast<unsigned char>(c)));
    return s;
}
static bool one_of(const std::string& s, std::initializer_list<const char*> values) {
    for (const char* v : values) if (s == v) return true;
    return false;
}

// local@domain: the local part of letters, digits and .!#$%&'*+/=?^_`{|}~- without a leading, trailing or double dot;
// the domain two labels at least, of letters, digits and inner hyphens, the last of two letters at least.
static bool valid_email(const std::string& email) {
    const std::string alpha = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ", alnum = alpha + DIGITS;
    size_t at = email.find('@');
    if (at == std::string::npos || email.find('@', at + 1) != std::string::npos || email.size() > 254) return false;
    std::string local = email.substr(0, at), domain = email.substr(at + 1);
    if (local.size() > 64 || !made_of(local, (alnum + ".!#$%&'*+/=?^_`{|}~-").c_str()) || local.front() == '.' ||
        local.back() == '.' || local.find("..") != std::string::npos)
        return false;
    std::vector<std::string> labels{""};
    for (char c : domain) c == '.' ? labels.push_back("") : labels.back().push_back(c);
    if (labels.size() < 2) return false;
    for (auto& label : labels)
        if (label.size() > 63 || !made_of(label, (alnum + "-").c_str()) || label.front() == '-' || label.back() == '-') return false;
    return labels.back().size() >= 2 && made_of(labels.back(), alpha.c_str());
}

// US and Canada share the North American plan: ten digits, area code and exchange not starting with 0 or 1, the area
// code no N11 service code; an optional leading 1 or +1, and blanks, dots, dashes and parentheses between.
static bool valid_phone_number(int32_t country, const std::string& number) {
    if (country != 1 && country != 2) return false;
    std::string digits;
    for (size_t i = 0; i < number.size(); i++) {
        char c = number[i];
        if (std::isdigit(static_cast<unsigned char>(c))) digits += c;
        else if (c == '+' && digits.empty() && number.find_first_not_of(" ") == i) continue;
        else if (c == 0 || !std::strchr(" .-()", c)) return false;
    }
    if (number.find('+') != std::string::npos && (digits.size() != 11 || digits[0] != '1')) return false;
    if (digits.size() == 11 && digits[0] == '1') digits.erase(0, 1);
    return digits.size() == 10 && digits[0] >= '2' && digits[3] >= '2' && !(digits[1] == '1' && digits[2] == '1');
}

// US: a ZIP code (12345) or ZIP+4 (12345-6789). Canada: A1A 1A1, without D F I O Q U, not starting with W or Z.
static bool valid_postal_code(int32_t country, const std::string& input) {
    std::string code = upper_trimmed(input);
    if (country == 1)
        return (code.size() == 5 && made_of(code, DIGITS)) ||
               (code.size() == 10 && code[5] == '-' && made_of(code.substr(0, 5) + code.substr(6), DIGITS));
    if (country != 2) return false;
    if (code.size() == 7 && code[3] == ' ') code.erase(3, 1);
    if (code.size() != 6) return false;
    const std::string letters = "ABCEGHJKLMNPRSTVWXYZ";
    for (int i = 0; i < 6; i++)
        if (i % 2 == 0 ? letters.find(code[i]) == std::string::npos : !std::isdigit(static_cast<unsigned char>(code[i]))) return false;
    return code[0] != 'W' && code[0] != 'Z';
}

// AAA-GG-SSSS or nine digits; no area 000, 666 or 9xx, no group 00, no serial 0000.
static bool valid_us_ssn(const std::string& input) {
    std::string ssn = upper_trimmed(input);
    if (ssn.size() == 11 && ssn[3] == '-' && ssn[6] == '-') ssn = ssn.substr(0, 3) + ssn.substr(4, 2) + ssn.substr(7);
    if (ssn.size() != 9 || !made_of(ssn, DIGITS)) return false;
    std::string area = ssn.substr(0, 3);
    return area != "000" && area != "666" && area[0] != '9' && ssn.substr(3, 2) != "00" && ssn.substr(5) != "0000";
}

// Nine digits, in groups of three apart by blanks or dashes if any, the last a Luhn check digit; 0 and 8 lead no
// person's number.
static bool valid_ca_sin(const std::string& input) {
    std::string sin = upper_trimmed(input);
    if (sin.size() == 11 && sin[3] == sin[7] && (sin[3] == ' ' || sin[3] == '-')) sin = sin.substr(0, 3) + sin.substr(4, 3) + sin.substr(8);
    if (sin.size() != 9 || !made_of(sin, DIGITS) || sin[0] == '0' || sin[0] == '8') return false;
    int sum = 0;
    for (int i = 0; i < 9; i++) {
        int d = (sin[i] - '0') * (i % 2 ? 2 : 1);
        sum += d > 9 ? d - 9 : d;
    }
    return sum % 10 == 0;
}

// YYYY-MM-DD, a day of the calendar, not after today and at most 150 years back.
static bool valid_date_of_birth(const std::string& input) {
    std::string dob = upper_trimmed(input);
    if (dob.size() != 10 || dob[4] != '-' || dob[7] != '-' || !made_of(dob.substr(0, 4) + dob.substr(5, 2) + dob.substr(8), DIGITS)) return false;
    int year = std::stoi(dob.substr(0, 4)), month = std::stoi(dob.substr(5, 2)), day = std::stoi(dob.substr(8));
    bool leap = (year % 4 == 0 && year % 100 != 0) || year % 400 == 0;
    const int days[] = {31, leap ? 29 : 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31};
    if (month < 1 || month > 12 || day < 1 || day > days[month - 1]) return false;
    std::time_t now = std::time(nullptr);
    std::tm today{};
    gmtime_r(&now, &today);
    char text[11], oldest[16];
    std::strftime(text, sizeof text, "%Y-%m-%d", &today);
    std::snprintf(oldest, sizeof oldest, "%04d-%02d-%02d", today.tm_year + 1900 - 150, today.tm_mon + 1, today.tm_mday);
    return dob <= text && dob >= oldest;
}

static bool valid_us_state(const std::string& input) {
    return one_of(upper_trimmed(input), {"AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "DC", "FL", "GA", "HI", "ID", "IL", "IN", "IA", "KS",
                                         "KY", "LA", "ME", "MD", "MA", "MI", "MN", "MS", "MO", "MT", "NE", "NV", "NH", "NJ", "NM", "NY", "NC",
                                         "ND", "OH", "OK", "OR", "PA", "RI", "SC", "SD", "TN", "TX", "UT", "VT", "VA", "WA", "WV", "WI", "WY"});
}
static bool valid_au_state(const std::string& input) {
    return one_of(upper_trimmed(input), {"ACT", "NSW", "NT", "QLD", "SA", "TAS", "VIC", "WA"});
}

#define VALIDATOR(name, check) \
    KP_EXPORT int8_t IDP(name)(void*, RustBuffer value, RustCallStatus*) { return check(kp_take_string(value)); }
#define COUNTRY_VALIDATOR(name, check)                                                      \
    KP_EXPORT int8_t IDP(name)(void*, RustBuffer country, RustBuffer value, RustCallStatus*) { \
        int32_t tag = Reader(country).i32();                                                \
        return check(tag, kp_take_string(value));                                           \
    }
VALIDATOR(is_valid_email, valid_email)
VALIDATOR(is_valid_us_ssn, valid_us_ssn)
VALIDATOR(is_valid_us_state, valid_us_state)
VALIDATOR(is_valid_date_of_birth, valid_date_of_birth)
VALIDATOR(is_valid_ca_sin, valid_ca_sin)
VALIDATOR(is_valid_au_state, valid_au_state)
COUNTRY_VALIDATOR(is_valid_phone_number, valid_phone_number)
COUNTRY_VALIDATOR(is_valid_postal_code, valid_postal_code)

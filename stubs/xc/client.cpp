// Stand-in for the native VPN client core (libxvclient.dll): the client, its location tree read from
// xc_catalogue.txt beside this library, VPN sessions and web sign-in requests. This code has no sign-in, so the
// account check that gives permission to connect refuses.
#include "xc_stand_in.h"

#include <atomic>
#include <cstdio>
#include <dlfcn.h>
#include <fstream>
#include <sstream>

struct XcCountry { std::string id, code, name; };
struct XcContinent { std::string id, name; std::vector<XcCountry> countries; };
struct XcServer { uint32_t location_id = 0; std::vector<std::string> ip_addresses; };
struct XcContinentList { std::vector<XcContinent> items; };
// A copied country has no delete function of its own: the list that copied it keeps it and frees it.
struct XcCountryList { std::vector<XcCountry> items; std::mutex m; std::vector<std::unique_ptr<XcCountry>> copies; };
struct XcServerList { std::vector<XcServer> items; };
struct XcIpAddressList { std::vector<std::string> items; };
struct XcVpnRoot { std::vector<XcContinent> continents; std::vector<XcCountry> recommended; std::vector<XcServer> servers; };
struct XcClient { XcVpnRoot tree; std::shared_ptr<SoldavelState> soldavel; };
struct XcVpnSession { std::mutex m; bool connected = false; int32_t refusal = kReasonUnknown; };
struct XcWebSignInRequest { std::string email, device_name, os_name, os_version; };

typedef void (*XcPermissionCb)(void* context, int32_t reason, bool allowed);

// The account state: no sign-in exists in this code, so it stays 0 (signed out); only the tests write it.
XC_EXPORT std::atomic<int32_t> xc_stand_in_signed_in{0};

static std::string catalogue_path() {
    Dl_info info;
    std::string dir;
    if (dladdr(reinterpret_cast<void*>(&catalogue_path), &info) && info.dli_fname) {
        dir = info.dli_fname;
        dir.erase(dir.rfind('/') == std::string::npos ? 0 : dir.rfind('/') + 1);
    }
    return dir + "xc_catalogue.txt";
}

static XcVpnRoot read_catalogue() {
    XcVpnRoot tree;
    std::string path = catalogue_path();
    std::ifstream in(path);
    if (!in) std::fprintf(stderr, "xc stand-in: cannot read %s\n", path.c_str());
    std::string line, kind;
    while (std::getline(in, line)) {
        std::istringstream words(line);
        if (!(words >> kind) || kind[0] == '#') continue;
        if (kind == "continent") {
            XcContinent c;
            words >> c.id >> std::ws;
            std::getline(words, c.name);
            tree.continents.push_back(c);
        } else if (kind == "country") {
            std::string continent;
            XcCountry c;
            words >> continent >> c.id >> c.code >> std::ws;
            std::getline(words, c.name);
            for (auto& k : tree.continents)
                if (k.id == continent) k.countries.push_back(c);
        } else if (kind == "recommended") {
            std::string id;
            words >> id;
            for (auto& k : tree.continents)
                for (auto& c : k.countries)
                    if (c.id == id) tree.recommended.push_back(c);
        } else if (kind == "server") {
            XcServer s;
            words >> s.location_id;
            for (std::string ip; words >> ip;) s.ip_addresses.push_back(ip);
            tree.servers.push_back(s);
        }
    }
    return tree;
}

template <class List> static uint64_t count_of(List* list) { return list ? list->items.size() : 0; }

template <class Item, class List> static Item* copy_at(List* list, uint64_t index) {
    return list && index < list->items.size() ? new Item(list->items[index]) : nullptr;
}

XC_EXPORT XcClient* xc_client_new() {
    return new XcClient{read_catalogue(), std::make_shared<SoldavelState>()};
}

XC_EXPORT XcVpnRoot* xc_client_copy_vpn_root(XcClient* client) {
    return client ? new XcVpnRoot(client->tree) : nullptr;
}

XC_EXPORT XcSoldavelMgr* xc_client_copy_soldavel_mgr(XcClient* client) {
    return client ? new XcSoldavelMgr{client->soldavel} : nullptr;
}

XC_EXPORT XcVpnSession* xc_client_create_vpn_session(XcClient* client) {
    return client ? new XcVpnSession() : nullptr;
}

XC_EXPORT XcWebSignInRequest* xc_client_create_web_sign_in_request(XcClient* client, const char* email) {
    return client && email && *email ? new XcWebSignInRequest{email, "", "", ""} : nullptr;
}

XC_EXPORT XcContinentList* xc_vpn_root_copy_continent_list(XcVpnRoot* root) {
    return root ? new XcContinentList{root->continents} : nullptr;
}

XC_EXPORT XcCountryList* xc_vpn_root_copy_recommended_list(XcVpnRoot* root) {
    return root ? new XcCountryList{root->recommended, {}, {}} : nullptr;
}

XC_EXPORT XcServerList* xc_vpn_root_copy_server_list(XcVpnRoot* root) {
    return root ? new XcServerList{root->servers} : nullptr;
}

XC_EXPORT void xc_vpn_root_delete(XcVpnRoot* root) { delete root; }

XC_EXPORT uint64_t xc_continent_list_get_count(XcContinentList* list) { return count_of(list); }

XC_EXPORT XcContinent* xc_continent_list_copy_item_at_index(XcContinentList* list, uint64_t index) {
    return copy_at<XcContinent>(list, index);
}

XC_EXPORT void xc_continent_list_delete(XcContinentList* list) { delete list; }

XC_EXPORT const char* xc_continent_get_id(XcContinent* continent) {
    return continent ? continent->id.c_str() : nullptr;
}

XC_EXPORT const char* xc_continent_get_name(XcContinent* continent) {
    return continent ? continent->name.c_str() : nullptr;
}

XC_EXPORT XcCountryList* xc_continent_copy_country_list(XcContinent* continent) {
    return continent ? new XcCountryList{continent->countries, {}, {}} : nullptr;
}

XC_EXPORT void xc_continent_delete(XcContinent* continent) { delete continent; }

XC_EXPORT uint64_t xc_country_list_get_count(XcCountryList* list) { return count_of(list); }

XC_EXPORT XcCountry* xc_country_list_copy_item_at_index(XcCountryList* list, uint64_t index) {
    XcCountry* country = copy_at<XcCountry>(list, index);
    if (country) {
        std::lock_guard<std::mutex> lock(list->m);
        list->copies.emplace_back(country);
    }
    return country;
}

XC_EXPORT void xc_country_list_delete(XcCountryList* list) { delete list; }

XC_EXPORT uint64_t xc_server_list_get_count(XcServerList* list) { return count_of(list); }

XC_EXPORT XcServer* xc_server_list_copy_item_at_index(XcServerList* list, uint64_t index) {
    return copy_at<XcServer>(list, index);
}

XC_EXPORT void xc_server_list_delete(XcServerList* list) { delete list; }

XC_EXPORT uint32_t xc_server_get_location_id(XcServer* server) { return server ? server->location_id : 0; }

XC_EXPORT XcIpAddressList* xc_server_copy_ip_address_list(XcServer* server) {
    return server ? new XcIpAddressList{server->ip_addresses} : nullptr;
}

XC_EXPORT void xc_server_delete(XcServer* server) { delete server; }

XC_EXPORT uint64_t xc_ip_address_list_get_count(XcIpAddressList* list) { return count_of(list); }

XC_EXPORT const char* xc_ip_address_list_get_item_at_index(XcIpAddressList* list, uint64_t index) {
    return list && index < list->items.size() ? list->items[index].c_str() : nullptr;
}

XC_EXPORT void xc_ip_address_list_delete(XcIpAddressList* list) { delete list; }

// Permission to connect is the account check: refused unless signed in.
XC_EXPORT void xc_vpn_session_request_permission_to_connect(XcVpnSession* session, void* context, XcPermissionCb cb) {
    bool allowed = session && xc_stand_in_signed_in != 0;
    if (session) {
        std::lock_guard<std::mutex> lock(session->m);
        session->connected = allowed;
        if (!allowed) session->refusal = kReasonAuthenticationFailed;
    }
    if (cb) cb(context, allowed ? kReasonSuccess : kReasonAuthenticationFailed, allowed);
}

// The heartbeat checks the account again: a session whose account signed out is no longer connected.
XC_EXPORT void xc_vpn_session_heartbeat(XcVpnSession* session) {
    if (!session) return;
    std::lock_guard<std::mutex> lock(session->m);
    if (session->connected && xc_stand_in_signed_in == 0) {
        session->connected = false;
        session->refusal = kReasonAuthenticationFailed;
    }
}

// Disconnecting a connected session succeeds; otherwise it reports why the session was not connected.
XC_EXPORT void xc_vpn_session_disconnected(XcVpnSession* session, void* context, XcReasonCb cb) {
    int32_t reason = kReasonUnknown;
    if (session) {
        std::lock_guard<std::mutex> lock(session->m);
        reason = session->connected ? kReasonSuccess : session->refusal;
        session->connected = false;
    }
    if (cb) cb(context, reason);
}

XC_EXPORT void xc_vpn_session_delete(XcVpnSession* session) { delete session; }

XC_EXPORT void xc_web_sign_in_request_set_device_name(XcWebSignInRequest* request, const char* name) {
    if (request && name) request->device_name = name;
}

XC_EXPORT void xc_web_sign_in_request_set_os_name(XcWebSignInRequest* request, const char* name) {
    if (request && name) request->os_name = name;
}

XC_EXPORT void xc_web_sign_in_request_set_os_version(XcWebSignInRequest* request, const char* version) {
    if (request && version) request->os_version = version;
}

XC_EXPORT void xc_web_sign_in_request_delete(XcWebSignInRequest* request) { delete request; }

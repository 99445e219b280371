// Stand-in for the native VPN client core (libxvclient.dll, libfenvelix.dll): what its two parts share.
#pragma once
#include <cstdint>
#include <memory>
#include <mutex>
#include <string>
#include <vector>

#define XC_EXPORT extern "C" __attribute__((visibility("default")))

// XcClientReason and XcSoldavelAccdResultT values that the stand-in reports.
enum : int32_t { kReasonSuccess = 0, kReasonAuthenticationFailed = 3, kReasonUnknown = 6 };
enum : int32_t { kAccdSuccess = 0, kAccdDnsResolvingFailed = 3, kAccdConnectionTimeout = 4, kAccdBusy = 7,
                 kAccdCancelled = 8, kAccdUnknown = 9 };

typedef void (*XcReasonCb)(void* context, int32_t reason);
typedef void (*XcAccdResultCb)(void* context, int32_t result);

// The client's Soldavel manager: its settings, the open session, connection and attempt, the recorded events
// and the pending ACCD test. Every copy of the manager that the client hands out shares it.
struct SoldavelState {
    std::mutex m;
    bool enabled = false, battery_optimisation_enabled = false, device_idle = false;
    int32_t network_lock_state = 0, battery_percentage = 0, split_tunneling_mode = 0, network_type = -1,
            network_reachability = 0, event_store_type = 0;
    std::string network_identifier, device_brand, dns_config_method, experiment_name;
    uint32_t next_id = 1, session = 0, connection = 0, attempt = 0;
    std::vector<std::string> events;
    XcAccdResultCb accd_cb = nullptr;
    void* accd_context = nullptr;
    uint64_t accd_run = 0;
};

struct XcSoldavelMgr {
    std::shared_ptr<SoldavelState> state;
};

// Stand-in of the native crate kp_sdk_instance_discovery: InstanceDiscovery (smart location, ping, geolocation), a
// licensed feature: each method that can fail raises InstanceDiscoveryException with the licence refusal. It keeps
// its smart-location settings (GetConfiguration); cancelling stops nothing, as nothing runs.
#include "licensed.h"

struct InstanceDiscovery : KpObject {
    using KpObject::KpObject;
    std::shared_ptr<KpSmartLocation> smart_location = std::make_shared<KpSmartLocation>();
};
KP_OBJECT(kp_sdk_instance_discovery, instancediscovery, InstanceDiscovery)

#define ID(name) uniffi_kp_sdk_instance_discovery_fn_method_instancediscovery_##name
KP_EXPORT void ID(cancel_ongoing_operation)(void*, RustCallStatus*) {}
KP_EXPORT void* ID(get_configuration)(void* o, RustCallStatus*) {
    return kp_handle(static_cast<InstanceDiscovery*>(o)->smart_location);
}

KP_REFUSED0(ID(clear_geolocation_cache), void)
KP_REFUSED2(ID(create_smart_location_measurements), RustBuffer, RustBuffer, int8_t)
KP_REFUSED0(ID(get_connectivity_status), RustBuffer)
KP_REFUSED1(ID(get_dns_ip), RustBuffer, RustBuffer)
KP_REFUSED1(ID(get_dns_ip_only), RustBuffer, RustBuffer)
KP_REFUSED3(ID(get_endpoints_for_protocols), RustBuffer, RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED2(ID(get_full_locations_for_protocols), RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED2(ID(get_instances), RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED3(ID(get_instances_for_protocols), RustBuffer, RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED1(ID(get_locations), RustBuffer, RustBuffer)
KP_REFUSED2(ID(get_locations_for_protocols), RustBuffer, RustBuffer, RustBuffer)
KP_REFUSED1(ID(get_preferred_protocol_results), RustBuffer, RustBuffer)
KP_REFUSED0(ID(get_run_status), RustBuffer)
KP_REFUSED1(ID(get_user_location), RustBuffer, RustBuffer)
KP_REFUSED1(ID(has_preferred_protocol), int8_t, RustBuffer)
KP_REFUSED0(ID(has_smart_locations), int8_t)
KP_REFUSED1(ID(rank_smart_location_measurements), RustBuffer, RustBuffer)
KP_REFUSED2(ID(set_preferred_protocol_results), void, RustBuffer, RustBuffer)

// The progress callback handed in is dropped with the refused call.
KP_EXPORT RustBuffer ID(ping_locations)(void* o, RustBuffer subscription_id, uint64_t callback, RustCallStatus* st) {
    kp_release_callback(CB_INSTANCE_DISCOVERY, callback);
    return kp_refuse<RustBuffer>(o, st, subscription_id);
}

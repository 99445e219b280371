// Missing types of kp_sdk_instance_discovery, written from their users: the base interface of InstanceDiscovery
// (no caller uses a member through it) and the progress callback that PingLocations hands to the native core.
using uniffi.kp_sdk_speedtest_types;

namespace uniffi.kp_sdk_instance_discovery {
    public interface IInstanceDiscovery {
    }

    public interface InstanceDiscoveryCallbackTrait {
        bool Progress(ProgressType progress);
    }
}

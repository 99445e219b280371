// Stand-in of the native crate kp_sdk_instance_discovery: the InstanceDiscovery object that SdkManager.InstanceDiscovery() hands out.
#include "kp.h"

struct InstanceDiscovery : KpObject { using KpObject::KpObject; };
KP_OBJECT(kp_sdk_instance_discovery, instancediscovery, InstanceDiscovery)

// Shared UniFFI runtime: empty declarations of the namespaces that the crates' using directives
// name and no file defines (a using needs its namespace to exist).
namespace kp_sdk_configuration {}
namespace kp_sdk_core {}
namespace kp_sdk_ffi {}
namespace uniffi.abigen {}
namespace uniffi.express_ai {}
namespace uniffi.kp_client {}
namespace uniffi.kp_rust_binding {}
namespace uniffi.kp_sdk {}
namespace uniffi.kp_sdk_account {}
namespace uniffi.kp_sdk_api {}
namespace uniffi.kp_sdk_api_account {}
namespace uniffi.kp_sdk_client {}
namespace uniffi.kp_sdk_common { static class UniffiCommon {} }
namespace uniffi.kp_sdk_defaults {}
namespace uniffi.kp_sdk_event {}
namespace uniffi.kp_sdk_ffi_auth {}
namespace uniffi.kp_sdk_manager {}
namespace uniffi.kp_sdk_relay {}
namespace uniffi.kp_sdk_resources {}
namespace uniffi.kp_sdk_rs {}
namespace uniffi.kp_sdk_rust_binding {}
namespace uniffi.kp_sdk_system {}
namespace uniffi.kp_sdk_utils {}

// The interface SdkManager names as its base; no caller goes through it, so it declares no members.
namespace kp_sdk_manager {
public interface ISdkManager {
}
}

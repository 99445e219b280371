// The interface DipApi names as its base; nothing calls through it, so it declares no member.
namespace uniffi.kp_sdk_dip {
    public interface IDipApi {
    }
}

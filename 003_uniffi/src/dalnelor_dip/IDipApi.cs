// The interface DipApi names as its base, missing from the first commit; nothing calls through it, so it
// declares no member.
namespace uniffi.kp_sdk_dip {
    public interface IDipApi {
    }
}

// The interface that AuthApi names as its base. No caller goes through it, so it declares no members.
namespace uniffi.kp_sdk_auth;

public interface IAuthApi {
}

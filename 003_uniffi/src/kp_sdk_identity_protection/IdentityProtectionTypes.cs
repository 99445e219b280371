// Interfaces and flat enums of the identity protection crate that its classes, converters and
// callback dispatcher name but no file declared. Enum order is the wire order (tag = ordinal + 1).
namespace uniffi.kp_sdk_identity_protection;

public interface IIdentityProtection {
}

public interface IFreeScanHandle {
}

/// Receives the events of a running free scan; the native side calls OnEvent (method 1) and
/// OnError (method 2) through ForeignCallbackTypeFreeScanProgressCallback.
public interface FreeScanProgressCallback {
    void OnEvent(FreeScanEvent @event);
    void OnError(FreeScanStreamException error);
}

/// The client platform whose supported app versions GetSupportedVersions asks for.
public enum Platform {
    Android,
    Ios,
    Macos,
    Windows,
    Linux
}

/// What a SupportedVersionRule tells the client to do for its version.
public enum SupportedVersionAction {
    None,
    RecommendUpdate,
    ForceUpdate
}

/// Why a free scan ended with FreeScanEvent.Failed.
public enum FreeScanFailureReason {
    Cancelled,
    Timeout,
    ServerError,
    Unknown
}

/*
 * The types of this crate that Configuration, Domains, ClientDetails and the session cache use and
 * no file declared: the flat enums (the wire carries only ordinal + 1, so names come from the doc
 * comments and names around them, chosen where the code gives none), their missing converters,
 * SdkConfigurationException and its converter, and the IConfiguration/IDomains bases.
 */
namespace uniffi.kp_sdk_configuration;

using System;
using System.Collections.Generic;

/// <summary>Threat categories blocked through DNS (SetAdvancedThreatProtectionCategories).</summary>
public enum AdvancedThreatProtectionCategory {
    Malware,
    Phishing,
    Ads,
    Trackers
}

/// <summary>How the session was authenticated; the values of AuthenticationMethodReferenceValue.</summary>
public enum AuthenticationMethod {
    Password,
    EmailOtp,
    MagicLink,
    XvLegacyTokenExchange
}

/// <summary>Log levels, most severe first; the SDK default is Debug.</summary>
public enum CallbackLogLevel {
    Error,
    Warn,
    Info,
    Debug,
    Trace
}

public enum ClientOs {
    Android,
    Ios,
    Windows,
    MacOs,
    Linux
}

/// <summary>The DNS connection mode.</summary>
public enum DnsMode {
    Plain,
    DnsOverHttps,
    DnsOverTls
}

/// <summary>State of the DSS, reported through DssStatusCallbackProtocol.</summary>
public enum DssStatus {
    Inactive,
    Active
}

/// <summary>Backend environment; the same three as WireGuardAuthServiceHttpsCertificate.</summary>
public enum Environment {
    Production,
    Staging,
    Testing
}

/// <summary>The endpoint kind geo-unblocking connects through, in EndpointConfiguration's order.</summary>
public enum GeoUnblockTransport {
    Lightway,
    OpenVpn,
    WireGuard,
    HttpProxy
}

public enum GeoUnblockingDiscoveryMode {
    Automatic,
    Manual
}

/// <summary>One HTTP client per call (Multiclient) or a shared one (Multiplex, the default).</summary>
public enum HttpCallBehavior {
    Multiclient,
    Multiplex
}

/// <summary>Whether the OpenID domain was set explicitly (SetOpenidApiDomain) or resolved (SetOpenidUrlAutoResolve).</summary>
public enum OpenIdDomainMode {
    ApiDomain,
    UrlAutoResolve
}

class FfiConverterTypeEnvironment : FfiConverterEnum<Environment> {
    public static FfiConverterTypeEnvironment INSTANCE = new FfiConverterTypeEnvironment();
}

class FfiConverterTypeGeoUnblockTransport : FfiConverterEnum<GeoUnblockTransport> {
    public static FfiConverterTypeGeoUnblockTransport INSTANCE = new FfiConverterTypeGeoUnblockTransport();
}

class FfiConverterTypeGeoUnblockingDiscoveryMode : FfiConverterEnum<GeoUnblockingDiscoveryMode> {
    public static FfiConverterTypeGeoUnblockingDiscoveryMode INSTANCE = new FfiConverterTypeGeoUnblockingDiscoveryMode();
}

class FfiConverterTypeHttpCallBehavior : FfiConverterEnum<HttpCallBehavior> {
    public static FfiConverterTypeHttpCallBehavior INSTANCE = new FfiConverterTypeHttpCallBehavior();
}

class FfiConverterTypeOpenIdDomainMode : FfiConverterEnum<OpenIdDomainMode> {
    public static FfiConverterTypeOpenIdDomainMode INSTANCE = new FfiConverterTypeOpenIdDomainMode();
}

class FfiConverterSequenceTypeAdvancedThreatProtectionCategory : FfiConverterSequence<AdvancedThreatProtectionCategory, RustBuffer> {
    public static FfiConverterSequenceTypeAdvancedThreatProtectionCategory INSTANCE = new FfiConverterSequenceTypeAdvancedThreatProtectionCategory();
    FfiConverterSequenceTypeAdvancedThreatProtectionCategory() : base(FfiConverterTypeAdvancedThreatProtectionCategory.INSTANCE) {}
}

class FfiConverterOptionalTypeExpressAiConfigInput : FfiConverterOptionalReference<ExpressAiConfigInput, RustBuffer> {
    public static FfiConverterOptionalTypeExpressAiConfigInput INSTANCE = new FfiConverterOptionalTypeExpressAiConfigInput();
    FfiConverterOptionalTypeExpressAiConfigInput() : base(FfiConverterTypeExpressAiConfigInput.INSTANCE) {}
}

public interface IConfiguration {
}

public interface IDomains {
}

/// <summary>
/// Raised by the configuration setters that validate their input; ExceptionDetails (tag 1) wraps
/// the SDK error.
/// </summary>
public class SdkConfigurationException : UniffiException {
    public SdkConfigurationException() : base() {}
    public class ExceptionDetails : SdkConfigurationException {
        public uniffi.kp_sdk_error.SdkException source;
        public ExceptionDetails(uniffi.kp_sdk_error.SdkException source) {
            this.source = source;
        }
    }
}

class FfiConverterTypeSdkConfigurationException : FfiConverterRustBuffer<SdkConfigurationException>, CallStatusErrorHandler<SdkConfigurationException> {
    public static FfiConverterTypeSdkConfigurationException INSTANCE = new FfiConverterTypeSdkConfigurationException();

    public override SdkConfigurationException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new SdkConfigurationException.ExceptionDetails(uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream));
            default: throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSdkConfigurationException.Read()", value));
        }
    }

    public override int AllocationSize(SdkConfigurationException value) {
        if (value is SdkConfigurationException.ExceptionDetails details) {
            return 4 + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(details.source);
        }
        throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSdkConfigurationException.AllocationSize()", value));
    }

    public override void Write(SdkConfigurationException value, BigEndianStream stream) {
        if (value is SdkConfigurationException.ExceptionDetails details) {
            stream.WriteInt(1);
            uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(details.source, stream);
            return;
        }
        throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSdkConfigurationException.Write()", value));
    }
}

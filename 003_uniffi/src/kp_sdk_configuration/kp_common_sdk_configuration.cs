/*
 * Moves SDK configuration values between C# and the native side by flattening them into a
 * big-endian buffer. Each converter has three parts: AllocationSize gives the byte count, Write
 * emits the fields, and Read rebuilds the value from the same fields in the same order. Records
 * are encoded field by field through the shared primitive converters. Enums travel as 32-bit
 * integers offset by one and are checked on the way back. The callback error travels as a 32-bit
 * variant tag followed by its SDK error, and Domains is never copied but passed as an 8-byte
 * native handle.
 */
namespace uniffi.kp_sdk_configuration;

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


/// <summary>
/// Domains crosses the boundary by reference: only its native handle is passed or stored in a
/// buffer, never its contents.
/// </summary>
internal class FfiConverterTypeDomains: FfiConverter<Domains, DomainsSafeHandle> {
    /// <summary>
    /// Shared converter instance; the other converters and callers use INSTANCE rather than
    /// constructing their own.
    /// </summary>
    public static FfiConverterTypeDomains INSTANCE = new FfiConverterTypeDomains();

    /// <summary>
    /// Returns the handle the Domains object already holds, so lowering creates no new native
    /// object.
    /// </summary>
    public override DomainsSafeHandle Lower(Domains value) {
        return value.GetHandle();
    }
    /// <summary>
    /// Wraps a handle received from the native side in a new Domains instance without reading
    /// anything through it.
    /// </summary>
    public override Domains Lift(DomainsSafeHandle value) {
        return new Domains(value);
    }
    /// <summary>
    /// Reads 8 bytes and reinterprets them as a pointer-sized handle before lifting, the inverse of
    /// Write storing the handle via ToInt64.
    /// </summary>
    public override Domains Read(BigEndianStream stream) {
        return Lift(new DomainsSafeHandle((System.IntPtr) stream.ReadLong()));
    }
    /// <summary>
    /// Always 8 bytes whatever the object holds, because only the handle is encoded.
    /// </summary>
    public override int AllocationSize(Domains value) {
        return sizeof(long);
    }
    public override void Write(Domains value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
    }
}



/// <summary>
/// Both fields are plain strings; nothing here checks that the PEM text parses or that the origin
/// identifier is non-empty.
/// </summary>
public record ExpressAiConfigInput (
    string originId, 
    string attestationRootCaPem
) {
}

/// <summary>
/// statusCode is a ushort, so codes from 0 to 65535 fit; headers and body are encoded exactly as
/// given, including an empty dictionary or array.
/// </summary>
public record HttpCallbackResponse (
    ushort statusCode, 
    Dictionary<string, string> headers, 
    byte[] body
) {
}

/// <summary>
/// The defaults apply only when the record is built in C#; Read always passes all four values from
/// the buffer. For example, a retention of 168 hours is seven days.
/// </summary>
public record LoggingConfig (
    ulong prelogMaxMb = 4, 
    ulong prelogMaxMinutes = 60, 
    ulong logfileMaxMb = 100, 
    ulong logRetentionHours = 168
) {
}

/// <summary>
/// ip is kept as text with no address parsing; port is limited to 0–65535 by its ushort type.
/// </summary>
public record PeerAddress (
    string ip, 
    ushort port
) {
}

/// <summary>
/// A null socketHandle is encoded through the optional converter, so it stays distinct from a
/// handle whose value is 0.
/// </summary>
public record ProvideTcpStreamCallbackResponse (
    ulong? socketHandle
) {
}




/// <summary>
/// Errors raised through callbacks; ExceptionDetails is the only variant, and it wraps an SDK
/// error.
/// </summary>
public class CallbackException: UniffiException {

    // Each variant is a nested class
    public class ExceptionDetails(
        uniffi.kp_sdk_error.SdkException source
    ) : CallbackException {
        /// <summary>
        /// The wrapped SDK error; the converter writes it right after the variant tag and reads it
        /// back in the same place.
        /// </summary>
        public uniffi.kp_sdk_error.SdkException source = source;
    }
}

// FfiConverter for CallbackException
class FfiConverterTypeCallbackException: FfiConverterRustBuffer<CallbackException>, CallStatusErrorHandler<CallbackException> {
    public static FfiConverterTypeCallbackException INSTANCE = new FfiConverterTypeCallbackException();
    /// <summary>
    /// The first 4 bytes are the variant tag, and tag 1 means an SDK error payload follows. Any
    /// other tag, such as 0 or 2, throws InternalException because no other variant exists.
    /// </summary>
    public override CallbackException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1:
                return new CallbackException.ExceptionDetails(
                    uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream)
                    );
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeCallbackException.Read()", value));
        }
    }

    /// <summary>
    /// Example: 4 bytes for the tag plus whatever the SDK error converter reports for the payload.
    /// </summary>
    public override int AllocationSize(CallbackException value) {
        switch (value) {
            case CallbackException.ExceptionDetails variant_value:
                return 4
                    + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source)
                    ;
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeCallbackException.AllocationSize()", value));
        }
    }

    /// <summary>
    /// Writes tag 1 and then the payload, the exact order Read expects. A CallbackException that is
    /// not ExceptionDetails reaches the default branch and throws.
    /// </summary>
    public override void Write(CallbackException value, BigEndianStream stream) {
        switch (value) {
            case CallbackException.ExceptionDetails variant_value:
                stream.WriteInt(1);
                uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                break;
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeCallbackException.Write()", value));
        }
    }
}
// FfiConverter for CallbackLogLevel
class FfiConverterTypeCallbackLogLevel: FfiConverterRustBuffer<CallbackLogLevel> {
    public static FfiConverterTypeCallbackLogLevel INSTANCE = new FfiConverterTypeCallbackLogLevel();

    /// <summary>
    /// Wire values count variants from 1, so one is subtracted before the cast. For example, wire 1
    /// becomes 0; wire 0 becomes -1, which fails the check below unless the enum declares -1.
    /// </summary>
    public override CallbackLogLevel Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        // The check is needed because a cast to an enum accepts any int and would otherwise
        // produce an undeclared level.
        if (!Enum.IsDefined(typeof(CallbackLogLevel), value)) {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeCallbackLogLevel.Read()", value));
        }
        return (CallbackLogLevel)value;
    }

    public override int AllocationSize(CallbackLogLevel value) {
        return 4;
    }

    public override void Write(CallbackLogLevel value, BigEndianStream stream) {
        // Adds the one back, keeping Write and Read exact inverses.
        stream.WriteInt((int)value + 1);
    }
}


// FfiConverter for ClientOs
class FfiConverterTypeClientOs: FfiConverterRustBuffer<ClientOs> {
    public static FfiConverterTypeClientOs INSTANCE = new FfiConverterTypeClientOs();

    /// <summary>
    /// Uses the same minus-one mapping as the log level converter, so undeclared operating system
    /// values throw instead of being cast.
    /// </summary>
    public override ClientOs Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(ClientOs), value)) {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeClientOs.Read()", value));
        }
        return (ClientOs)value;
    }

    public override int AllocationSize(ClientOs value) {
        return 4;
    }

    public override void Write(ClientOs value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}


// FfiConverter for DnsMode
class FfiConverterTypeDnsMode: FfiConverterRustBuffer<DnsMode> {
    public static FfiConverterTypeDnsMode INSTANCE = new FfiConverterTypeDnsMode();

    /// <summary>
    /// Example: a wire value of 2 becomes 1 and is accepted only if DnsMode declares 1.
    /// </summary>
    public override DnsMode Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(DnsMode), value)) {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDnsMode.Read()", value));
        }
        return (DnsMode)value;
    }

    public override int AllocationSize(DnsMode value) {
        return 4;
    }

    public override void Write(DnsMode value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}


// FfiConverter for DssStatus
class FfiConverterTypeDssStatus: FfiConverterRustBuffer<DssStatus> {
    public static FfiConverterTypeDssStatus INSTANCE = new FfiConverterTypeDssStatus();

    /// <summary>
    /// Uses the same offset and check; a change to the DssStatus members changes which wire numbers
    /// Read accepts.
    /// </summary>
    public override DssStatus Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(DssStatus), value)) {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeDssStatus.Read()", value));
        }
        return (DssStatus)value;
    }

    public override int AllocationSize(DssStatus value) {
        return 4;
    }

    public override void Write(DssStatus value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}





// FfiConverter for ExpressAiConfigInput
class FfiConverterTypeExpressAiConfigInput: FfiConverterRustBuffer<ExpressAiConfigInput> {
    public static FfiConverterTypeExpressAiConfigInput INSTANCE = new FfiConverterTypeExpressAiConfigInput();

    /// <summary>
    /// Arguments are read in constructor order. Because both fields are strings, a mismatch with
    /// Write would silently swap them rather than fail.
    /// </summary>
    public override ExpressAiConfigInput Read(BigEndianStream stream) {
        return new ExpressAiConfigInput(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The total is the sum of both string encodings, so it grows with the length of the PEM text.
    /// </summary>
    public override int AllocationSize(ExpressAiConfigInput value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.originId) +
            FfiConverterString.INSTANCE.AllocationSize(value.attestationRootCaPem);
    }

    public override void Write(ExpressAiConfigInput value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.originId, stream);
        FfiConverterString.INSTANCE.Write(value.attestationRootCaPem, stream);
    }
}




// FfiConverter for HttpCallbackResponse
class FfiConverterTypeHttpCallbackResponse: FfiConverterRustBuffer<HttpCallbackResponse> {
    public static FfiConverterTypeHttpCallbackResponse INSTANCE = new FfiConverterTypeHttpCallbackResponse();

    /// <summary>
    /// The order is status code, headers, then body; Write uses the same order, and changing one
    /// without the other corrupts every later field.
    /// </summary>
    public override HttpCallbackResponse Read(BigEndianStream stream) {
        return new HttpCallbackResponse(
            FfiConverterUInt16.INSTANCE.Read(stream),
            FfiConverterDictionaryStringString.INSTANCE.Read(stream),
            FfiConverterByteArray.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Headers and body are variable-length, so the size is computed per value rather than fixed.
    /// </summary>
    public override int AllocationSize(HttpCallbackResponse value) {
        return
            FfiConverterUInt16.INSTANCE.AllocationSize(value.statusCode) +
            FfiConverterDictionaryStringString.INSTANCE.AllocationSize(value.headers) +
            FfiConverterByteArray.INSTANCE.AllocationSize(value.body);
    }

    public override void Write(HttpCallbackResponse value, BigEndianStream stream) {
        FfiConverterUInt16.INSTANCE.Write(value.statusCode, stream);
        FfiConverterDictionaryStringString.INSTANCE.Write(value.headers, stream);
        FfiConverterByteArray.INSTANCE.Write(value.body, stream);
    }
}




// FfiConverter for LoggingConfig
class FfiConverterTypeLoggingConfig: FfiConverterRustBuffer<LoggingConfig> {
    public static FfiConverterTypeLoggingConfig INSTANCE = new FfiConverterTypeLoggingConfig();

    /// <summary>
    /// All four fields are UInt64 and are read in declaration order. A reordering would not fail;
    /// it would quietly mix up the limits.
    /// </summary>
    public override LoggingConfig Read(BigEndianStream stream) {
        return new LoggingConfig(
            FfiConverterUInt64.INSTANCE.Read(stream),
            FfiConverterUInt64.INSTANCE.Read(stream),
            FfiConverterUInt64.INSTANCE.Read(stream),
            FfiConverterUInt64.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(LoggingConfig value) {
        return
            FfiConverterUInt64.INSTANCE.AllocationSize(value.prelogMaxMb) +
            FfiConverterUInt64.INSTANCE.AllocationSize(value.prelogMaxMinutes) +
            FfiConverterUInt64.INSTANCE.AllocationSize(value.logfileMaxMb) +
            FfiConverterUInt64.INSTANCE.AllocationSize(value.logRetentionHours);
    }

    /// <summary>
    /// Must follow the same four-field order as Read, ending with logRetentionHours.
    /// </summary>
    public override void Write(LoggingConfig value, BigEndianStream stream) {
        FfiConverterUInt64.INSTANCE.Write(value.prelogMaxMb, stream);
        FfiConverterUInt64.INSTANCE.Write(value.prelogMaxMinutes, stream);
        FfiConverterUInt64.INSTANCE.Write(value.logfileMaxMb, stream);
        FfiConverterUInt64.INSTANCE.Write(value.logRetentionHours, stream);
    }
}




// FfiConverter for PeerAddress
class FfiConverterTypePeerAddress: FfiConverterRustBuffer<PeerAddress> {
    public static FfiConverterTypePeerAddress INSTANCE = new FfiConverterTypePeerAddress();

    /// <summary>
    /// The variable-length ip string comes first, then the 16-bit port.
    /// </summary>
    public override PeerAddress Read(BigEndianStream stream) {
        return new PeerAddress(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterUInt16.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(PeerAddress value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.ip) +
            FfiConverterUInt16.INSTANCE.AllocationSize(value.port);
    }

    public override void Write(PeerAddress value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.ip, stream);
        FfiConverterUInt16.INSTANCE.Write(value.port, stream);
    }
}




// FfiConverter for ProvideTcpStreamCallbackResponse
class FfiConverterTypeProvideTcpStreamCallbackResponse: FfiConverterRustBuffer<ProvideTcpStreamCallbackResponse> {
    public static FfiConverterTypeProvideTcpStreamCallbackResponse INSTANCE = new FfiConverterTypeProvideTcpStreamCallbackResponse();

    /// <summary>
    /// The record holds only the optional value, so its encoding is exactly that of an optional
    /// UInt64.
    /// </summary>
    public override ProvideTcpStreamCallbackResponse Read(BigEndianStream stream) {
        return new ProvideTcpStreamCallbackResponse(
            FfiConverterOptionalUInt64.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ProvideTcpStreamCallbackResponse value) {
        return
            FfiConverterOptionalUInt64.INSTANCE.AllocationSize(value.socketHandle);
    }

    public override void Write(ProvideTcpStreamCallbackResponse value, BigEndianStream stream) {
        FfiConverterOptionalUInt64.INSTANCE.Write(value.socketHandle, stream);
    }
}




// FfiConverter for AdvancedThreatProtectionCategory
class FfiConverterTypeAdvancedThreatProtectionCategory: FfiConverterRustBuffer<AdvancedThreatProtectionCategory> {
    public static FfiConverterTypeAdvancedThreatProtectionCategory INSTANCE = new FfiConverterTypeAdvancedThreatProtectionCategory();

    /// <summary>
    /// Shares the plus-one encoding; undeclared category values throw InternalException instead of
    /// being cast.
    /// </summary>
    public override AdvancedThreatProtectionCategory Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(AdvancedThreatProtectionCategory), value)) {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeAdvancedThreatProtectionCategory.Read()", value));
        }
        return (AdvancedThreatProtectionCategory)value;
    }

    public override int AllocationSize(AdvancedThreatProtectionCategory value) {
        return 4;
    }

    public override void Write(AdvancedThreatProtectionCategory value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}


// FfiConverter for AuthenticationMethod
class FfiConverterTypeAuthenticationMethod: FfiConverterRustBuffer<AuthenticationMethod> {
    public static FfiConverterTypeAuthenticationMethod INSTANCE = new FfiConverterTypeAuthenticationMethod();

    /// <summary>
    /// Same mapping again: for example, wire 3 is read as 2 and accepted only if
    /// AuthenticationMethod declares 2.
    /// </summary>
    public override AuthenticationMethod Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(AuthenticationMethod), value)) {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeAuthenticationMethod.Read()", value));
        }
        return (AuthenticationMethod)value;
    }

    public override int AllocationSize(AuthenticationMethod value) {
        return 4;
    }

    /// <summary>
    /// Always writes a 4-byte value, matching AllocationSize.
    /// </summary>
    public override void Write(AuthenticationMethod value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

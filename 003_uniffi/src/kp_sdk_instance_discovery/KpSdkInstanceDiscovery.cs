/*
 * Carries discovery results, enums and errors between C# and a Rust library by encoding each value
 * into a big-endian byte buffer and decoding it back. Each converter is a singleton with Read,
 * AllocationSize and Write, and composite converters hand each field to the converter for that
 * field's type. The encoding has no field tags, so Write must emit fields in the same order that
 * Read consumes them. Enums travel as a 4-byte ordinal plus one, optionals as a one-byte presence
 * flag followed by the value, and sequences as a 4-byte count followed by the items. A dispatcher
 * lets Rust invoke a registered C# callback by handle and method index, and gets back a status
 * code and an output buffer.
 */
namespace uniffi.kp_sdk_instance_discovery;

using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.IO;
using uniffi.kp_sdk_error;
using uniffi.kp_sdk_shared_types;
using uniffi.kp_sdk_speedtest_types;

/// <summary>
/// Pairs a list of server locations with the cache state they were returned with. Its converter
/// encodes the locations first and then the cache state.
/// </summary>
public record FullLocationsResult(
    List<ServerLocation> locations,
    CacheState cacheState
) {}

class FfiConverterTypeFullLocationsResult: FfiConverterRustBuffer<FullLocationsResult> {
    public static FfiConverterTypeFullLocationsResult INSTANCE = new FfiConverterTypeFullLocationsResult();

    /// <summary>
    /// Reads the location sequence first and then the 4-byte cache state. Swapping the two calls
    /// would read location bytes as an enum, because nothing in the buffer marks where a field
    /// starts.
    /// </summary>
    public override FullLocationsResult Read(BigEndianStream stream) {
        return new FullLocationsResult(
            locations: FfiConverterSequenceTypeServerLocation.INSTANCE.Read(stream),
            cacheState: FfiConverterTypeCacheState.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The size is the sum of both parts. For example, an empty location list plus a cache state
    /// takes 4 bytes for the count plus 4 for the enum, 8 bytes in all.
    /// </summary>
    public override int AllocationSize(FullLocationsResult value) {
        return (
            FfiConverterSequenceTypeServerLocation.INSTANCE.AllocationSize(value.locations) +
            FfiConverterTypeCacheState.INSTANCE.AllocationSize(value.cacheState)
        );
    }

    /// <summary>
    /// The write order must mirror Read exactly: locations, then cache state.
    /// </summary>
    public override void Write(FullLocationsResult value, BigEndianStream stream) {
        FfiConverterSequenceTypeServerLocation.INSTANCE.Write(value.locations, stream);
        FfiConverterTypeCacheState.INSTANCE.Write(value.cacheState, stream);
    }
}


/// <summary>
/// Pairs a fetched instances response with the cache state it came with. It is encoded as the
/// response followed by the cache state.
/// </summary>
public record LocationEndpointsResult(
    FetchLocationsInstancesResponse response,
    CacheState cacheState
) {}

class FfiConverterTypeLocationEndpointsResult: FfiConverterRustBuffer<LocationEndpointsResult> {
    public static FfiConverterTypeLocationEndpointsResult INSTANCE = new FfiConverterTypeLocationEndpointsResult();

    /// <summary>
    /// Decodes the response and then the cache state, in the same order that Write emits them.
    /// </summary>
    public override LocationEndpointsResult Read(BigEndianStream stream) {
        return new LocationEndpointsResult(
            response: FfiConverterTypeFetchLocationsInstancesResponse.INSTANCE.Read(stream),
            cacheState: FfiConverterTypeCacheState.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The size is the response's encoded size plus 4 bytes for the cache state enum.
    /// </summary>
    public override int AllocationSize(LocationEndpointsResult value) {
        return (
            FfiConverterTypeFetchLocationsInstancesResponse.INSTANCE.AllocationSize(value.response) +
            FfiConverterTypeCacheState.INSTANCE.AllocationSize(value.cacheState)
        );
    }

    public override void Write(LocationEndpointsResult value, BigEndianStream stream) {
        FfiConverterTypeFetchLocationsInstancesResponse.INSTANCE.Write(value.response, stream);
        FfiConverterTypeCacheState.INSTANCE.Write(value.cacheState, stream);
    }
}


/// <summary>
/// On the wire these values become their ordinal plus one: Fresh is 1, Stale is 2 and Expired is 3.
/// </summary>
public enum CacheState {
    
    Fresh,
    Stale,
    Expired
}

class FfiConverterTypeCacheState: FfiConverterRustBuffer<CacheState> {
    public static FfiConverterTypeCacheState INSTANCE = new FfiConverterTypeCacheState();

    /// <summary>
    /// Subtracts one to undo the wire offset. Wire 2 becomes 1, which is Stale. Wire 0 becomes -1,
    /// which is not defined, so an InternalException is thrown rather than an out-of-range value
    /// being returned.
    /// </summary>
    public override CacheState Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(CacheState), value)) {
            return (CacheState)value;
        }
        throw new InternalException(string.Format("invalid enum value '{0}' in FfiConverterTypeCacheState.Read()", value));
    }

    /// <summary>
    /// Every case is a single 4-byte integer, so the size never depends on the value.
    /// </summary>
    public override int AllocationSize(CacheState value) {
        return 4;
    }

    /// <summary>
    /// Adds the offset that Read removes, so Expired (ordinal 2) is written as 3.
    /// </summary>
    public override void Write(CacheState value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}



/// <summary>
/// These values are encoded as ordinal plus one, from Checking = 1 up to Disconnected = 5.
/// </summary>
public enum ConnectivityStatus {
    
    Checking,
    Internet,
    Server,
    Network,
    Disconnected
}

class FfiConverterTypeConnectivityStatus: FfiConverterRustBuffer<ConnectivityStatus> {
    public static FfiConverterTypeConnectivityStatus INSTANCE = new FfiConverterTypeConnectivityStatus();

    /// <summary>
    /// Wire 6 becomes 5, which is not a defined status, so it throws. Wire 1 becomes Checking.
    /// </summary>
    public override ConnectivityStatus Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(ConnectivityStatus), value)) {
            return (ConnectivityStatus)value;
        }
        throw new InternalException(string.Format("invalid enum value '{0}' in FfiConverterTypeConnectivityStatus.Read()", value));
    }

    public override int AllocationSize(ConnectivityStatus value) {
        return 4;
    }

    public override void Write(ConnectivityStatus value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}






/// <summary>
/// This is the base type for discovery errors coming back from Rust. The converter below handles
/// only its nested variant.
/// </summary>
public class InstanceDiscoveryException: UniffiException {
    // Each variant is a nested class
    public InstanceDiscoveryException() : base() {
    }

    /// <summary>
    /// The only variant. It wraps the SdkException that Rust reported and exposes it as the public
    /// field source.
    /// </summary>
    public class ExceptionDetails : InstanceDiscoveryException {
        public SdkException source;
        public ExceptionDetails(SdkException source) {
            this.source = source;
        }

    }

}

class FfiConverterTypeInstanceDiscoveryException : FfiConverterRustBuffer<InstanceDiscoveryException>, CallStatusErrorHandler<InstanceDiscoveryException> {
    public static FfiConverterTypeInstanceDiscoveryException INSTANCE = new FfiConverterTypeInstanceDiscoveryException();

    /// <summary>
    /// Error tags are not offset the way plain enums are. Tag 1 is followed by an SdkException
    /// payload, and every other tag, including 0, throws.
    /// </summary>
    public override InstanceDiscoveryException Read(BigEndianStream stream) {
        var value = stream.ReadInt();

        switch(value) {
            case 1: return new InstanceDiscoveryException.ExceptionDetails(FfiConverterTypeSdkException.INSTANCE.Read(stream));
            default: throw new InternalException(string.Format("invalid error value '{0}' in FfiConverterTypeInstanceDiscoveryException.Read()", value));
        }
    }

    /// <summary>
    /// The size is a 4-byte tag plus the nested SdkException's size. A bare
    /// InstanceDiscoveryException that is not an ExceptionDetails matches no case and throws.
    /// </summary>
    public override int AllocationSize(InstanceDiscoveryException value) {
        switch(value) {
            case InstanceDiscoveryException.ExceptionDetails variant_value:
                return 4
                    + FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source);
            default:
                throw new InternalException(string.Format("invalid error value '{0}' in FfiConverterTypeInstanceDiscoveryException.AllocationSize()", value));
        }
    }

    /// <summary>
    /// Writes tag 1 and then the payload. That is the same layout Read expects, so a written error
    /// reads back as ExceptionDetails.
    /// </summary>
    public override void Write(InstanceDiscoveryException value, BigEndianStream stream) {
        switch(value) {
            case InstanceDiscoveryException.ExceptionDetails variant_value:
                stream.WriteInt(1);
                FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                break;
            default:
                throw new InternalException(string.Format("invalid error value '{0}' in FfiConverterTypeInstanceDiscoveryException.Write()", value));
        }
    }
}




/// <summary>
/// On the wire: Https is 1, Quic is 2 and Kcp is 3.
/// </summary>
public enum InstanceProtocol {
    
    Https,
    Quic,
    Kcp
}

class FfiConverterTypeInstanceProtocol: FfiConverterRustBuffer<InstanceProtocol> {
    public static FfiConverterTypeInstanceProtocol INSTANCE = new FfiConverterTypeInstanceProtocol();

    /// <summary>
    /// Wire 3 becomes 2, which is Kcp. Wire 4 or higher, or 0 or lower, throws InternalException.
    /// </summary>
    public override InstanceProtocol Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(InstanceProtocol), value)) {
            return (InstanceProtocol)value;
        }
        throw new InternalException(string.Format("invalid enum value '{0}' in FfiConverterTypeInstanceProtocol.Read()", value));
    }

    public override int AllocationSize(InstanceProtocol value) {
        return 4;
    }

    public override void Write(InstanceProtocol value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}



/// <summary>
/// On the wire: Static is 1 and Dynamic is 2.
/// </summary>
public enum LocationMode {
    
    Static,
    Dynamic
}

class FfiConverterTypeLocationMode: FfiConverterRustBuffer<LocationMode> {
    public static FfiConverterTypeLocationMode INSTANCE = new FfiConverterTypeLocationMode();

    /// <summary>
    /// Only wire values 1 and 2 decode. Anything else throws after the offset is removed.
    /// </summary>
    public override LocationMode Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(LocationMode), value)) {
            return (LocationMode)value;
        }
        throw new InternalException(string.Format("invalid enum value '{0}' in FfiConverterTypeLocationMode.Read()", value));
    }

    public override int AllocationSize(LocationMode value) {
        return 4;
    }

    public override void Write(LocationMode value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}



/// <summary>
/// On the wire: HttpsGet is 1 through KcpV0Forward, which is 4.
/// </summary>
public enum MethodType {
    
    HttpsGet,
    HttpsPost,
    QuicV0Forward,
    KcpV0Forward
}

class FfiConverterTypeMethodType: FfiConverterRustBuffer<MethodType> {
    public static FfiConverterTypeMethodType INSTANCE = new FfiConverterTypeMethodType();

    /// <summary>
    /// Wire 4 becomes 3, which is KcpV0Forward. Wire 5 becomes 4, which is undefined, so it throws.
    /// </summary>
    public override MethodType Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(MethodType), value)) {
            return (MethodType)value;
        }
        throw new InternalException(string.Format("invalid enum value '{0}' in FfiConverterTypeMethodType.Read()", value));
    }

    public override int AllocationSize(MethodType value) {
        return 4;
    }

    public override void Write(MethodType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}




/// <summary>
/// These are the status codes the dispatcher returns to Rust. The dispatcher below returns SUCCESS
/// or UNEXPECTED_ERROR and never ERROR.
/// </summary>
static class UniffiCallbackResponseCode {
    public static int SUCCESS = 0;
    public static int ERROR = 1;
    public static int UNEXPECTED_ERROR = 2;
}




/// <summary>
/// Routes Rust's calls on a callback handle to the C# object behind that handle.
/// </summary>
class ForeignCallbackTypeInstanceDiscoveryCallbackTrait {
    /// <summary>
    /// Because the delegate is held in a static readonly field, it stays reachable while native
    /// code holds its pointer and is not garbage-collected underneath it.
    /// </summary>
    public static readonly ForeignCallback INSTANCE = new ForeignCallback(INSTANCE_FUNC);

    /// <summary>
    /// The handle selects the C# callback object. The method index selects the action: 0 releases
    /// the handle and 1 calls Progress with arguments decoded from argsData and argsLength.
    /// </summary>
    static int INSTANCE_FUNC(
        ulong handle,
        uint method,
        IntPtr argsData,
        int argsLength,
        ref RustBuffer outBuf
    ) {
        // The handle is resolved before the switch, so this lookup also runs for method 0, just
        // before that handle is dropped.
        var cb = FfiConverterTypeInstanceDiscoveryCallbackTrait.INSTANCE.Lift(handle);

        switch (method) {
            case 0: {
                // 0 means Rust is done with the callback, and the callback
                // can be dropped by the foreign language.
                FfiConverterTypeInstanceDiscoveryCallbackTrait.INSTANCE.Drop(handle);
                // No return value.
                return UniffiCallbackResponseCode.SUCCESS;
            }

            // Progress is the only callable method, so its index is fixed at 1.
            case 1: {
                try {
                    // Call the method, write to outBuf and return a status code
                    outBuf = InvokeProgress(cb, RustBuffer.MemoryStream(argsData, argsLength));
                    return UniffiCallbackResponseCode.SUCCESS;
                } catch (Exception e) {
                    // Unexpected error
                    try {
                        // Try to serialize the error into a string
                        outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
                    } catch {
                    }
                    // An exception from decoding the argument or from Progress itself is reported
                    // as UNEXPECTED_ERROR. outBuf holds the message only if lowering it succeeded.
                    return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
                }
            }
            
            default: {
                // This should never happen, because an out of bounds method index won't
                // ever be used.
                return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
            }
        }
    }

    /// <summary>
    /// Reads exactly one ProgressType from the argument stream and passes it to Progress. The
    /// returned bool is lowered into a fresh RustBuffer, which becomes outBuf.
    /// </summary>
    private static RustBuffer InvokeProgress(InstanceDiscoveryCallbackTrait callback, BigEndianStream stream) {
        return FfiConverterBoolean.INSTANCE.LowerIntoRustBuffer(
            callback.Progress(
                FfiConverterTypeProgressType.INSTANCE.Read(stream)
        ));
    }
}


// The ffiConverter which transforms the Callbacks in to Handles to pass to Rust.
class FfiConverterTypeInstanceDiscoveryCallbackTrait: FfiConverterCallbackInterface<InstanceDiscoveryCallbackTrait> {
    /// <summary>
    /// This shared instance is used both by the dispatcher to resolve and drop handles and by
    /// Register.
    /// </summary>
    public static FfiConverterTypeInstanceDiscoveryCallbackTrait INSTANCE = new FfiConverterTypeInstanceDiscoveryCallbackTrait();

    /// <summary>
    /// Gives the static dispatcher delegate to the native init function, so Rust's invocations for
    /// this callback interface reach INSTANCE_FUNC. RustCall checks the returned call status.
    /// </summary>
    public override void Register() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => {
            _UniFFILib.uniffi_kp_sdk_instance_discovery_fn_init_callback_instancediscoverycallbacktrait(ForeignCallbackTypeInstanceDiscoveryCallbackTrait.INSTANCE, ref status);
        });
    }
}

 


/// <summary>
/// Encodes a nullable MethodType as a presence byte followed by the 4-byte enum when a value is
/// present.
/// </summary>
class FfiConverterOptionalTypeMethodType: FfiConverterRustBuffer<MethodType?> {
    public static FfiConverterOptionalTypeMethodType INSTANCE = new FfiConverterOptionalTypeMethodType();

    /// <summary>
    /// A zero flag means null. Any nonzero flag is treated as present, and the enum is read next.
    /// </summary>
    public override MethodType? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeMethodType.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Null takes 1 byte. A present value takes 1 + 4 = 5 bytes.
    /// </summary>
    public override int AllocationSize(MethodType? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeMethodType.INSTANCE.AllocationSize((MethodType)value);
        }
    }

    /// <summary>
    /// For example, HttpsPost is written as flag 1 followed by int 2, its ordinal 1 plus the
    /// offset.
    /// </summary>
    public override void Write(MethodType? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeMethodType.INSTANCE.Write((MethodType)value, stream);
        }
    }
}

/// <summary>
/// Encodes a list of protocols as a 4-byte count followed by each protocol's 4-byte value.
/// </summary>
class FfiConverterSequenceTypeInstanceProtocol: FfiConverterRustBuffer<List<InstanceProtocol>> {
    public static FfiConverterSequenceTypeInstanceProtocol INSTANCE = new FfiConverterSequenceTypeInstanceProtocol();

    /// <summary>
    /// The count sizes the list up front. A negative count makes the List constructor throw
    /// ArgumentOutOfRangeException before any item is read.
    /// </summary>
    public override List<InstanceProtocol> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<InstanceProtocol>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeInstanceProtocol.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// Each item takes 4 bytes, so [Https, Kcp] needs 4 + 4 + 4 = 12 bytes. Null is sized like an
    /// empty list.
    /// </summary>
    public override int AllocationSize(List<InstanceProtocol> value) {
        var sizeForLength = 4;
        
        if (value == null) {
            return sizeForLength;
        }

        var sizeForItems = value.Select(item => FfiConverterTypeInstanceProtocol.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    /// <summary>
    /// Null is written as count 0, so it reads back as an empty list, not as null.
    /// </summary>
    public override void Write(List<InstanceProtocol> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
        } else {
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeInstanceProtocol.INSTANCE.Write(item, stream);
            });
        }
    }
}

/// <summary>
/// Uses the same count-then-items layout, with each ServerLocation encoded by its own converter.
/// </summary>
class FfiConverterSequenceTypeServerLocation: FfiConverterRustBuffer<List<ServerLocation>> {
    public static FfiConverterSequenceTypeServerLocation INSTANCE = new FfiConverterSequenceTypeServerLocation();

    /// <summary>
    /// Reads the count and then decodes that many locations in order. Each item's bytes must be
    /// fully consumed before the next one starts.
    /// </summary>
    public override List<ServerLocation> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<ServerLocation>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeServerLocation.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// Items are sized one by one through the ServerLocation converter, and the 4-byte count is
    /// added on top.
    /// </summary>
    public override int AllocationSize(List<ServerLocation> value) {
        var sizeForLength = 4;
        
        if (value == null) {
            return sizeForLength;
        }

        var sizeForItems = value.Select(item => FfiConverterTypeServerLocation.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    /// <summary>
    /// Null is written as an empty sequence, so it reads back as an empty list.
    /// </summary>
    public override void Write(List<ServerLocation> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
        } else {
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeServerLocation.INSTANCE.Write(item, stream);
            });
        }
    }
}

/// <summary>
/// Uses the same count-then-items layout for ClusterMetrics entries.
/// </summary>
class FfiConverterSequenceTypeClusterMetrics: FfiConverterRustBuffer<List<ClusterMetrics>> {
    public static FfiConverterSequenceTypeClusterMetrics INSTANCE = new FfiConverterSequenceTypeClusterMetrics();

    public override List<ClusterMetrics> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<ClusterMetrics>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeClusterMetrics.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// The size is 4 bytes for the count plus the sum of each entry's size. Null counts as just the
    /// 4 bytes.
    /// </summary>
    public override int AllocationSize(List<ClusterMetrics> value) {
        var sizeForLength = 4;
        
        if (value == null) {
            return sizeForLength;
        }

        var sizeForItems = value.Select(item => FfiConverterTypeClusterMetrics.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    /// <summary>
    /// Null becomes count 0, and otherwise the items follow in list order.
    /// </summary>
    public override void Write(List<ClusterMetrics> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
        } else {
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeClusterMetrics.INSTANCE.Write(item, stream);
            });
        }
    }
}

/// <summary>
/// Uses the same count-then-items layout for MeasuredCandidate entries.
/// </summary>
class FfiConverterSequenceTypeMeasuredCandidate: FfiConverterRustBuffer<List<MeasuredCandidate>> {
    public static FfiConverterSequenceTypeMeasuredCandidate INSTANCE = new FfiConverterSequenceTypeMeasuredCandidate();

    public override List<MeasuredCandidate> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var result = new List<MeasuredCandidate>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeMeasuredCandidate.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// The size is 4 bytes for the count plus each candidate's size as reported by its converter.
    /// </summary>
    public override int AllocationSize(List<MeasuredCandidate> value) {
        var sizeForLength = 4;
        
        if (value == null) {
            return sizeForLength;
        }

        var sizeForItems = value.Select(item => FfiConverterTypeMeasuredCandidate.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    /// <summary>
    /// Null becomes count 0, and otherwise the candidates are written in list order for Read to
    /// decode in sequence.
    /// </summary>
    public override void Write(List<MeasuredCandidate> value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteInt(0);
        } else {
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeMeasuredCandidate.INSTANCE.Write(item, stream);
            });
        }
    }
}

/*
 * The six host callback interfaces of the configuration (set_*_callback), their converters and
 * the ForeignCallback stubs that _UniFFILib registers at load through the init_callback externs.
 * Method indexes follow the order of the callback-method checksums (1-based; 0 releases the
 * handle). Arguments arrive back to back in their converters' form; a method's result goes back
 * in outBuf. A CallbackException travels back as ERROR, any other exception as UNEXPECTED_ERROR
 * with its message.
 */
namespace uniffi.kp_sdk_configuration;

using System;
using System.Collections.Generic;

/// <summary>
/// The crate calls DssStatusChanged as method 1 with one DssStatus read from the arguments. An
/// empty buffer goes back because the method has no result.
/// </summary>
public interface DssStatusCallbackProtocol {
    void DssStatusChanged(DssStatus status);
}

/// <summary>
/// MakeRequest is method 1. Its arguments arrive as method, url, headers and body, in that order.
/// The returned response is lowered into outBuf.
/// </summary>
public interface HttpCallbackProtocol {
    HttpCallbackResponse MakeRequest(string method, string url, Dictionary<string, string> headers, byte[] body);
}

/// <summary>
/// Log is method 1 and receives the level before the message.
/// </summary>
public interface LogCallbackProtocol {
    void Log(CallbackLogLevel level, string message);
}

/// <summary>
/// Index 1 is ProvideTcpStreamByIp and index 2 is ProvideTcpStreamByUri. Both results go back
/// through the same response converter.
/// </summary>
public interface ProvideTcpStreamCallbackProtocol {
    ProvideTcpStreamCallbackResponse ProvideTcpStreamByIp(PeerAddress address);
    ProvideTcpStreamCallbackResponse ProvideTcpStreamByUri(string uri);
}

/// <summary>
/// ProcessState is method 1 and takes a single string.
/// </summary>
public interface StateCallbackProtocol {
    void ProcessState(string state);
}

/// <summary>
/// StoreData is index 1 and returns nothing. RetrieveData is index 2 and may return null, which is
/// sent back as the optional-string converter's absent marker.
/// </summary>
public interface StorageCallbackProtocol {
    void StoreData(string key, string data);
    string? RetrieveData(string key);
}

// Base of the six converters: holds the stub (kept referenced for the process) and dispatches.
abstract class FfiConverterConfigurationCallback<T> : FfiConverterCallbackInterface<T> where T : class {
    /// <summary>
    /// Return codes of Dispatch. They tell the crate whether outBuf holds a result, a serialized
    /// CallbackException or a plain error message.
    /// </summary>
    const int SUCCESS = 0;
    const int ERROR = 1;
    const int UNEXPECTED_ERROR = 2;
    /// <summary>
    /// Native code keeps only a function pointer to this delegate. Holding it in an instance field
    /// keeps the delegate reachable, so the garbage collector cannot reclaim it while the crate may
    /// still call it.
    /// </summary>
    readonly ForeignCallback stub;

    protected FfiConverterConfigurationCallback() {
        // The method group is bound once here, so every Register call passes the same delegate
        // object.
        stub = Dispatch;
    }

    protected abstract void Init(ForeignCallback stub, ref RustCallStatus status);
    protected abstract RustBuffer Invoke(T callback, uint method, BigEndianStream args);

    /// <summary>
    /// Runs the subclass's Init inside RustCall, so the call status filled by the init export is
    /// handled there.
    /// </summary>
    public override void Register() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => Init(stub, ref status));
    }

    int Dispatch(ulong handle, uint method, IntPtr argsData, int argsLength, ref RustBuffer outBuf) {
        try {
            // Lift runs before the method check, so even a release (method 0) first resolves the
            // handle. Any exception Lift raises is caught by the handlers below.
            var callback = Lift(handle);
            // Index 0 drops the host object for this handle and leaves outBuf untouched.
            if (method == 0) {
                Drop(handle);
                return SUCCESS;
            }
            // The arguments are read through a stream over the native pointer and length. Each
            // Invoke reads them in the order the interface method declares them.
            outBuf = Invoke(callback, method, RustBuffer.MemoryStream(argsData, argsLength));
            return SUCCESS;
        } catch (CallbackException e) {
            try {
                outBuf = FfiConverterTypeCallbackException.INSTANCE.LowerIntoRustBuffer(e);
            } catch {
            }
            return ERROR;
        } catch (Exception e) {
            try {
                outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
            } catch {
            }
            return UNEXPECTED_ERROR;
        }
    }

    /// <summary>
    /// Returned rather than thrown, so callers write "throw UnknownMethod(...)". The exception
    /// reaches Dispatch's general catch and becomes UNEXPECTED_ERROR with a message such as
    /// "unknown callback method 3 of StorageCallbackProtocol".
    /// </summary>
    protected static Exception UnknownMethod(uint method) {
        return new InternalException(String.Format("unknown callback method {0} of {1}", method, typeof(T).Name));
    }
}

class FfiConverterTypeDssStatusCallbackProtocol : FfiConverterConfigurationCallback<DssStatusCallbackProtocol> {
    public static FfiConverterTypeDssStatusCallbackProtocol INSTANCE = new FfiConverterTypeDssStatusCallbackProtocol();

    protected override RustBuffer Invoke(DssStatusCallbackProtocol callback, uint method, BigEndianStream args) {
        if (method != 1) throw UnknownMethod(method);
        callback.DssStatusChanged(FfiConverterTypeDssStatus.INSTANCE.Read(args));
        return new RustBuffer();
    }

    /// <summary>
    /// Each subclass hands the shared stub to the init export of its own interface.
    /// </summary>
    protected override void Init(ForeignCallback stub, ref RustCallStatus status) {
        _UniFFILib.uniffi_kp_sdk_configuration_fn_init_callback_dssstatuscallbackprotocol(stub, ref status);
    }
}

class FfiConverterTypeHttpCallbackProtocol : FfiConverterConfigurationCallback<HttpCallbackProtocol> {
    public static FfiConverterTypeHttpCallbackProtocol INSTANCE = new FfiConverterTypeHttpCallbackProtocol();

    protected override RustBuffer Invoke(HttpCallbackProtocol callback, uint method, BigEndianStream args) {
        if (method != 1) throw UnknownMethod(method);
        // C# evaluates arguments left to right, so the four Reads consume method, url, headers and
        // body in the order they were written.
        var response = callback.MakeRequest(
            FfiConverterString.INSTANCE.Read(args),
            FfiConverterString.INSTANCE.Read(args),
            FfiConverterDictionaryStringString.INSTANCE.Read(args),
            FfiConverterByteArray.INSTANCE.Read(args));
        return FfiConverterTypeHttpCallbackResponse.INSTANCE.LowerIntoRustBuffer(response);
    }

    protected override void Init(ForeignCallback stub, ref RustCallStatus status) {
        _UniFFILib.uniffi_kp_sdk_configuration_fn_init_callback_httpcallbackprotocol(stub, ref status);
    }
}

class FfiConverterTypeLogCallbackProtocol : FfiConverterConfigurationCallback<LogCallbackProtocol> {
    public static FfiConverterTypeLogCallbackProtocol INSTANCE = new FfiConverterTypeLogCallbackProtocol();

    protected override RustBuffer Invoke(LogCallbackProtocol callback, uint method, BigEndianStream args) {
        if (method != 1) throw UnknownMethod(method);
        callback.Log(FfiConverterTypeCallbackLogLevel.INSTANCE.Read(args), FfiConverterString.INSTANCE.Read(args));
        return new RustBuffer();
    }

    protected override void Init(ForeignCallback stub, ref RustCallStatus status) {
        _UniFFILib.uniffi_kp_sdk_configuration_fn_init_callback_logcallbackprotocol(stub, ref status);
    }
}

class FfiConverterTypeProvideTcpStreamCallbackProtocol : FfiConverterConfigurationCallback<ProvideTcpStreamCallbackProtocol> {
    public static FfiConverterTypeProvideTcpStreamCallbackProtocol INSTANCE = new FfiConverterTypeProvideTcpStreamCallbackProtocol();

    protected override RustBuffer Invoke(ProvideTcpStreamCallbackProtocol callback, uint method, BigEndianStream args) {
        switch (method) {
            case 1: return FfiConverterTypeProvideTcpStreamCallbackResponse.INSTANCE.LowerIntoRustBuffer(
                callback.ProvideTcpStreamByIp(FfiConverterTypePeerAddress.INSTANCE.Read(args)));
            case 2: return FfiConverterTypeProvideTcpStreamCallbackResponse.INSTANCE.LowerIntoRustBuffer(
                callback.ProvideTcpStreamByUri(FfiConverterString.INSTANCE.Read(args)));
            default: throw UnknownMethod(method);
        }
    }

    protected override void Init(ForeignCallback stub, ref RustCallStatus status) {
        _UniFFILib.uniffi_kp_sdk_configuration_fn_init_callback_providetcpstreamcallbackprotocol(stub, ref status);
    }
}

class FfiConverterTypeStateCallbackProtocol : FfiConverterConfigurationCallback<StateCallbackProtocol> {
    public static FfiConverterTypeStateCallbackProtocol INSTANCE = new FfiConverterTypeStateCallbackProtocol();

    protected override RustBuffer Invoke(StateCallbackProtocol callback, uint method, BigEndianStream args) {
        if (method != 1) throw UnknownMethod(method);
        callback.ProcessState(FfiConverterString.INSTANCE.Read(args));
        return new RustBuffer();
    }

    protected override void Init(ForeignCallback stub, ref RustCallStatus status) {
        _UniFFILib.uniffi_kp_sdk_configuration_fn_init_callback_statecallbackprotocol(stub, ref status);
    }
}

class FfiConverterTypeStorageCallbackProtocol : FfiConverterConfigurationCallback<StorageCallbackProtocol> {
    public static FfiConverterTypeStorageCallbackProtocol INSTANCE = new FfiConverterTypeStorageCallbackProtocol();

    protected override RustBuffer Invoke(StorageCallbackProtocol callback, uint method, BigEndianStream args) {
        switch (method) {
            case 1:
                // Left-to-right argument evaluation makes the first string read the key and the
                // second the data.
                callback.StoreData(FfiConverterString.INSTANCE.Read(args), FfiConverterString.INSTANCE.Read(args));
                return new RustBuffer();
            case 2: return FfiConverterOptionalString.INSTANCE.LowerIntoRustBuffer(
                callback.RetrieveData(FfiConverterString.INSTANCE.Read(args)));
            default: throw UnknownMethod(method);
        }
    }

    protected override void Init(ForeignCallback stub, ref RustCallStatus status) {
        _UniFFILib.uniffi_kp_sdk_configuration_fn_init_callback_storagecallbackprotocol(stub, ref status);
    }
}

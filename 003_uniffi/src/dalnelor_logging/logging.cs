// The logging crate's objects, written over the externs its _UniFFILib declares:
// LogsCollector, LogUploadSession and the progress callback interface registered at load. Argument and result
// forms are chosen (the code does not hold them): strings as FfiConverterString, the body as bytes, no declared error.
using System;

namespace uniffi.kp_sdk_logging {
    /// <summary>
    /// Releasing the handle asks native code to free the collector through RustCall. SafeHandle
    /// runs this once, and only for a handle that is not zero.
    /// </summary>
    public class LogsCollectorSafeHandle: FFISafeHandle {
        public LogsCollectorSafeHandle() : base() {}
        public LogsCollectorSafeHandle(IntPtr pointer) : base(pointer) {}

        protected override bool ReleaseHandle() {
            _UniffiHelpers.RustCall((ref RustCallStatus status) => {
                _UniFFILib.uniffi_dalnelor_logging_fn_free_logscollector(this.handle, ref status);
            });
            return true;
        }
    }

    public class LogsCollector: FFIObject<LogsCollectorSafeHandle> {
        /// <summary>
        /// A static constructor runs once, before the first instance is created or any static
        /// member is used, so uniffiBindAllocFunctions runs before any method here lowers a string.
        /// </summary>
        static LogsCollector() {
            _UniFFILib.uniffiBindAllocFunctions();
        }

        public LogsCollector(LogsCollectorSafeHandle pointer) : base(pointer) {}

        /// <summary>
        /// The native result is an sbyte that FfiConverterBoolean converts to a bool, with nonzero
        /// meaning true.
        /// </summary>
        public bool FlushLogs() {
            return FfiConverterBoolean.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
                _UniFFILib.uniffi_dalnelor_logging_fn_method_logscollector_flush_logs(this.GetHandle(), ref _status)));
        }

        public uint ExportLogsToZip(string zipPath) {
            // The path is passed as a raw UTF-8 buffer with no length prefix, and the uint result
            // is returned without conversion.
            return _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
                _UniFFILib.uniffi_dalnelor_logging_fn_method_logscollector_export_logs_to_zip(
                    this.GetHandle(), FfiConverterString.INSTANCE.Lower(zipPath), ref _status));
        }

        /// <summary>
        /// The extern returns the session's safe handle, which the new wrapper keeps; the native
        /// session is freed when that handle is released.
        /// </summary>
        public LogUploadSession CreateSession(string subscriptionId) {
            return new LogUploadSession(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
                _UniFFILib.uniffi_dalnelor_logging_fn_method_logscollector_create_session(
                    this.GetHandle(), FfiConverterString.INSTANCE.Lower(subscriptionId), ref _status)));
        }
    }

    class FfiConverterTypeLogsCollector: FfiConverter<LogsCollector, LogsCollectorSafeHandle> {
        public static FfiConverterTypeLogsCollector INSTANCE = new FfiConverterTypeLogsCollector();

        /// <summary>
        /// Lower passes the collector's own handle, not a copy, so the native call uses the same
        /// pointer the wrapper holds.
        /// </summary>
        public override LogsCollectorSafeHandle Lower(LogsCollector value) {
            return value.GetHandle();
        }

        public override LogsCollector Lift(LogsCollectorSafeHandle value) {
            return new LogsCollector(value);
        }

        /// <summary>
        /// Inside a buffer, a collector is its raw native pointer stored in 8 bytes; Read wraps it
        /// in a new owning handle.
        /// </summary>
        public override LogsCollector Read(BigEndianStream stream) {
            return Lift(new LogsCollectorSafeHandle((IntPtr)stream.ReadLong()));
        }

        public override int AllocationSize(LogsCollector value) {
            return 8;
        }

        public override void Write(LogsCollector value, BigEndianStream stream) {
            stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
        }
    }

    public class LogUploadSessionSafeHandle: FFISafeHandle {
        public LogUploadSessionSafeHandle() : base() {}
        public LogUploadSessionSafeHandle(IntPtr pointer) : base(pointer) {}

        protected override bool ReleaseHandle() {
            _UniffiHelpers.RustCall((ref RustCallStatus status) => {
                _UniFFILib.uniffi_dalnelor_logging_fn_free_loguploadsession(this.handle, ref status);
            });
            return true;
        }
    }

    public class LogUploadSession: FFIObject<LogUploadSessionSafeHandle> {
        static LogUploadSession() {
            _UniFFILib.uniffiBindAllocFunctions();
        }

        public LogUploadSession(LogUploadSessionSafeHandle pointer) : base(pointer) {}

        /// <summary>
        /// Each string result arrives as a buffer that FfiConverterString.Lift decodes and then
        /// frees.
        /// </summary>
        public string Code() {
            return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
                _UniFFILib.uniffi_dalnelor_logging_fn_method_loguploadsession_code(this.GetHandle(), ref _status)));
        }

        public string UploadId() {
            return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
                _UniFFILib.uniffi_dalnelor_logging_fn_method_loguploadsession_upload_id(this.GetHandle(), ref _status)));
        }

        /// <summary>
        /// The file name and content type are raw UTF-8 buffers, but the body goes through
        /// FfiConverterByteArray, so native code receives an i32 length followed by the bytes; for
        /// example, a 3-byte body makes a 7-byte buffer.
        /// </summary>
        public string AttachFile(string filename, string contentType, byte[] body) {
            return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
                _UniFFILib.uniffi_dalnelor_logging_fn_method_loguploadsession_attach_file(this.GetHandle(),
                    FfiConverterString.INSTANCE.Lower(filename), FfiConverterString.INSTANCE.Lower(contentType),
                    FfiConverterByteArray.INSTANCE.Lower(body), ref _status)));
        }

        /// <summary>
        /// Each call lowers progress to a new ulong handle in the callback map, and the object
        /// stays there until native code calls method 0 for that handle.
        /// </summary>
        public string UploadSdkLogs(LogUploadProgressCallback progress) {
            return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall((ref RustCallStatus _status) =>
                _UniFFILib.uniffi_dalnelor_logging_fn_method_loguploadsession_upload_sdk_logs(this.GetHandle(),
                    FfiConverterTypeLogUploadProgressCallback.INSTANCE.Lower(progress), ref _status)));
        }
    }

    public interface LogUploadProgressCallback {
        void OnProgress(ulong uploadedBytes, ulong totalBytes);
    }

    class ForeignCallbackTypeLogUploadProgressCallback {
        /// <summary>
        /// The delegate is kept in a static readonly field so it stays reachable for as long as
        /// native code may call through it.
        /// </summary>
        public static readonly ForeignCallback INSTANCE = new ForeignCallback(INSTANCE_FUNC);

        static int INSTANCE_FUNC(ulong handle, uint method, IntPtr argsData, int argsLength, ref RustBuffer outBuf) {
            // The handle is looked up before the method is chosen, so an unknown handle throws an
            // InternalException for every method, including 0.
            var cb = FfiConverterTypeLogUploadProgressCallback.INSTANCE.Lift(handle);
            switch (method) {
                // Method 0 removes the handle from the map; after that, Lift fails for that
                // handle.
                case 0:
                    // 0 means native code is done with the callback.
                    FfiConverterTypeLogUploadProgressCallback.INSTANCE.Drop(handle);
                    return RustCallStatusCode.SUCCESS;
                case 1:
                    try {
                        // The arguments are two big-endian u64 values, uploaded bytes then total
                        // bytes; for example, 00 00 00 00 00 00 00 0A followed by 00 00 00 00 00
                        // 00 00 64 gives OnProgress(10, 100).
                        var stream = RustBuffer.MemoryStream(argsData, argsLength);
                        cb.OnProgress(FfiConverterUInt64.INSTANCE.Read(stream), FfiConverterUInt64.INSTANCE.Read(stream));
                        // On success, the result is an empty RustBuffer with no pointer and zero
                        // length and capacity.
                        outBuf = new RustBuffer();
                        return RustCallStatusCode.SUCCESS;
                    } catch (Exception e) {
                        try {
                            // If lowering the message fails, outBuf keeps its previous value and
                            // only the status code reports the error.
                            outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
                        } catch {
                        }
                        return RustCallStatusCode.UNEXPECTED_ERROR; // the message in outBuf
                    }
                default:
                    return RustCallStatusCode.UNEXPECTED_ERROR; // no such method
            }
        }
    }

    class FfiConverterTypeLogUploadProgressCallback: FfiConverterCallbackInterface<LogUploadProgressCallback> {
        public static FfiConverterTypeLogUploadProgressCallback INSTANCE = new FfiConverterTypeLogUploadProgressCallback();

        /// <summary>
        /// Passes the static callback delegate to native code, and RustCall turns a failed status
        /// into an InternalException.
        /// </summary>
        public override void Register() {
            _UniffiHelpers.RustCall((ref RustCallStatus status) => {
                _UniFFILib.uniffi_dalnelor_logging_fn_init_callback_loguploadprogresscallback(ForeignCallbackTypeLogUploadProgressCallback.INSTANCE, ref status);
            });
        }
    }
}

// Shared UniFFI runtime: the exceptions, the error-handler interface, and _UniffiHelpers, which
// calls a native function with a fresh RustCallStatus and turns a failed status into an exception.
using System;

namespace uniffi {

/// <summary>
/// All the runtime's exceptions derive from this class, so one catch clause covers them.
/// </summary>
public class UniffiException : Exception {
    public UniffiException() : base() {}
    public UniffiException(string message) : base(message) {}
}

public class InternalException : UniffiException {
    public InternalException(string message) : base(message) {}
}

public class UniffiContractVersionException : UniffiException {
    public UniffiContractVersionException(string message) : base(message) {}
}

public class UniffiContractChecksumException : UniffiException {
    public UniffiContractChecksumException(string message) : base(message) {}
}

/// <summary>
/// Lift turns an error buffer into the exception to throw. CheckStatus does not free the buffer
/// afterwards, so the handler owns it.
/// </summary>
public interface CallStatusErrorHandler<E> where E : Exception {
    E Lift(RustBuffer error_buf);
}

/// <summary>
/// The status is passed by ref so the lambda can hand the same struct to the native function, which
/// fills it in.
/// </summary>
public delegate void RustCallAction(ref RustCallStatus status);
public delegate T RustCallFunc<out T>(ref RustCallStatus status);

public static class _UniffiHelpers {
    public static T RustCallWithError<T, E>(CallStatusErrorHandler<E> errorHandler, RustCallFunc<T> callback) where E : Exception {
        // A new status has code 0 (SUCCESS) and an empty error buffer. It is checked only after
        // the call returns, and the result is returned only if the check passes.
        var status = new RustCallStatus();
        var result = callback(ref status);
        CheckStatus(errorHandler, status);
        return result;
    }

    public static void RustCallWithError<E>(CallStatusErrorHandler<E> errorHandler, RustCallAction callback) where E : Exception {
        var status = new RustCallStatus();
        callback(ref status);
        CheckStatus(errorHandler, status);
    }

    public static T RustCall<T>(RustCallFunc<T> callback) {
        // With no handler, a declared error's buffer is freed and reported as an
        // InternalException.
        return RustCallWithError<T, InternalException>(null!, callback);
    }

    public static void RustCall(RustCallAction callback) {
        RustCallWithError<InternalException>(null!, callback);
    }

    static void CheckStatus<E>(CallStatusErrorHandler<E>? errorHandler, RustCallStatus status) where E : Exception {
        switch (status.code) {
            case RustCallStatusCode.SUCCESS:
                return;
            case RustCallStatusCode.ERROR:
                if (errorHandler != null) {
                    throw errorHandler.Lift(status.error_buf);
                }
                RustBufferAlloc.Free(status.error_buf);
                throw new InternalException("Rust call returned an error, but no error handler was given");
            case RustCallStatusCode.UNEXPECTED_ERROR:
                // An unexpected error may carry a message. Lifting it as a string frees the
                // buffer; an empty buffer is freed directly before the generic panic message is
                // thrown.
                if (status.error_buf.len > 0) {
                    throw new InternalException(FfiConverterString.INSTANCE.Lift(status.error_buf));
                }
                RustBufferAlloc.Free(status.error_buf);
                throw new InternalException("Rust panic");
            default:
                throw new InternalException(String.Format("Unknown Rust call status code: {0}", status.code));
        }
    }
}
}

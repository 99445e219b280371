/*
 * Carries a lower-level SDK failure as a managed exception and moves it across the native
 * boundary. The converter reads a big-endian int tag, where 1 selects ExceptionDetails, whose
 * payload is handled by the SdkException converter. Write emits the same tag and payload, and any
 * other tag or subclass raises InternalException.
 */
namespace kp_sdk_manager;

using System;

// This is an error, which might cross the FFI.

public class SdkManagerException: uniffi.UniffiException {
    
    public SdkManagerException(): base() {}
    public class ExceptionDetails: SdkManagerException {
        public uniffi.kp_sdk_error.SdkException source;
        public ExceptionDetails(uniffi.kp_sdk_error.SdkException source) {
            this.source = source;
        }
    }
    
}

class FfiConverterTypeSdkManagerException : uniffi.FfiConverterRustBuffer<SdkManagerException>, uniffi.CallStatusErrorHandler<SdkManagerException> {
    public static FfiConverterTypeSdkManagerException INSTANCE = new FfiConverterTypeSdkManagerException();

    override public SdkManagerException Read(uniffi.BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new SdkManagerException.ExceptionDetails(uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream));
            default: throw new uniffi.InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSdkManagerException.Read()", value));
        }
    }

    
    override public int AllocationSize(SdkManagerException value) {
        if (value is SdkManagerException.ExceptionDetails) {
            var castedValue = (SdkManagerException.ExceptionDetails)value;
            // For example, a 20-byte SdkException payload gives 24, the extra 4 covering the int
            // tag written first.
            return 4 + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(castedValue.source);
        }
        // A bare SdkManagerException made with the public constructor is not ExceptionDetails and
        // always lands here, so it cannot be sized or written.
        throw new uniffi.InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSdkManagerException.AllocationSize()", value));
    }

    override public void Write(SdkManagerException value, uniffi.BigEndianStream stream) {
        if (value is SdkManagerException.ExceptionDetails) {
            var castedValue = (SdkManagerException.ExceptionDetails)value;
            // This tag must match the case Read switches on, or the read after a write fails.
            stream.WriteInt(1);
            uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(castedValue.source, stream);
            return;
        }
        throw new uniffi.InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSdkManagerException.Write()", value));
    }

}

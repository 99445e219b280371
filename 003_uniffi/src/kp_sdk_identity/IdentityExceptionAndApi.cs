/*
 * Models the identity error, moves it across the native boundary as a big-endian buffer, and
 * declares the two sign-in calls. On the wire an error is a four-byte tag followed by the wrapped
 * SDK error. Tag 1 is the only tag, so Read, AllocationSize and Write must stay in step on it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Buffers.Binary;
using uniffi.kp_sdk_error;

namespace uniffi.kp_sdk_identity {
    public class IdentityException: UniffiException {
        public IdentityException() {}
        /// <summary>
        /// The one concrete variant. It carries the SDK-level error in source and is the only shape
        /// the converter can encode.
        /// </summary>
        public class ExceptionDetails: IdentityException {
            public SdkException source;
            public ExceptionDetails(SdkException source) {
                this.source = source;
            }
        }
        
    }
    
    class FfiConverterTypeIdentityException: FfiConverterRustBuffer<IdentityException>, CallStatusErrorHandler<IdentityException> {
        public static FfiConverterTypeIdentityException INSTANCE = new FfiConverterTypeIdentityException();
        
        public override  IdentityException Read(BigEndianStream stream) {
            int value = stream.ReadInt();
            // Tag 1 means ExceptionDetails, and the SDK error is read straight after it; any other
            // tag throws InternalException.
            if (value == 1) {
                return new IdentityException.ExceptionDetails(FfiConverterTypeSdkException.INSTANCE.Read(stream)
                    );
            }
            throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeIdentityException.Read()", value));
        }
        public override int AllocationSize(IdentityException value) {
            if (value is IdentityException.ExceptionDetails) {
                // Four bytes for the tag plus whatever the nested SDK error needs.
                return 4 + FfiConverterTypeSdkException.INSTANCE.AllocationSize(((IdentityException.ExceptionDetails)value).source);
            }
            throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeIdentityException.AllocationSize()", value));
        }
        public override void Write(IdentityException value, BigEndianStream stream) {
            // A bare IdentityException is not an ExceptionDetails, so it falls through to the
            // throw.
            if (value is IdentityException.ExceptionDetails) {
                stream.WriteInt(1);
                FfiConverterTypeSdkException.INSTANCE.Write(((IdentityException.ExceptionDetails)value).source, stream);
                return;
            }
            throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeIdentityException.Write()", value));
        }
    }
    
}

namespace uniffi.kp_sdk_identity {
public interface IIdentityApi {
    void AuthenticateWithCredentialTokens(AuthCredentials authCredentials);
    
    void AuthenticateWithThirdPartyToken(string subscriptionId, string token);
    
}

}

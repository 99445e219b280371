/*
 * Exposes a native authentication object to C# and converts values to and from its buffer format.
 * Each AuthApi method lowers its arguments through a converter, calls one native function with the
 * object's handle and a status record, and lifts any result back into a C# value. Failures come
 * back as AuthException, decoded by FfiConverterTypeAuthException. Records, optionals and lists
 * travel in a big-endian stream, so every converter's Read must consume fields in the same order
 * and width that its Write produces. AuthApiSafeHandle owns the native pointer and frees it once
 * when the runtime releases the handle.
 */
#pragma warning disable 105

using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Linq;
using uniffi.kp_sdk_error;
using uniffi.kp_sdk_auth_session_cache;
using uniffi.kp_token_helpers;

#pragma warning restore 105
namespace uniffi.kp_sdk_auth {
/// <summary>
/// Ties the native object's lifetime to a SafeHandle, so the free call runs when the handle is
/// released and not while a call still holds it.
/// </summary>
public class AuthApiSafeHandle: FFISafeHandle {
    public AuthApiSafeHandle(): base() { }
    public AuthApiSafeHandle(IntPtr pointer): base(pointer) { }

    protected override bool ReleaseHandle() {
        // The free call goes through RustCall, so a failure status raises an exception here
        // instead of being ignored; after release, the pointer must not be passed to any native
        // method.
        _UniffiHelpers.RustCall((ref RustCallStatus status) => _UniFFILib.uniffi_kp_sdk_auth_fn_free_authapi(this.handle, ref status));
        return true;
    }
}

public class AuthApi: FFIObject<AuthApiSafeHandle>, IAuthApi
{

    /// <summary>
    /// A static constructor runs once, before the first instance is created or any static member is
    /// used, so the allocation functions are bound before any native call from this class.
    /// </summary>
    static AuthApi() {
        _UniFFILib.uniffiBindAllocFunctions();
    }

    public AuthApi(AuthApiSafeHandle pointer) : base(pointer) {
    }
    /// <summary>
    /// Every string argument is lowered by FfiConverterString before the call, and GetHandle
    /// supplies the native pointer. Passing FfiConverterTypeAuthException as the error handler
    /// means a failed status becomes a thrown AuthException rather than a returned value.
    /// </summary>
    public void AuthenticateWithOpaqueToken(string userId, string token) {
        
        _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_authenticate_with_opaque_token(GetHandle(), FfiConverterString.INSTANCE.Lower(userId), FfiConverterString.INSTANCE.Lower(token), ref _status));
    }

    /// <summary>
    /// The credentials record is serialized by FfiConverterTypeAuthCredentials into a buffer of
    /// three strings before it crosses the boundary.
    /// </summary>
    public void AuthenticateWithXvLegacyAuthCredentials(AuthCredentials authCredentials) {
        
        _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_authenticate_with_xv_legacy_auth_credentials(GetHandle(), FfiConverterTypeAuthCredentials.INSTANCE.Lower(authCredentials), ref _status));
    }

    public void AuthenticateWithXvLegacyUsernamePassword(string username, string password) {
        
        _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_authenticate_with_xv_legacy_username_password(GetHandle(), FfiConverterString.INSTANCE.Lower(username), FfiConverterString.INSTANCE.Lower(password), ref _status));
    }

    /// <summary>
    /// The native side returns a buffer whose first byte flags presence; a leading 0 lifts to null,
    /// meaning no session is available.
    /// </summary>
    public AuthenticationSession? GetAuthenticationSession() {
        return FfiConverterOptionalTypeAuthenticationSession.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_get_authentication_session(GetHandle(), ref _status))
);
    }

    /// <summary>
    /// Decoded the same way as GetAuthenticationSession, so a null return means the native side
    /// reported no such session.
    /// </summary>
    public AuthenticationSession? GetLastSuccessfulAuthenticationSession() {
        return FfiConverterOptionalTypeAuthenticationSession.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_get_last_successful_authentication_session(GetHandle(), ref _status))
);
    }

    /// <summary>
    /// A missing value lifts to null rather than to 0, so callers can tell "absent" from a real
    /// zero byte.
    /// </summary>
    public byte? GetOpenidAcrValue() {
        return FfiConverterOptionalUInt8.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_get_openid_acr_value(GetHandle(), ref _status))
);
    }

    /// <summary>
    /// Lifted from a count-prefixed buffer; an empty native list yields an empty List, not null.
    /// </summary>
    public List<AuthenticationMethodReferenceValue> GetOpenidAmrValues() {
        return FfiConverterSequenceTypeAuthenticationMethodReferenceValue.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_get_openid_amr_values(GetHandle(), ref _status))
);
    }

    /// <summary>
    /// The string result is lifted only after the error check, so on failure an AuthException is
    /// thrown and nothing is returned.
    /// </summary>
    public string GetReachableAuthServer() {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_get_reachable_auth_server(GetHandle(), ref _status))
);
    }

    public void Logout() {
        
        _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_logout(GetHandle(), ref _status));
    }

    public void OpenidAuthenticateWithAuthCredentials(AuthCredentials authCredentials) {
        
        _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_openid_authenticate_with_auth_credentials(GetHandle(), FfiConverterTypeAuthCredentials.INSTANCE.Lower(authCredentials), ref _status));
    }

    public void OpenidAuthenticateWithAuthorizationCode(string authorizationCode) {
        
        _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_openid_authenticate_with_authorization_code(GetHandle(), FfiConverterString.INSTANCE.Lower(authorizationCode), ref _status));
    }

    public void OpenidAuthenticateWithUsernamePassword(string username, string password) {
        
        _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_openid_authenticate_with_username_password(GetHandle(), FfiConverterString.INSTANCE.Lower(username), FfiConverterString.INSTANCE.Lower(password), ref _status));
    }

    /// <summary>
    /// The client id is lowered as a string, and the returned string is lifted from the native
    /// result.
    /// </summary>
    public string OpenidGenerateLoginToken(string clientId) {
        return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_openid_generate_login_token(GetHandle(), FfiConverterString.INSTANCE.Lower(clientId), ref _status))
);
    }

    public void SetEmailAddress(string newEmail) {
        
        _UniffiHelpers.RustCallWithError(FfiConverterTypeAuthException.INSTANCE,
    (ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_auth_fn_method_authapi_set_email_address(GetHandle(), FfiConverterString.INSTANCE.Lower(newEmail), ref _status));
    }

}




/// <summary>
/// Passes AuthApi across the boundary as a bare pointer: Lower hands out the handle, and Lift wraps
/// a handle in a new AuthApi.
/// </summary>
class FfiConverterTypeAuthApi: FfiConverter<AuthApi, AuthApiSafeHandle> {
    public static FfiConverterTypeAuthApi INSTANCE = new FfiConverterTypeAuthApi();

    public override AuthApiSafeHandle Lower(AuthApi value) {
        return value.GetHandle();
    }

    public override AuthApi Lift(AuthApiSafeHandle value) {
        return new AuthApi(value);
    }

    /// <summary>
    /// Reads a 64-bit value and treats it as the pointer; a new AuthApiSafeHandle then takes
    /// ownership of it, so the same pointer must not be wrapped twice.
    /// </summary>
    public override AuthApi Read(BigEndianStream stream) {
        return Lift(new AuthApiSafeHandle((IntPtr)stream.ReadLong()));
    }

    /// <summary>
    /// Fixed at 8 bytes because Write stores the pointer as one long, whatever the platform pointer
    /// size.
    /// </summary>
    public override int AllocationSize(AuthApi value) {
        return 8;
    }

    public override void Write(AuthApi value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
    }
}

/// <summary>
/// Immutable value holding three token strings. Equality and hashing use the runtime type plus all
/// three strings, so two instances with equal tokens compare equal.
/// </summary>
public record AuthCredentials : IEquatable<AuthCredentials> {
    private readonly string _accessToken;
    private readonly string _refreshToken;
    private readonly string _idToken;

    public AuthCredentials(string accessToken, string refreshToken, string idToken)
    {
        _accessToken = accessToken;
        _refreshToken = refreshToken;
        _idToken = idToken;
    }
    /// <summary>
    /// Two instances are equal only when their EqualityContract types match, which keeps a derived
    /// type from equaling a plain AuthCredentials.
    /// </summary>
    protected virtual Type EqualityContract 
    {
        get => typeof(AuthCredentials);
    }
    public string accessToken
    {
        get => _accessToken;
        init => _accessToken = value;
    }
    public string refreshToken
    {
        get => _refreshToken;
        init => _refreshToken = value;
    }
    public string idToken
    {
        get => _idToken;
        init => _idToken = value;
    }

    /// <summary>
    /// Produces "AuthCredentials { ... }", with PrintMembers filling in the fields and a space
    /// added before the closing brace when it returns true.
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("AuthCredentials");
        sb.Append(" { ");
        if (PrintMembers(sb)) 
        {
            sb.Append(' ');
        }
        sb.Append('}');
        return sb.ToString();
    }
    protected virtual bool PrintMembers(StringBuilder builder) 
    {
        // Throws InsufficientExecutionStackException when the stack is nearly exhausted, instead
        // of overflowing while printing nested values.
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("accessToken = ");
        builder.Append(accessToken);
        builder.Append(", refreshToken = ");
        builder.Append(refreshToken);
        builder.Append(", idToken = ");
        builder.Append(idToken);
        return true;
    }
    public override int GetHashCode()
    {
        // Folds the type hash and the three string hashes by repeated multiply-and-add; the
        // arithmetic overflows and wraps under the default unchecked context, which is expected. A
        // null string contributes 0.
        return (((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(accessToken)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(refreshToken)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(idToken));
    }
    public virtual bool Equals(AuthCredentials? other)
    {
        // The reference check short-circuits self-comparison; otherwise a null argument is
        // unequal, and the strings are compared by ordinal value.
        return (object)this == other || (other is not null && this.EqualityContract == other.EqualityContract && EqualityComparer<string>.Default.Equals(this.accessToken, other.accessToken) && EqualityComparer<string>.Default.Equals(this.refreshToken, other.refreshToken) && EqualityComparer<string>.Default.Equals(this.idToken, other.idToken));
    }
    /// <summary>
    /// Copy constructor used by with-expressions; it copies the three string references field by
    /// field.
    /// </summary>
    protected AuthCredentials(AuthCredentials original)
    {
        _accessToken = original.accessToken;
        _refreshToken = original.refreshToken;
        _idToken = original.idToken;
    }
    public void Deconstruct(out string accessToken, out string refreshToken, out string idToken)
    {
        accessToken = this.accessToken;
        refreshToken = this.refreshToken;
        idToken = this.idToken;
    }
}


/// <summary>
/// Buffer layout is accessToken, refreshToken, idToken, each written by FfiConverterString. Read,
/// Write and AllocationSize must keep this exact order, or the fields swap or the stream misaligns.
/// </summary>
class FfiConverterTypeAuthCredentials: FfiConverterRustBuffer<AuthCredentials> {
    public static FfiConverterTypeAuthCredentials INSTANCE = new FfiConverterTypeAuthCredentials();

    public override AuthCredentials Read(BigEndianStream stream) {
        return new AuthCredentials(
            accessToken: FfiConverterString.INSTANCE.Read(stream),
            refreshToken: FfiConverterString.INSTANCE.Read(stream),
            idToken: FfiConverterString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The buffer size is the sum of the three encoded string sizes, with no extra header.
    /// </summary>
    public override int AllocationSize(AuthCredentials value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.accessToken) +
            FfiConverterString.INSTANCE.AllocationSize(value.refreshToken) +
            FfiConverterString.INSTANCE.AllocationSize(value.idToken);
    }

    public override void Write(AuthCredentials value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.accessToken, stream);
            FfiConverterString.INSTANCE.Write(value.refreshToken, stream);
            FfiConverterString.INSTANCE.Write(value.idToken, stream);
    }
}

/// <summary>
/// Error type raised by every AuthApi method. Its single variant carries the underlying
/// SdkException as source.
/// </summary>
public class AuthException: UniffiException {
    // Each variant is a nested class
    
    public class ExceptionDetails : AuthException {
        public SdkException source;
        public ExceptionDetails(
            SdkException source
        ) {
                    this.source = source;
        }
    }

}

class FfiConverterTypeAuthException : FfiConverterRustBuffer<AuthException>, CallStatusErrorHandler<AuthException> {
    public static FfiConverterTypeAuthException INSTANCE = new FfiConverterTypeAuthException();

    /// <summary>
    /// Wire format is a 4-byte tag followed by the variant's payload; tag 1 decodes an SdkException
    /// into ExceptionDetails, and any other tag throws InternalException.
    /// </summary>
    public override AuthException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value)
        {
            case 1:
                return new AuthException.ExceptionDetails(FfiConverterTypeSdkException.INSTANCE.Read(stream));
            default:
                throw new InternalException($"invalid error value '{value}' in FfiConverterTypeAuthException.Read()");
        }
    }

    public override int AllocationSize(AuthException value) {
        switch (value)
        {
            case AuthException.ExceptionDetails variant_value:
                // 4 bytes for the int tag plus the encoded size of the nested SdkException.
                return 4 +FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source);
            default:
                throw new InternalException($"invalid error value '{value}' in FfiConverterTypeAuthException.AllocationSize()");
        }
    }

    public override void Write(AuthException value, BigEndianStream stream) {
        switch (value)
        {
            // Writes tag 1 before the payload so that Read picks the same variant.
            case AuthException.ExceptionDetails variant_value:
                stream.WriteInt(1);
                FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                break;
            default:
                throw new InternalException($"invalid error value '{value}' in FfiConverterTypeAuthException.Write()");
        }
    }
}

/// <summary>
/// Optional byte encoding: one flag byte, 0 for null or 1 followed by the value. For example, null
/// writes just the single byte 0, and 7 writes 1 then the encoded 7.
/// </summary>
class FfiConverterOptionalUInt8: FfiConverterRustBuffer<byte?> {
    public static FfiConverterOptionalUInt8 INSTANCE = new FfiConverterOptionalUInt8();

    public override byte? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterUInt8.INSTANCE.Read(stream);
    }

    public override int AllocationSize(byte? value) {
        if (value == null) {
            return 1;
        } else {
            // The cast is safe here because the null branch has already returned.
            return 1 + FfiConverterUInt8.INSTANCE.AllocationSize((byte)value);
        }
    }

    public override void Write(byte? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterUInt8.INSTANCE.Write((byte)value, stream);
        }
    }
}

/// <summary>
/// Same flag-byte scheme as the optional byte, with the session encoded by
/// FfiConverterTypeAuthenticationSession after a leading 1.
/// </summary>
class FfiConverterOptionalTypeAuthenticationSession: FfiConverterRustBuffer<AuthenticationSession?> {
    public static FfiConverterOptionalTypeAuthenticationSession INSTANCE = new FfiConverterOptionalTypeAuthenticationSession();

    public override AuthenticationSession? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeAuthenticationSession.INSTANCE.Read(stream);
    }

    public override int AllocationSize(AuthenticationSession? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeAuthenticationSession.INSTANCE.AllocationSize((AuthenticationSession)value);
        }
    }

    public override void Write(AuthenticationSession? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeAuthenticationSession.INSTANCE.Write((AuthenticationSession)value, stream);
        }
    }
}

/// <summary>
/// List encoding: a 4-byte item count, then each item in order. For two items, Write emits the
/// count 2, then both item encodings back to back.
/// </summary>
class FfiConverterSequenceTypeAuthenticationMethodReferenceValue: FfiConverterRustBuffer<List<AuthenticationMethodReferenceValue>> {
    public static FfiConverterSequenceTypeAuthenticationMethodReferenceValue INSTANCE = new FfiConverterSequenceTypeAuthenticationMethodReferenceValue();

    public override List<AuthenticationMethodReferenceValue> Read(BigEndianStream stream) {
        // The count comes straight from the stream; a negative value makes the List constructor
        // throw ArgumentOutOfRangeException.
        var length = stream.ReadInt();
        var result = new List<AuthenticationMethodReferenceValue>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeAuthenticationMethodReferenceValue.INSTANCE.Read(stream));
        }
        return result;
    }

    public override int AllocationSize(List<AuthenticationMethodReferenceValue> value) {
        const int sizeForLength = 4;

        // A null list is sized as an empty one, matching Write, which emits count 0 for null.
        if (value == null) {
            return sizeForLength;
        }

        // Sums each item's own size, because items can vary in length.
        var sizeForItems = value.Select(item => FfiConverterTypeAuthenticationMethodReferenceValue.INSTANCE.AllocationSize(item)).Sum();
        return sizeForLength + sizeForItems;
    }

    public override void Write(List<AuthenticationMethodReferenceValue> value, BigEndianStream stream) {
        if (value == null) {
            // Null is written as an empty list, so it reads back as an empty List and not as null.
            stream.WriteInt(0);
        } else {
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeAuthenticationMethodReferenceValue.INSTANCE.Write(item, stream);
            });
        }
    }
}
}

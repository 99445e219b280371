// The token API object that SdkManager.Tokens() hands out (no methods in this code), its safe
// handle, converter and free entry point, and the TokenNames enum that TokenSearchResult carries.
using System;
using System.Runtime.InteropServices;

namespace uniffi.kp_token_lib {
/// The tokens the SDK keeps, in wire order (tag = ordinal + 1), named as kp_token_cache's TokenCacheItem.
public enum TokenNames {
    ConnectionAuthorizationToken,
    SubscriptionReceiptToken,
    DedicatedIpAccessToken,
    DedicatedIpRefreshToken,
    TelneliaUserToken,
    XvAccessToken,
    XvRefreshToken,
    ThirdPartyToken
}

static class _UniFFILib {
    [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_kp_token_lib_fn_free_tokenapi(IntPtr ptr, ref RustCallStatus _uniffi_out_err);
}

public class TokenApiSafeHandle: FFISafeHandle {
    public TokenApiSafeHandle(): base() { }
    public TokenApiSafeHandle(IntPtr pointer): base(pointer) { }

    protected override bool ReleaseHandle() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => _UniFFILib.uniffi_kp_token_lib_fn_free_tokenapi(this.handle, ref status));
        return true;
    }
}

public class TokenApi: FFIObject<TokenApiSafeHandle> {
    public TokenApi(TokenApiSafeHandle pointer) : base(pointer) {
    }
}

class FfiConverterTypeTokenApi: FfiConverter<TokenApi, TokenApiSafeHandle> {
    public static FfiConverterTypeTokenApi INSTANCE = new FfiConverterTypeTokenApi();

    public override TokenApiSafeHandle Lower(TokenApi value) {
        return value.GetHandle();
    }

    public override TokenApi Lift(TokenApiSafeHandle value) {
        return new TokenApi(value);
    }

    public override TokenApi Read(BigEndianStream stream) {
        return Lift(new TokenApiSafeHandle((IntPtr)stream.ReadLong()));
    }

    public override int AllocationSize(TokenApi value) {
        return 8;
    }

    public override void Write(TokenApi value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
    }
}
}

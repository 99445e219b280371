/*
 * Wraps native client-details and configuration objects in safe handles that free them through a
 * native call when released. Client-details objects are built by a native constructor, and they
 * pass across the FFI boundary as raw 64-bit pointers.
 */
namespace uniffi.kp_sdk_configuration {
using System;

public class ClientDetailsSafeHandle : FFISafeHandle {
    public ClientDetailsSafeHandle() : base() {

    }
    public ClientDetailsSafeHandle(IntPtr pointer) : base(pointer) {

    }

    /// <summary>
    /// Frees the native object with its handle; once this returns true the handle counts as
    /// released and must not be used again.
    /// </summary>
    protected override bool ReleaseHandle() {
       _UniffiHelpers.RustCall((ref RustCallStatus status) => {
        _UniFFILib.uniffi_kp_sdk_configuration_fn_free_clientdetails(this.handle, ref status);
       });
       return true;
    } 
}
public interface IClientDetails {
    
}
public class ClientDetails : FFIObject<ClientDetailsSafeHandle>, IClientDetails {
    static ClientDetails() {
        // Runs once before the type is first used, so native allocation functions are bound before
        // any constructor call.
        _UniFFILib.uniffiBindAllocFunctions();
    }

    public ClientDetails(ClientDetailsSafeHandle pointer) : base(pointer) {}

    
    /// <summary>
    /// Lowers each argument, with absent optional strings lowered as empty options, calls the
    /// native constructor, and wraps the returned handle.
    /// </summary>
    public ClientDetails(ClientOs os, string osVersion, string appVersion, string? deviceModel = null, string? openIdClientId = null) : this(
        _UniffiHelpers.RustCall((ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_configuration_fn_constructor_clientdetails_new(FfiConverterTypeClientOs.INSTANCE.Lower(os), FfiConverterString.INSTANCE.Lower(osVersion), FfiConverterString.INSTANCE.Lower(appVersion), FfiConverterOptionalString.INSTANCE.Lower(deviceModel), FfiConverterOptionalString.INSTANCE.Lower(openIdClientId), ref _status)
        )) { }

    

}

class FfiConverterTypeClientDetails : FfiConverter<ClientDetails, ClientDetailsSafeHandle> {
    public static FfiConverterTypeClientDetails INSTANCE = new FfiConverterTypeClientDetails();
    
    public override ClientDetailsSafeHandle Lower(ClientDetails value) {
        return value.GetHandle();
    }

    public override ClientDetails Lift(ClientDetailsSafeHandle value) {
        return new ClientDetails(value);
    }

    public override ClientDetails Read(BigEndianStream stream) {
        // The 8-byte value read is treated as a pointer and wrapped in a new handle.
        return Lift(new ClientDetailsSafeHandle((IntPtr)stream.ReadLong()));
    }

    public override int AllocationSize(ClientDetails value) {
        // Matches the single 64-bit long that Write emits.
        return 8;
    }

    public override void Write(ClientDetails value, BigEndianStream stream) {
        // Serializes the raw pointer value.
        stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
    }
}



public class ConfigurationSafeHandle : FFISafeHandle {
    public ConfigurationSafeHandle() : base() {

    }
    public ConfigurationSafeHandle(IntPtr pointer) : base(pointer) {

    }

    protected override bool ReleaseHandle() {
       _UniffiHelpers.RustCall((ref RustCallStatus status) => {
        _UniFFILib.uniffi_kp_sdk_configuration_fn_free_configuration(this.handle, ref status);
       });
       return true;
    } 
}
}

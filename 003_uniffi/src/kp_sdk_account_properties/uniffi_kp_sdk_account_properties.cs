using System;

namespace uniffi.kp_sdk_account_properties;

public class AccountPropertiesSafeHandle : FFISafeHandle {
    public AccountPropertiesSafeHandle(): base() {}

    public AccountPropertiesSafeHandle(IntPtr pointer): base(pointer) {}

    protected override Boolean ReleaseHandle() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => {
            
    _UniFFILib.uniffi_kp_sdk_account_properties_fn_free_accountproperties(this.handle, ref status);
        });
        return true;
    }
}

public interface IAccountProperties {
    void Delete(string key);
    
    /// Get all properties as a JSON object string.
    AccountPropertiesMap GetAll();
    
    /// Increment a numeric property by `delta`. If the key does not exist,
    /// it is initialized to `delta`. Non-numeric existing values are replaced with `delta`.
    /// Returns the new value after increment.
    long Increment(string key, long delta);
    
    /// Put a string property
    void Put(string key, string value);
    
}

public class AccountProperties: FFIObject<AccountPropertiesSafeHandle>, IAccountProperties {
    static AccountProperties() {
        _UniFFILib.uniffiBindAllocFunctions();
    }

    /// <summary>
    /// Constructs using a raw FFI pointer.<br/>
    /// <br/>
    /// <b>Note:</b> To make sure the dotnet GC does not release the object while you're using it, add a <see cref="GC.KeepAlive(Object)"/> at the end of the scope.
    /// </summary>
    /// <param name="pointer">The raw FFI pointer to the Rust allocated object.</param>
    public AccountProperties(AccountPropertiesSafeHandle pointer) : base(pointer) {}
    
    public void Delete(string key) {
        _UniffiHelpers.RustCallWithError(FfiConverterTypeAccountPropertiesException.INSTANCE,
        (ref RustCallStatus _status) =>
        _UniFFILib.uniffi_kp_sdk_account_properties_fn_method_accountproperties_delete(
                GetHandle(),
FfiConverterString.INSTANCE.Lower(key),
        ref _status)
        );
    }

    
    /// <summary>
    /// Get all properties as a JSON object string.
    /// </summary>
    public AccountPropertiesMap GetAll() {
        return FfiConverterTypeAccountPropertiesMap.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeAccountPropertiesException.INSTANCE,
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_account_properties_fn_method_accountproperties_get_all(
            GetHandle(),
        ref _status)));
    }

    
    /// <summary>
    /// Increment a numeric property by `delta`. If the key does not exist,
    /// it is initialized to `delta`. Non-numeric existing values are replaced with `delta`.
    /// Returns the new value after increment.
    /// </summary>
    public long Increment(string key, long delta) {
        return FfiConverterInt64.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeAccountPropertiesException.INSTANCE,
        (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_sdk_account_properties_fn_method_accountproperties_increment(
            GetHandle(),
FfiConverterString.INSTANCE.Lower(key),FfiConverterInt64.INSTANCE.Lower(delta),
        ref _status)));
    }

    
    /// <summary>
    /// Put a string property
    /// </summary>
    public void Put(string key, string value) {
        _UniffiHelpers.RustCallWithError(FfiConverterTypeAccountPropertiesException.INSTANCE,
        (ref RustCallStatus _status) =>
        _UniFFILib.uniffi_kp_sdk_account_properties_fn_method_accountproperties_put(
                GetHandle(),
FfiConverterString.INSTANCE.Lower(key),FfiConverterString.INSTANCE.Lower(value),
        ref _status)
        );
    }

    
}

class FfiConverterTypeAccountProperties : FfiConverter<AccountProperties, AccountPropertiesSafeHandle> {
    public static FfiConverterTypeAccountProperties INSTANCE = new FfiConverterTypeAccountProperties();

    // Lowers the Object type to its FFI value, as passed to the FFI functions.
    public override AccountPropertiesSafeHandle Lower(AccountProperties value) {
        return value.GetHandle();
    }

    // Converts an FFI value to the Object type.
    public override AccountProperties Lift(AccountPropertiesSafeHandle value) {
        return new AccountProperties(value);
    }

    public override AccountProperties Read(BigEndianStream stream) {
        return Lift(new AccountPropertiesSafeHandle(new IntPtr(stream.ReadLong())));
    }

    public override int AllocationSize(AccountProperties value) {
        return 8;
    }

    public override void Write(AccountProperties value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
    }
}

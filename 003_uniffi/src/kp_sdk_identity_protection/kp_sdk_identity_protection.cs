/*
 * Wraps native objects from the UniFFI scaffolding in .NET safe handles and managed objects. When
 * the runtime releases a safe handle, it calls the matching native free function through RustCall.
 * FreeScanHandle passes its handle to the native Cancel and ResumeToken methods, and lifts the
 * returned buffer into a string. FfiConverterTypeFreeScanHandle moves the object across the
 * boundary as a handle, or inside serialized buffers as an 8-byte pointer value.
 */
namespace uniffi.kp_sdk_identity_protection;

using System;

public class FreeScanHandleSafeHandle : FFISafeHandle {
    public FreeScanHandleSafeHandle() { }
    public FreeScanHandleSafeHandle(IntPtr pointer) : base(pointer) { }

    /// <summary>
    /// SafeHandle invokes this at most once per handle, so the native free function runs at most
    /// once for a given pointer.
    /// </summary>
    protected override bool ReleaseHandle() {
        _UniffiHelpers.RustCall(_FreeScanHandle);
        return true;
    }
    private void _FreeScanHandle(ref RustCallStatus status) {
        _UniFFILib.uniffi_kp_sdk_identity_protection_fn_free_freescanhandle(this.handle, ref status);
    }
}


public class FreeScanHandle: FFIObject<FreeScanHandleSafeHandle>, IFreeScanHandle {
    static FreeScanHandle() {
        // The static constructor runs before the first use of the type, so the binding call
        // precedes any native method call from an instance.
        _UniFFILib.uniffiBindAllocFunctions();
    }

    public FreeScanHandle(FreeScanHandleSafeHandle pointer) : base(pointer) {
    }

    public void Cancel()=>
        _UniffiHelpers.RustCall(_Cancel);

    public string ResumeToken() {
        // The native call returns a RustBuffer, which FfiConverterString turns into a managed
        // string.
        return FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCall<RustBuffer>(_ResumeToken));
    }

    void _Cancel(ref RustCallStatus _status) {
        _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_freescanhandle_cancel(GetHandle(), ref _status);
    }

    RustBuffer _ResumeToken(ref RustCallStatus _status) {
        return _UniFFILib.uniffi_kp_sdk_identity_protection_fn_method_freescanhandle_resume_token(GetHandle(), ref _status);
    }
}


internal class FfiConverterTypeFreeScanHandle: FfiConverter<FreeScanHandle, FreeScanHandleSafeHandle> {
    public static FfiConverterTypeFreeScanHandle INSTANCE = new FfiConverterTypeFreeScanHandle();

    public override FreeScanHandleSafeHandle Lower(FreeScanHandle value) {
        return value.GetHandle();
    }

    public override FreeScanHandle Lift(FreeScanHandleSafeHandle value) {
        return new FreeScanHandle(value);
    }

    /// <summary>
    /// Reads the pointer as a 64-bit big-endian value and wraps it in a fresh safe handle, whose
    /// release will free that native object.
    /// </summary>
    public override FreeScanHandle Read(BigEndianStream stream) => Lift(new FreeScanHandleSafeHandle((IntPtr)stream.ReadLong()));

    public override int AllocationSize(FreeScanHandle value) {
        // This is always 8 bytes, matching the single long that Write emits.
        return 8;
    }

    public override void Write(FreeScanHandle value, BigEndianStream stream) {
        stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
    }
}



public class IdentityProtectionSafeHandle : FFISafeHandle {
    public IdentityProtectionSafeHandle() { }
    public IdentityProtectionSafeHandle(IntPtr pointer) : base(pointer) { }

    /// <summary>
    /// Same release pattern as FreeScanHandleSafeHandle, but it calls the identity protection free
    /// function.
    /// </summary>
    protected override bool ReleaseHandle() {
        _UniffiHelpers.RustCall(_FreeIdentityProtection);
        return true;
    }
    private void _FreeIdentityProtection(ref RustCallStatus status) {
        _UniFFILib.uniffi_kp_sdk_identity_protection_fn_free_identityprotection(this.handle, ref status);
    }
}

/**
 * AUTO-GENERATED - DO NOT EDIT!
 */

using System;
using System.Runtime.InteropServices;
using uniffi.kp_sdk_licensing;
namespace uniffi.kp_license_signing {

 internal static class _UniFFILib {
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void uniffi_kp_license_signing_fn_free_licensedetails(
       IntPtr ptr,
       ref RustCallStatus _uniffi_out_err
   );
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern RustBuffer ffi_kp_license_signing_rustbuffer_alloc(
       int size,
       ref RustCallStatus _uniffi_out_err
   );
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern RustBuffer ffi_kp_license_signing_rustbuffer_from_bytes(
       ForeignBytes bytes,
       ref RustCallStatus _uniffi_out_err
   );
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_license_signing_rustbuffer_free(
       RustBuffer buf,
       ref RustCallStatus _uniffi_out_err
   );
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern RustBuffer ffi_kp_license_signing_rustbuffer_reserve(
       RustBuffer buf,
       int additional,
       ref RustCallStatus _uniffi_out_err
   );
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern void ffi_kp_license_signing_rust_future_continuation_callback_set(
       IntPtr callback
   );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_u8(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_u8(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_u8(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern byte ffi_kp_license_signing_rust_future_complete_u8(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_i8(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_i8(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_i8(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern sbyte ffi_kp_license_signing_rust_future_complete_i8(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_u16(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_u16(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_u16(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern ushort ffi_kp_license_signing_rust_future_complete_u16(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_i16(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_i16(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_i16(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern short ffi_kp_license_signing_rust_future_complete_i16(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_u32(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_u32(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_u32(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern uint ffi_kp_license_signing_rust_future_complete_u32(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_i32(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_i32(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_i32(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern int ffi_kp_license_signing_rust_future_complete_i32(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_u64(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_u64(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_u64(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern ulong ffi_kp_license_signing_rust_future_complete_u64(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_i64(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_i64(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_i64(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern long ffi_kp_license_signing_rust_future_complete_i64(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_f32(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_f32(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_f32(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern float ffi_kp_license_signing_rust_future_complete_f32(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_f64(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_f64(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_f64(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern double ffi_kp_license_signing_rust_future_complete_f64(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_pointer(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_pointer(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_pointer(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern IntPtr ffi_kp_license_signing_rust_future_complete_pointer(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_rust_buffer(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_rust_buffer(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_rust_buffer(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern RustBuffer ffi_kp_license_signing_rust_future_complete_rust_buffer(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
                                                         [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                         public static extern void ffi_kp_license_signing_rust_future_poll_void(
           IntPtr handle,
           IntPtr uniffi_callback
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_cancel_void(
           IntPtr handle
       );
                                                                            [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                            public static extern void ffi_kp_license_signing_rust_future_free_void(
           IntPtr handle
       );
                                                                                                [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
                                                                                                public static extern void ffi_kp_license_signing_rust_future_complete_void(
           IntPtr handle,
           ref RustCallStatus _uniffi_out_err
       );
  [DllImport("kp_sdk_manager", CallingConvention = CallingConvention.Cdecl)]
  public static extern uint ffi_kp_license_signing_uniffi_contract_version(
       
   );
  static _UniFFILib() {
   uniffiCheckContractApiVersion();
   uniffiCheckApiChecksums();
   uniffiBindAllocFunctions();
  }

  private static void uniffiCheckContractApiVersion() {
   var scaffolding_contract_version = ffi_kp_license_signing_uniffi_contract_version();
   if (24 != scaffolding_contract_version) {
    throw new UniffiContractVersionException(String.Format(
     "uniffi.kp_license_signing: uniffi bindings expected version `24`, library returned `{0}`",
     scaffolding_contract_version));
   }
  }

  private static void uniffiCheckApiChecksums() {
  }

  public static void uniffiBindAllocFunctions() {
                        RustBufferAlloc.SetOnce(ffi_kp_license_signing_rustbuffer_alloc, ffi_kp_license_signing_rustbuffer_free);
  }
 }
}

namespace uniffi.kp_license_signing {


internal class LicenseDetailsSafeHandle : FFISafeHandle {
  public LicenseDetailsSafeHandle() { }
  public LicenseDetailsSafeHandle(IntPtr pointer) : base(pointer) { }

  protected override bool ReleaseHandle() {
   _UniffiHelpers.RustCall((ref RustCallStatus status) => {
   _UniFFILib.uniffi_kp_license_signing_fn_free_licensedetails(this.handle, ref status);
});
   return true;
  }
}
internal class LicenseDetails : FFIObject<LicenseDetailsSafeHandle>, ILicenseDetails {
 static LicenseDetails() {
  _UniFFILib.uniffiBindAllocFunctions();
 }
 
 public LicenseDetails(LicenseDetailsSafeHandle pointer) : base(pointer) {
 }
 
}
class FfiConverterTypeLicenseDetails : FfiConverter<LicenseDetails, LicenseDetailsSafeHandle> {
 public static FfiConverterTypeLicenseDetails INSTANCE = new FfiConverterTypeLicenseDetails();

 public override LicenseDetailsSafeHandle Lower(LicenseDetails value) {
  return value.GetHandle();
 }

 public override LicenseDetails Lift(LicenseDetailsSafeHandle value) {
  return new LicenseDetails(value);
 }

 public override LicenseDetails Read(BigEndianStream stream) {
  return Lift(new LicenseDetailsSafeHandle((IntPtr)stream.ReadLong()));
 }

 public override int AllocationSize(LicenseDetails value) {
  return 8;
 }

 public override void Write(LicenseDetails value, BigEndianStream stream) {
  stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
 }
}
#pragma warning disable 612
class FfiConverterTypeLicensedFeature : FfiConverterRustBuffer<LicensedFeature> {
    public static FfiConverterTypeLicensedFeature INSTANCE = new FfiConverterTypeLicensedFeature();

    public override LicensedFeature Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(LicensedFeature), value)) {
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeLicensedFeature.Read()");
        }
        return (LicensedFeature)value;
    }

    public override int AllocationSize(LicensedFeature value) {
        return 4;
    }

    public override void Write(LicensedFeature value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}
#pragma warning restore 612
}

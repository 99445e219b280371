/*
 * Wraps native license-detail objects and encodes licensed-feature values for the native boundary.
 * A safe handle owns each native LicenseDetails pointer and frees it on release. Its converter
 * carries the object as an 8-byte pointer value in a big-endian stream. LicensedFeature travels as
 * a 4-byte integer that is one higher than the C# enum value.
 */
using System;
using System.Runtime.CompilerServices;

namespace uniffi.dalnelor_licensing {
using uniffi.dalnelor_error;
    


    public class LicenseDetailsSafeHandle : FFISafeHandle {
        public LicenseDetailsSafeHandle() {
        }

        public LicenseDetailsSafeHandle(IntPtr pointer): base(pointer) {
        }

        protected override bool ReleaseHandle() {
            _UniffiHelpers.RustCall( /*caller:*/ (ref RustCallStatus status) => {
                _UniFFILib.uniffi_dalnelor_licensing_fn_free_licensedetails(
                    this.handle, ref status
                    );
            });
            return true;
        }
    }

    // kp-sdk-licensing/src/interfaces.rs
    //
    // Licensing API for licensed functionality.
    //
    // This module implements a client-side API for querying whether a user
    // has access to various licensed features.
    //
    public class LicenseDetails: FFIObject<LicenseDetailsSafeHandle>, ILicenseDetails {
        /// <summary>
        /// A static constructor runs the library's alloc-function binding before the first instance
        /// is built or any static member is used. That way the buffer helpers are set up whenever a
        /// LicenseDetails exists.
        /// </summary>
        static LicenseDetails() {
            _UniFFILib.uniffiBindAllocFunctions();
        }

        // Used by alternative constructors or static methods
        public LicenseDetails(LicenseDetailsSafeHandle pointer): base(pointer) {}
    }

    internal class FfiConverterTypeLicenseDetails: FfiConverter<LicenseDetails, LicenseDetailsSafeHandle> {
        public static FfiConverterTypeLicenseDetails INSTANCE = new FfiConverterTypeLicenseDetails();

        public override LicenseDetailsSafeHandle Lower(LicenseDetails value) {
            return value.GetHandle();
        }

        public override LicenseDetails Lift(LicenseDetailsSafeHandle value) {
            return new LicenseDetails(value);
        }

        public override LicenseDetails Read(BigEndianStream stream) {
            // Each Read treats the eight bytes it reads as a pointer and wraps them in a new safe
            // handle, which then owns that native object.
            return Lift(new LicenseDetailsSafeHandle(new IntPtr(stream.ReadLong())));
        }

        public override int AllocationSize(LicenseDetails value) {
            // Eight bytes matches the long that Read and Write use, whatever the process's pointer
            // size.
            return 8;
        }

        public override void Write(LicenseDetails value, BigEndianStream stream) {
            stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
        }
    }

    // kp-sdk-licensing/src/interfaces.rs
    //
    // The list of potentially licensed features
    //
    internal enum LicensedFeature {
        
        SERVICE_QUALITY_METRICS,
        INSTANCE_DISCOVERY
    }

    internal class FfiConverterTypeLicensedFeature: FfiConverterRustBuffer<LicensedFeature> {
        public static FfiConverterTypeLicensedFeature INSTANCE = new FfiConverterTypeLicensedFeature();

        public override LicensedFeature Read(BigEndianStream stream) {
            // Wire values are 1-based. A wire 1 reads as SERVICE_QUALITY_METRICS (0) and a wire 2
            // as INSTANCE_DISCOVERY (1). A wire 0 becomes -1 and a wire 3 becomes 2, and both fail
            // IsDefined.
            var value = stream.ReadInt() - 1;
            if (Enum.IsDefined(typeof(LicensedFeature), value)) {
                return (LicensedFeature)value;
            } else {
                throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeLicensedFeature.Read()");
            }
        }

        public override int AllocationSize(LicensedFeature value) {
            return 4;
        }

        public override void Write(LicensedFeature value, BigEndianStream stream) {
            // Adds 1 to mirror Read, so INSTANCE_DISCOVERY is written as 2.
            stream.WriteInt((int)value + 1);
        }
    }
}

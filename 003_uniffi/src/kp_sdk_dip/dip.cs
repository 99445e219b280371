/*
 * Exposes a native dedicated-IP library to C#: DipApi holds a native object through a SafeHandle,
 * and each method lowers its string arguments, calls the matching exported function with a status
 * struct, and lifts the returned value into a record, list or string. A failure reported through
 * the status becomes an exception via the DipException converter before any lifting happens. The
 * records are plain data, and their converters write and read fields in one fixed order over a
 * big-endian stream, an order that must match the native side. The native object is freed through
 * ReleaseHandle when the .NET SafeHandle machinery releases the handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace uniffi.kp_sdk_dip {
/// <summary>
/// Owns the native pointer for one DipApi object; the runtime calls ReleaseHandle when the handle
/// is disposed or finalized, not user code.
/// </summary>
public class DipApiSafeHandle: FFISafeHandle {
    /// <summary>
    /// A parameterless constructor is needed so the interop marshaller can create the handle when a
    /// native call returns one.
    /// </summary>
    public DipApiSafeHandle() : base() {}
    public DipApiSafeHandle(IntPtr pointer) : base(pointer) {}

    /// <summary>
    /// Freeing goes through RustCall like every other native call, so a status struct is supplied
    /// for the free function too.
    /// </summary>
    protected override Boolean ReleaseHandle() {
        _UniffiHelpers.RustCall( /*caller:*/ (ref RustCallStatus status) => {
            _UniFFILib.uniffi_kp_sdk_dip_fn_free_dipapi(this.handle, ref status);
        });
        // Returning true tells the runtime the release succeeded; returning false would make it
        // report a failed release.
        return true;
    }
}


public class DipApi: FFIObject<DipApiSafeHandle>, IDipApi {
    /// <summary>
    /// Runs once, before the first use of DipApi, so the native allocation functions are bound
    /// before any method call crosses the FFI.
    /// </summary>
    static DipApi() {
            _UniFFILib.uniffiBindAllocFunctions();
    }

    /// <summary>
    /// Instances come only from an existing native handle, for example through
    /// FfiConverterTypeDipApi.Lift, since no constructor builds a new native object.
    /// </summary>
    public DipApi(DipApiSafeHandle pointer) : base(pointer) {}

    // No primary constructor declared for this class.
        public void AssignNewDip(string subscriptionId, string locationId)
        {
                // Returns nothing, so success is simply the absence of an exception; the two
                // strings are lowered in the order the native signature takes them.
                _UniffiHelpers.RustCallWithError(FfiConverterTypeDipException.INSTANCE,
            // Call the native function, passing in the arguments after turning them into
            // primitive types that can be passed across the FFI.
            //
            // Any errors will be turned into exceptions by the error handler object
        (ref RustCallStatus status) => _UniFFILib.uniffi_kp_sdk_dip_fn_method_dipapi_assign_new_dip(
                    this.GetHandle(), 
        FfiConverterString.INSTANCE.Lower(subscriptionId),
        FfiConverterString.INSTANCE.Lower(locationId),ref status)
        ); // Close the rust call
        } // method DipApi.AssignNewDip

        /// <summary>
        /// All three strings are lowered positionally, so swapping the old and new password
        /// arguments would compile but send them reversed.
        /// </summary>
        public void ChangeBackupPassword(string subscriptionId, string oldBackupEncryptionPassword, string newBackupEncryptionPassword)
        {
                _UniffiHelpers.RustCallWithError(FfiConverterTypeDipException.INSTANCE,
            // Call the native function, passing in the arguments after turning them into
            // primitive types that can be passed across the FFI.
            //
            // Any errors will be turned into exceptions by the error handler object
        (ref RustCallStatus status) => _UniFFILib.uniffi_kp_sdk_dip_fn_method_dipapi_change_backup_password(
                    this.GetHandle(), 
        FfiConverterString.INSTANCE.Lower(subscriptionId),
        FfiConverterString.INSTANCE.Lower(oldBackupEncryptionPassword),
        FfiConverterString.INSTANCE.Lower(newBackupEncryptionPassword),ref status)
        ); // Close the rust call
        } // method DipApi.ChangeBackupPassword

        public DtsDipLocationsResponse GetAvailableDipLocations(string subscriptionId)
        {
            // Lift only runs after RustCallWithError returns normally, so an error status never
            // reaches the locations converter.
            return FfiConverterTypeDtsDipLocationsResponse.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeDipException.INSTANCE,
            // Call the native function, passing in the arguments after turning them into
            // primitive types that can be passed across the FFI.
            //
            // Any errors will be turned into exceptions by the error handler object
        (ref RustCallStatus status) => _UniFFILib.uniffi_kp_sdk_dip_fn_method_dipapi_get_available_dip_locations(
                    this.GetHandle(), 
        FfiConverterString.INSTANCE.Lower(subscriptionId),ref status)
        )); // Close the rust call
        } // method DipApi.GetAvailableDipLocations

        public string GetBackupPassword(string subscriptionId)
        {
            // The password comes back as a native string buffer that is lifted into a managed
            // string.
            return FfiConverterString.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeDipException.INSTANCE,
            // Call the native function, passing in the arguments after turning them into
            // primitive types that can be passed across the FFI.
            //
            // Any errors will be turned into exceptions by the error handler object
        (ref RustCallStatus status) => _UniFFILib.uniffi_kp_sdk_dip_fn_method_dipapi_get_backup_password(
                    this.GetHandle(), 
        FfiConverterString.INSTANCE.Lower(subscriptionId),ref status)
        )); // Close the rust call
        } // method DipApi.GetBackupPassword

        /// <summary>
        /// The ip argument is passed through as text and is not parsed or checked on this side.
        /// </summary>
        public DipHealthStatus GetDipHealth(string subscriptionId, string ip)
        {
            return FfiConverterTypeDipHealthStatus.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeDipException.INSTANCE,
            // Call the native function, passing in the arguments after turning them into
            // primitive types that can be passed across the FFI.
            //
            // Any errors will be turned into exceptions by the error handler object
        (ref RustCallStatus status) => _UniFFILib.uniffi_kp_sdk_dip_fn_method_dipapi_get_dip_health(
                    this.GetHandle(), 
        FfiConverterString.INSTANCE.Lower(subscriptionId),
        FfiConverterString.INSTANCE.Lower(ip),ref status)
        )); // Close the rust call
        } // method DipApi.GetDipHealth

        /// <summary>
        /// The result is decoded by FfiConverterTypeDipStatus, so its field order must match that
        /// converter's Read.
        /// </summary>
        public DipStatus GetDipStatus(string subscriptionId)
        {
            return FfiConverterTypeDipStatus.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeDipException.INSTANCE,
            // Call the native function, passing in the arguments after turning them into
            // primitive types that can be passed across the FFI.
            //
            // Any errors will be turned into exceptions by the error handler object
        (ref RustCallStatus status) => _UniFFILib.uniffi_kp_sdk_dip_fn_method_dipapi_get_dip_status(
                    this.GetHandle(), 
        FfiConverterString.INSTANCE.Lower(subscriptionId),ref status)
        )); // Close the rust call
        } // method DipApi.GetDipStatus

        /// <summary>
        /// Takes the same subscription and ip pair as GetDipHealth, and the response is decoded by
        /// its own converter.
        /// </summary>
        public DtsGetProtocolConfigurationsResponse GetProtocolConfigurations(string subscriptionId, string ip)
        {
            return FfiConverterTypeDtsGetProtocolConfigurationsResponse.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeDipException.INSTANCE,
            // Call the native function, passing in the arguments after turning them into
            // primitive types that can be passed across the FFI.
            //
            // Any errors will be turned into exceptions by the error handler object
        (ref RustCallStatus status) => _UniFFILib.uniffi_kp_sdk_dip_fn_method_dipapi_get_protocol_configurations(
                    this.GetHandle(), 
        FfiConverterString.INSTANCE.Lower(subscriptionId),
        FfiConverterString.INSTANCE.Lower(ip),ref status)
        )); // Close the rust call
        } // method DipApi.GetProtocolConfigurations

        public List<string> RenewDips(string subscriptionId)
        {
            // The returned sequence buffer becomes a new List; if the native side returns no
            // items, the list is empty rather than null.
            return FfiConverterSequenceString.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeDipException.INSTANCE,
            // Call the native function, passing in the arguments after turning them into
            // primitive types that can be passed across the FFI.
            //
            // Any errors will be turned into exceptions by the error handler object
        (ref RustCallStatus status) => _UniFFILib.uniffi_kp_sdk_dip_fn_method_dipapi_renew_dips(
                    this.GetHandle(), 
        FfiConverterString.INSTANCE.Lower(subscriptionId),ref status)
        )); // Close the rust call
        } // method DipApi.RenewDips

        /// <summary>
        /// Same shape as RenewDips, but the backup password is sent along with the subscription id.
        /// </summary>
        public List<string> RestoreDips(string subscriptionId, string backupEncryptionPassword)
        {
            return FfiConverterSequenceString.INSTANCE.Lift(
            _UniffiHelpers.RustCallWithError(FfiConverterTypeDipException.INSTANCE,
            // Call the native function, passing in the arguments after turning them into
            // primitive types that can be passed across the FFI.
            //
            // Any errors will be turned into exceptions by the error handler object
        (ref RustCallStatus status) => _UniFFILib.uniffi_kp_sdk_dip_fn_method_dipapi_restore_dips(
                    this.GetHandle(), 
        FfiConverterString.INSTANCE.Lower(subscriptionId),
        FfiConverterString.INSTANCE.Lower(backupEncryptionPassword),ref status)
        )); // Close the rust call
        } // method DipApi.RestoreDips

} // class DipApi

/// <summary>
/// Converts between a DipApi and its handle, so a DipApi can be passed to native code directly or
/// embedded in a serialized buffer.
/// </summary>
class FfiConverterTypeDipApi: FfiConverter<DipApi, DipApiSafeHandle> {
    /// <summary>
    /// A single shared instance is used everywhere; the converter holds no state.
    /// </summary>
    public static FfiConverterTypeDipApi INSTANCE = new FfiConverterTypeDipApi();

    public override DipApiSafeHandle Lower(DipApi value) {
        return value.GetHandle();
    }

    public override DipApi Lift(DipApiSafeHandle value) {
        return new DipApi(value);
    }

    /// <summary>
    /// Rebuilds a handle from the 64-bit value written by Write; the bytes are treated as a pointer
    /// with no check.
    /// </summary>
    public override DipApi Read(BigEndianStream stream) {
        return Lift(new DipApiSafeHandle((IntPtr)stream.ReadLong()));
    }

    public override int AllocationSize(DipApi value) {
        // Always 8 bytes, whatever the pointer width, because Write stores the pointer as a long.
        return 8;
    }

    public override void Write(DipApi value, BigEndianStream stream) {
        // Writes the raw pointer value as a 64-bit big-endian integer, matching what Read expects.
        stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
    }
}





/// <summary>
/// Settings for one connection endpoint, decoded from a native buffer by
/// FfiConverterTypeDipLightwayConfiguration.
/// </summary>
public record DipLightwayConfiguration (
    string host, 
    ushort port, 
    DipProtocolTransport transport, 
    DipIpVersion ipVersion
) {

    /// <summary>
    /// Explicit init properties replace the generated ones while keeping the lowercase names, so
    /// with-expressions still work on this record.
    /// </summary>
    public string host {get;init;} = host;

    public ushort port {get;init;} = port;

    public DipProtocolTransport transport {get;init;} = transport;

    public DipIpVersion ipVersion {get;init;} = ipVersion;

}

class FfiConverterTypeDipLightwayConfiguration: FfiConverterRustBuffer<DipLightwayConfiguration> {
    public static FfiConverterTypeDipLightwayConfiguration INSTANCE = new FfiConverterTypeDipLightwayConfiguration();

    /// <summary>
    /// Fields are read in the order host, port, transport, ipVersion; any change here must be made
    /// in Write as well.
    /// </summary>
    public override DipLightwayConfiguration Read(BigEndianStream stream) {
        return new DipLightwayConfiguration(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterUInt16.INSTANCE.Read(stream),
            FfiConverterTypeDipProtocolTransport.INSTANCE.Read(stream),
            FfiConverterTypeDipIpVersion.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(DipLightwayConfiguration value) {
        // The buffer size is the sum of each field's own size, so adding a field means adding its
        // term here too.
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.host) +
            FfiConverterUInt16.INSTANCE.AllocationSize(value.port) +
            FfiConverterTypeDipProtocolTransport.INSTANCE.AllocationSize(value.transport) +
            FfiConverterTypeDipIpVersion.INSTANCE.AllocationSize(value.ipVersion);
    }

    public override void Write(DipLightwayConfiguration value, BigEndianStream stream) {
            // Write order mirrors Read; a mismatch would shift every later field when decoded.
            FfiConverterString.INSTANCE.Write(value.host, stream);
            FfiConverterUInt16.INSTANCE.Write(value.port, stream);
            FfiConverterTypeDipProtocolTransport.INSTANCE.Write(value.transport, stream);
            FfiConverterTypeDipIpVersion.INSTANCE.Write(value.ipVersion, stream);
    }
}



/// <summary>
/// Licence counts and assignment state for one subscription, as returned by GetDipStatus.
/// </summary>
public record DipStatus (
    uint totalLicenses, 
    uint licensesAssigned, 
    uint unlockedLicenses, 
    string backupPassword, 
    bool pendingDipAssignment
) {

    /// <summary>
    /// The counts are unsigned, so they can never be negative, but nothing here checks that
    /// licensesAssigned stays at or below totalLicenses.
    /// </summary>
    public uint totalLicenses {get;init;} = totalLicenses;

    public uint licensesAssigned {get;init;} = licensesAssigned;

    public uint unlockedLicenses {get;init;} = unlockedLicenses;

    /// <summary>
    /// The status carries the backup password as plain text in this record.
    /// </summary>
    public string backupPassword {get;init;} = backupPassword;

    public bool pendingDipAssignment {get;init;} = pendingDipAssignment;

}

class FfiConverterTypeDipStatus: FfiConverterRustBuffer<DipStatus> {
    public static FfiConverterTypeDipStatus INSTANCE = new FfiConverterTypeDipStatus();

    /// <summary>
    /// Reads three UInt32 counts, then the password, then the flag; Write must keep this same
    /// sequence.
    /// </summary>
    public override DipStatus Read(BigEndianStream stream) {
        return new DipStatus(
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterBoolean.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(DipStatus value) {
        // For example, the three counts contribute three UInt32 sizes, and the password's size
        // depends on its length.
        return 
            FfiConverterUInt32.INSTANCE.AllocationSize(value.totalLicenses) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.licensesAssigned) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.unlockedLicenses) +
            FfiConverterString.INSTANCE.AllocationSize(value.backupPassword) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.pendingDipAssignment);
    }

    /// <summary>
    /// Writes in the same order Read uses, so a round trip gives back an equal record.
    /// </summary>
    public override void Write(DipStatus value, BigEndianStream stream) {
            FfiConverterUInt32.INSTANCE.Write(value.totalLicenses, stream);
            FfiConverterUInt32.INSTANCE.Write(value.licensesAssigned, stream);
            FfiConverterUInt32.INSTANCE.Write(value.unlockedLicenses, stream);
            FfiConverterString.INSTANCE.Write(value.backupPassword, stream);
            FfiConverterBoolean.INSTANCE.Write(value.pendingDipAssignment, stream);
    }
}



/// <summary>
/// One location entry with its name parts and IP counts; nothing here enforces that availableIps is
/// at most totalIps.
/// </summary>
public record DtsDipLocationsItem (
    string id, 
    string country, 
    string continent, 
    string region, 
    string name, 
    uint availableIps, 
    uint totalIps
) {

    public string id {get;init;} = id;

    public string country {get;init;} = country;

    public string continent {get;init;} = continent;

    public string region {get;init;} = region;

    public string name {get;init;} = name;

    public uint availableIps {get;init;} = availableIps;

    public uint totalIps {get;init;} = totalIps;

}}

#pragma warning restore 105

/*
 * Converts a GeoLocation to and from the core's buffer stream one field at a time. Read,
 * AllocationSize and Write all visit the same eight fields in one fixed order: four optional
 * strings, an optional uint, two optional doubles and a boolean.
 */
using System.Runtime.CompilerServices;

namespace uniffi.kp_sdk_shared_types
{
internal class FfiConverterTypeGeoLocation: FfiConverterRustBuffer<GeoLocation> {
    /// <summary>
    /// The class holds no state, so this one shared instance can serve every call.
    /// </summary>
    public static FfiConverterTypeGeoLocation INSTANCE = new FfiConverterTypeGeoLocation();

    /// <summary>
    /// C# evaluates arguments left to right, so each read takes the next field from the stream in
    /// parameter order. Reordering these lines would shift every later field without raising an
    /// error; for example, swapping the two double reads would swap latitude and longitude.
    /// </summary>
    public override GeoLocation Read(BigEndianStream stream) {
        return new GeoLocation(
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalUInt32.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterBoolean.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(GeoLocation value) {
        return (
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.currentIp) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.isoCountryCode) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.region) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.isp) +
            FfiConverterOptionalUInt32.INSTANCE.AllocationSize(value.asn) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.latitude) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.longitude) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.vpnConnected)
        );
    }

    /// <summary>
    /// Must write the same fields in the same order that Read consumes them.
    /// </summary>
    public override void Write(GeoLocation value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.currentIp, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.isoCountryCode, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.region, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.isp, stream);
            FfiConverterOptionalUInt32.INSTANCE.Write(value.asn, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.latitude, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.longitude, stream);
            FfiConverterBoolean.INSTANCE.Write(value.vpnConnected, stream);
    }
}




}

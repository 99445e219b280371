/*
 * Defines the server location, location-with-endpoints and scan removal progress records, plus the
 * converters that move each one across the core's buffer stream. Each converter's Read,
 * AllocationSize and Write walk the record's fields in one shared order. Nested types hand off to
 * their own converters, so a LocationWithEndpoints is written as a complete ServerLocation
 * followed by its endpoint list. Changing a field means updating the record and all three methods
 * of its converter together.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace uniffi.kp_sdk_shared_types
{
/// <summary>
/// Pairs one server location with the endpoint configurations used to connect to it, and the list
/// is carried as a sequence after the location.
/// </summary>
public record LocationWithEndpoints(
    ServerLocation location,
    List<EndpointConfiguration> endpoints
);

internal class FfiConverterTypeLocationWithEndpoints: FfiConverterRustBuffer<LocationWithEndpoints> {
    public static FfiConverterTypeLocationWithEndpoints INSTANCE = new FfiConverterTypeLocationWithEndpoints();

    /// <summary>
    /// The nested ServerLocation converter consumes all ten of its fields before the endpoint
    /// sequence is read, so these two reads cannot be swapped.
    /// </summary>
    public override LocationWithEndpoints Read(BigEndianStream stream) {
        return new LocationWithEndpoints(
            FfiConverterTypeServerLocation.INSTANCE.Read(stream),
            FfiConverterSequenceTypeEndpointConfiguration.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The total is the nested location's size plus the sequence's size, which matches exactly what
    /// Write emits.
    /// </summary>
    public override int AllocationSize(LocationWithEndpoints value) {
        return (
            FfiConverterTypeServerLocation.INSTANCE.AllocationSize(value.location) +
            FfiConverterSequenceTypeEndpointConfiguration.INSTANCE.AllocationSize(value.endpoints)
        );
    }

    public override void Write(LocationWithEndpoints value, BigEndianStream stream) {
            FfiConverterTypeServerLocation.INSTANCE.Write(value.location, stream);
            FfiConverterSequenceTypeEndpointConfiguration.INSTANCE.Write(value.endpoints, stream);
    }
}

/// <summary>
/// Holds per-stage record counts for one scan together with percentCompleted. Nothing here derives
/// the percentage from the counts; it is carried as the core sends it.
/// </summary>
public record ScanRemovalProgress(
    string scanId,
    uint totalRecords,
    uint notInitiated,
    uint submitted,
    uint confirmed,
    uint verified,
    float percentCompleted
);

internal class FfiConverterTypeScanRemovalProgress: FfiConverterRustBuffer<ScanRemovalProgress> {
    public static FfiConverterTypeScanRemovalProgress INSTANCE = new FfiConverterTypeScanRemovalProgress();

    /// <summary>
    /// The five counts are all read as uint one after another, so reordering them would not fail
    /// but would silently assign, for instance, the submitted value to notInitiated.
    /// </summary>
    public override ScanRemovalProgress Read(BigEndianStream stream) {
        return new ScanRemovalProgress(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterFloat.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ScanRemovalProgress value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.scanId) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.totalRecords) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.notInitiated) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.submitted) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.confirmed) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.verified) +
            FfiConverterFloat.INSTANCE.AllocationSize(value.percentCompleted)
        );
    }

    public override void Write(ScanRemovalProgress value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.scanId, stream);
            FfiConverterUInt32.INSTANCE.Write(value.totalRecords, stream);
            FfiConverterUInt32.INSTANCE.Write(value.notInitiated, stream);
            FfiConverterUInt32.INSTANCE.Write(value.submitted, stream);
            FfiConverterUInt32.INSTANCE.Write(value.confirmed, stream);
            FfiConverterUInt32.INSTANCE.Write(value.verified, stream);
            FfiConverterFloat.INSTANCE.Write(value.percentCompleted, stream);
    }
}

/// <summary>
/// popularityOrder is the only nullable field and testIps the only list, and each is encoded by its
/// own optional or sequence converter.
/// </summary>
public record ServerLocation(
    string id,
    string name,
    double latitude,
    double longitude,
    string countryCode,
    uint instanceCountMin,
    uint instanceCountMax,
    bool isGeolocated,
    uint? popularityOrder,
    List<string> testIps
);

internal class FfiConverterTypeServerLocation: FfiConverterRustBuffer<ServerLocation> {
    public static FfiConverterTypeServerLocation INSTANCE = new FfiConverterTypeServerLocation();

    /// <summary>
    /// Arguments are evaluated left to right, consuming fields in declaration order. Swapping the
    /// instanceCountMin and instanceCountMax reads, both uint, would mix up the range without
    /// raising an error.
    /// </summary>
    public override ServerLocation Read(BigEndianStream stream) {
        return new ServerLocation(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalUInt32.INSTANCE.Read(stream),
            FfiConverterSequenceString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sums the per-field sizes reported by the same converters Write uses, so every field Write
    /// emits is counted once.
    /// </summary>
    public override int AllocationSize(ServerLocation value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.id) +
            FfiConverterString.INSTANCE.AllocationSize(value.name) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.latitude) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.longitude) +
            FfiConverterString.INSTANCE.AllocationSize(value.countryCode) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.instanceCountMin) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.instanceCountMax) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isGeolocated) +
            FfiConverterOptionalUInt32.INSTANCE.AllocationSize(value.popularityOrder) +
            FfiConverterSequenceString.INSTANCE.AllocationSize(value.testIps)
        );
    }

    /// <summary>
    /// Writes fields in declaration order, matching Read: id, name, latitude, longitude,
    /// countryCode, the two instance counts, the geolocation flag, the optional popularity order
    /// and finally the list of test IPs.
    /// </summary>
    public override void Write(ServerLocation value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.id, stream);
            FfiConverterString.INSTANCE.Write(value.name, stream);
            FfiConverterDouble.INSTANCE.Write(value.latitude, stream);
            FfiConverterDouble.INSTANCE.Write(value.longitude, stream);
            FfiConverterString.INSTANCE.Write(value.countryCode, stream);
            FfiConverterUInt32.INSTANCE.Write(value.instanceCountMin, stream);
            FfiConverterUInt32.INSTANCE.Write(value.instanceCountMax, stream);
            FfiConverterBoolean.INSTANCE.Write(value.isGeolocated, stream);
            FfiConverterOptionalUInt32.INSTANCE.Write(value.popularityOrder, stream);
            FfiConverterSequenceString.INSTANCE.Write(value.testIps, stream);
    }
}



}

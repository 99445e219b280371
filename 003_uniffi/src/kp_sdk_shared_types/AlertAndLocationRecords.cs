namespace uniffi.kp_sdk_shared_types;

#pragma warning disable 0105
#if NET8_0_OR_GREATER
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using uniffi.kp_sdk_shared_types;
#endif
#if NETSTANDARD || UNITY
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using uniffi.kp_sdk_shared_types;
#endif
#pragma warning restore 0105

/**
 * # A unique alert record for the Alerts screen
 */
public record AlertListItem(
    string alertId,
    AlertType alertType,
    AlertBureau bureau,
    string createdAt,
    string? updatedAt,
    bool read,
    string? preview
) : System.IEquatable<AlertListItem> {
}

class FfiConverterTypeAlertListItem: FfiConverterRustBuffer<AlertListItem> {
    public static FfiConverterTypeAlertListItem INSTANCE = new FfiConverterTypeAlertListItem();

    public override AlertListItem Read(BigEndianStream stream) {
        return new AlertListItem(
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterTypeAlertType.INSTANCE.Read(stream),
        FfiConverterTypeAlertBureau.INSTANCE.Read(stream),
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterOptionalString.INSTANCE.Read(stream),
        FfiConverterBoolean.INSTANCE.Read(stream),
        FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(AlertListItem value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.alertId) +
            FfiConverterTypeAlertType.INSTANCE.AllocationSize(value.alertType) +
            FfiConverterTypeAlertBureau.INSTANCE.AllocationSize(value.bureau) +
            FfiConverterString.INSTANCE.AllocationSize(value.createdAt) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.updatedAt) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.read) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.preview);
    }

    public override void Write(AlertListItem value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.alertId, stream);
        FfiConverterTypeAlertType.INSTANCE.Write(value.alertType, stream);
        FfiConverterTypeAlertBureau.INSTANCE.Write(value.bureau, stream);
        FfiConverterString.INSTANCE.Write(value.createdAt, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.updatedAt, stream);
        FfiConverterBoolean.INSTANCE.Write(value.read, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.preview, stream);
    }
}

/**
 * # Data removal progress, counting individual records
 */
public record DataRemovalProgress(
    /**
     * Where we are at as the overall progress
     */
    ScanRemovalProgress totals,
    /**
     * Breakdown of 'totals' per scan type
     */
    List<ScanRemovalProgress> perScan,
    /**
     * Number of actions the user still has to take
     */
    uint requiredActionsCount
) : System.IEquatable<DataRemovalProgress> {
}

class FfiConverterTypeDataRemovalProgress: FfiConverterRustBuffer<DataRemovalProgress> {
    public static FfiConverterTypeDataRemovalProgress INSTANCE = new FfiConverterTypeDataRemovalProgress();

    public override DataRemovalProgress Read(BigEndianStream stream) {
        return new DataRemovalProgress(
        FfiConverterTypeScanRemovalProgress.INSTANCE.Read(stream),
        FfiConverterSequenceTypeScanRemovalProgress.INSTANCE.Read(stream),
        FfiConverterUInt32.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(DataRemovalProgress value) {
        return
            FfiConverterTypeScanRemovalProgress.INSTANCE.AllocationSize(value.totals) +
            FfiConverterSequenceTypeScanRemovalProgress.INSTANCE.AllocationSize(value.perScan) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.requiredActionsCount);
    }

    public override void Write(DataRemovalProgress value, BigEndianStream stream) {
        FfiConverterTypeScanRemovalProgress.INSTANCE.Write(value.totals, stream);
        FfiConverterSequenceTypeScanRemovalProgress.INSTANCE.Write(value.perScan, stream);
        FfiConverterUInt32.INSTANCE.Write(value.requiredActionsCount, stream);
    }
}


public record FetchLocationsApiResponse(
    List<ServerLocation> locations
) : System.IEquatable<FetchLocationsApiResponse> {
}

class FfiConverterTypeFetchLocationsApiResponse: FfiConverterRustBuffer<FetchLocationsApiResponse> {
    public static FfiConverterTypeFetchLocationsApiResponse INSTANCE = new FfiConverterTypeFetchLocationsApiResponse();

    public override FetchLocationsApiResponse Read(BigEndianStream stream) {
        return new FetchLocationsApiResponse(
        FfiConverterSequenceTypeServerLocation.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(FetchLocationsApiResponse value) {
        return
            FfiConverterSequenceTypeServerLocation.INSTANCE.AllocationSize(value.locations);
    }

    public override void Write(FetchLocationsApiResponse value, BigEndianStream stream) {
        FfiConverterSequenceTypeServerLocation.INSTANCE.Write(value.locations, stream);
    }
}


public record FetchLocationsInstancesResponse(
    string locationId,
    List<EndpointConfiguration> endpoints

) : System.IEquatable<FetchLocationsInstancesResponse> {
}

class FfiConverterTypeFetchLocationsInstancesResponse: FfiConverterRustBuffer<FetchLocationsInstancesResponse> {
    public static FfiConverterTypeFetchLocationsInstancesResponse INSTANCE = new FfiConverterTypeFetchLocationsInstancesResponse();

    public override FetchLocationsInstancesResponse Read(BigEndianStream stream) {
        return new FetchLocationsInstancesResponse(
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterSequenceTypeEndpointConfiguration.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(FetchLocationsInstancesResponse value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.locationId) +
            FfiConverterSequenceTypeEndpointConfiguration.INSTANCE.AllocationSize(value.endpoints);
    }

    public override void Write(FetchLocationsInstancesResponse value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.locationId, stream);
        FfiConverterSequenceTypeEndpointConfiguration.INSTANCE.Write(value.endpoints, stream);
    }
}


/**
 * Geographic location data from IP address lookup
 */
public record GeoLocation(
    /**
     * The user's current IP address
     */
    string currentIp,
    /**
     * ISO country code (e.g., "US", "GB", "DE")
     */
    string isoCountryCode,
    /**
     * Region or state
     */
    string region,
    /**
     * Internet provider
     */
    string isp,
    /**
     * Autonomous System Number
     */
    uint? asn,
    /**
     * Latitude
     */
    double? latitude,
    /**
     * Longitude
     */
    double? longitude,
    /**
     * Whether user location seems to be masked by a VPN
     */
    bool vpnConnected
) : System.IEquatable<GeoLocation> {
}

/*
 * Defines response records for mock status, monitor counts and neighborhood watch monitors, each
 * with a converter that reads, sizes and writes its fields in constructor order. None of these
 * records carries a tag; each is just its fields laid end to end. Nullable fields go through the
 * Optional converters and lists through the Sequence converters. Read passes positional arguments,
 * so its calls must follow the constructor's parameter list, and Write and AllocationSize must
 * keep that same order for a value to survive a round trip.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace uniffi.kp_sdk_identity_protection;



/// <summary>
/// Holds two flags, mockAlertsEnabled first and mockScansEnabled second. Both use the same
/// converter, so swapping the calls swaps their meaning without any error.
/// </summary>
public record MockStatusResponse(
    bool mockAlertsEnabled, 
    bool mockScansEnabled
) {
}
class FfiConverterTypeMockStatusResponse: FfiConverterRustBuffer<MockStatusResponse> {
    public static FfiConverterTypeMockStatusResponse INSTANCE = new FfiConverterTypeMockStatusResponse();

    public override MockStatusResponse Read(BigEndianStream stream) {
        return new MockStatusResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterBoolean.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(MockStatusResponse value) {
        return (
            FfiConverterBoolean.INSTANCE.AllocationSize(value.mockAlertsEnabled) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.mockScansEnabled)
        );
    }

    public override void Write(MockStatusResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.mockAlertsEnabled, stream);
        FfiConverterBoolean.INSTANCE.Write(value.mockScansEnabled, stream);
    }
}




/// <summary>
/// A category name paired with an unsigned 64-bit count.
/// </summary>
public record MonitorCategoryCount(
    string category, 
    ulong count
) {
}
class FfiConverterTypeMonitorCategoryCount: FfiConverterRustBuffer<MonitorCategoryCount> {
    public static FfiConverterTypeMonitorCategoryCount INSTANCE = new FfiConverterTypeMonitorCategoryCount();

    /// <summary>
    /// Positional arguments map by place: the string goes to category and the UInt64 to count.
    /// </summary>
    public override MonitorCategoryCount Read(BigEndianStream stream) {
        return new MonitorCategoryCount(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterUInt64.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(MonitorCategoryCount value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.category) +
            FfiConverterUInt64.INSTANCE.AllocationSize(value.count)
        );
    }

    /// <summary>
    /// Writes category before count, the order Read expects.
    /// </summary>
    public override void Write(MonitorCategoryCount value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.category, stream);
        FfiConverterUInt64.INSTANCE.Write(value.count, stream);
    }
}




/// <summary>
/// countsByCategory is always present as a list, while the other four fields are optional.
/// </summary>
public record MonitorsOverview(
    List<MonitorCategoryCount> countsByCategory, 
    ulong? availableInHigherPlans, 
    List<string>? availableCategoriesInHigherPlans, 
    ulong? monitoredCount, 
    ulong? availableCount
) {
}
class FfiConverterTypeMonitorsOverview: FfiConverterRustBuffer<MonitorsOverview> {
    public static FfiConverterTypeMonitorsOverview INSTANCE = new FfiConverterTypeMonitorsOverview();

    /// <summary>
    /// Reads the required list first, then the four optional values in constructor order.
    /// </summary>
    public override MonitorsOverview Read(BigEndianStream stream) {
        return new MonitorsOverview(
            FfiConverterSequenceTypeMonitorCategoryCount.INSTANCE.Read(stream),
            FfiConverterOptionalUInt64.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceString.INSTANCE.Read(stream),
            FfiConverterOptionalUInt64.INSTANCE.Read(stream),
            FfiConverterOptionalUInt64.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(MonitorsOverview value) {
        return (
            FfiConverterSequenceTypeMonitorCategoryCount.INSTANCE.AllocationSize(value.countsByCategory) +
            FfiConverterOptionalUInt64.INSTANCE.AllocationSize(value.availableInHigherPlans) +
            FfiConverterOptionalSequenceString.INSTANCE.AllocationSize(value.availableCategoriesInHigherPlans) +
            FfiConverterOptionalUInt64.INSTANCE.AllocationSize(value.monitoredCount) +
            FfiConverterOptionalUInt64.INSTANCE.AllocationSize(value.availableCount)
        );
    }

    /// <summary>
    /// The required list goes first, and each optional value after it is encoded by its own
    /// Optional converter.
    /// </summary>
    public override void Write(MonitorsOverview value, BigEndianStream stream) {
        FfiConverterSequenceTypeMonitorCategoryCount.INSTANCE.Write(value.countsByCategory, stream);
        FfiConverterOptionalUInt64.INSTANCE.Write(value.availableInHigherPlans, stream);
        FfiConverterOptionalSequenceString.INSTANCE.Write(value.availableCategoriesInHigherPlans, stream);
        FfiConverterOptionalUInt64.INSTANCE.Write(value.monitoredCount, stream);
        FfiConverterOptionalUInt64.INSTANCE.Write(value.availableCount, stream);
    }
}




/// <summary>
/// Every field is optional, including the coordinates, which are strings here rather than numbers.
/// </summary>
public record NeighborhoodWatchAddress(
    string? street1, 
    string? street2, 
    string? city, 
    string? state, 
    string? zip, 
    string? longitude, 
    string? latitude
) {
}
class FfiConverterTypeNeighborhoodWatchAddress: FfiConverterRustBuffer<NeighborhoodWatchAddress> {
    public static FfiConverterTypeNeighborhoodWatchAddress INSTANCE = new FfiConverterTypeNeighborhoodWatchAddress();

    /// <summary>
    /// All seven calls use the same converter, so only their order ties each value to its field.
    /// Swapping two lines, such as longitude and latitude, would silently exchange their values.
    /// </summary>
    public override NeighborhoodWatchAddress Read(BigEndianStream stream) {
        return new NeighborhoodWatchAddress(
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Order does not change the sum, but every field that Write emits must be counted here.
    /// </summary>
    public override int AllocationSize(NeighborhoodWatchAddress value) {
        return (
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.street1) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.street2) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.city) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.state) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.zip) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.longitude) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.latitude)
        );
    }

    public override void Write(NeighborhoodWatchAddress value, BigEndianStream stream) {
        FfiConverterOptionalString.INSTANCE.Write(value.street1, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.street2, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.city, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.state, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.zip, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.longitude, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.latitude, stream);
    }
}




/// <summary>
/// watchAlertId is required, while radius and the nested address may be null.
/// </summary>
public record NeighborhoodWatchMonitor(
    string watchAlertId, 
    double? radius, 
    NeighborhoodWatchAddress? address
) {
}
class FfiConverterTypeNeighborhoodWatchMonitor: FfiConverterRustBuffer<NeighborhoodWatchMonitor> {
    public static FfiConverterTypeNeighborhoodWatchMonitor INSTANCE = new FfiConverterTypeNeighborhoodWatchMonitor();

    /// <summary>
    /// The nested address is read through FfiConverterOptionalTypeNeighborhoodWatchAddress, which
    /// handles the null case.
    /// </summary>
    public override NeighborhoodWatchMonitor Read(BigEndianStream stream) {
        return new NeighborhoodWatchMonitor(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalTypeNeighborhoodWatchAddress.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(NeighborhoodWatchMonitor value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.watchAlertId) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.radius) +
            FfiConverterOptionalTypeNeighborhoodWatchAddress.INSTANCE.AllocationSize(value.address)
        );
    }

    /// <summary>
    /// Write order matches Read: watchAlertId, then radius, then address.
    /// </summary>
    public override void Write(NeighborhoodWatchMonitor value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.watchAlertId, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.radius, stream);
        FfiConverterOptionalTypeNeighborhoodWatchAddress.INSTANCE.Write(value.address, stream);
    }
}

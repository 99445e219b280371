/*
 * Converts speed-test result records to and from a byte stream, field by field. Each converter has
 * three matching members: Read builds a record, AllocationSize adds up the bytes each field needs,
 * and Write emits the fields. The fields must come in the same order in all three, or a read will
 * pick up the wrong bytes. Nested records are handled by calling that record's shared converter. A
 * MeasuredCandidate holds a ClusterMetrics, which in turn can hold optional DistanceResult,
 * PingMetrics and HttpTestResultDetails values.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace uniffi.kp_sdk_speedtest_types {
/// <summary>
/// Converter for ClusterMetrics: a location id followed by five optional parts. Any of the
/// distance, ping, download, upload or DNS parts may be absent.
/// </summary>
internal class FfiConverterTypeClusterMetrics: FfiConverterRustBuffer<ClusterMetrics> {
    public override ClusterMetrics Read(BigEndianStream stream) {
        // Arguments are passed by position, so the order of these reads must match the
        // ClusterMetrics constructor's parameter order and the order used in Write.
        return new ClusterMetrics(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalTypeDistanceResult.INSTANCE.Read(stream),
            FfiConverterOptionalTypePingMetrics.INSTANCE.Read(stream),
            FfiConverterOptionalTypeHttpTestResultDetails.INSTANCE.Read(stream),
            FfiConverterOptionalTypeHttpTestResultDetails.INSTANCE.Read(stream),
            FfiConverterOptionalBoolean.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The total is the sum of each field's own size, so it can change with string length and with
    /// whether each optional is present.
    /// </summary>
    public override int AllocationSize(ClusterMetrics value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.locationId) +
            FfiConverterOptionalTypeDistanceResult.INSTANCE.AllocationSize(value.distance) +
            FfiConverterOptionalTypePingMetrics.INSTANCE.AllocationSize(value.ping) +
            FfiConverterOptionalTypeHttpTestResultDetails.INSTANCE.AllocationSize(value.download) +
            FfiConverterOptionalTypeHttpTestResultDetails.INSTANCE.AllocationSize(value.upload) +
            FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.dnsResult)
        );
    }

    /// <summary>
    /// Write ends with upload and then dnsResult, matching the order Read uses.
    /// </summary>
    public override void Write(ClusterMetrics value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.locationId, stream);
            FfiConverterOptionalTypeDistanceResult.INSTANCE.Write(value.distance, stream);
            FfiConverterOptionalTypePingMetrics.INSTANCE.Write(value.ping, stream);
            // Download and upload share one converter type, so nothing in the bytes tells them
            // apart except their position; swapping these two lines would swap the values after a
            // round trip.
            FfiConverterOptionalTypeHttpTestResultDetails.INSTANCE.Write(value.download, stream);
            FfiConverterOptionalTypeHttpTestResultDetails.INSTANCE.Write(value.upload, stream);
            FfiConverterOptionalBoolean.INSTANCE.Write(value.dnsResult, stream);
    }
    /// <summary>
    /// Shared instance that the other converters, such as the one for MeasuredCandidate, call when
    /// a ClusterMetrics is nested.
    /// </summary>
    public static FfiConverterTypeClusterMetrics INSTANCE = new FfiConverterTypeClusterMetrics();
}

    /// <summary>
    /// Distance to a location in whole kilometres, kept as an unsigned 32-bit value, plus whether
    /// it is in the same country.
    /// </summary>
    public record DistanceResult
        (
            uint distanceKm, 
            bool sameCountry
        ) {}
/// <summary>
/// Encodes distanceKm first and sameCountry second; Read, AllocationSize and Write all keep that
/// order.
/// </summary>
class FfiConverterTypeDistanceResult: FfiConverterRustBuffer<DistanceResult> {
    public override DistanceResult Read(BigEndianStream stream) {
        return new DistanceResult(
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterBoolean.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(DistanceResult value) {
        return (
            FfiConverterUInt32.INSTANCE.AllocationSize(value.distanceKm) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.sameCountry)
        );
    }

    /// <summary>
    /// No separator is written between fields, so the layout depends only on the order of these
    /// calls.
    /// </summary>
    public override void Write(DistanceResult value, BigEndianStream stream) {
            FfiConverterUInt32.INSTANCE.Write(value.distanceKm, stream);
            FfiConverterBoolean.INSTANCE.Write(value.sameCountry, stream);
    }
    public static FfiConverterTypeDistanceResult INSTANCE = new FfiConverterTypeDistanceResult();
}

    /// <summary>
    /// Average HTTP throughput in megabits per second, kept as a single-precision float.
    /// </summary>
    public record HttpTestResultDetails
        (
            float avgMbitPerSec
        ) {}
/// <summary>
/// The record has one field, so its size and layout are just those of the float converter.
/// </summary>
class FfiConverterTypeHttpTestResultDetails: FfiConverterRustBuffer<HttpTestResultDetails> {
    public override HttpTestResultDetails Read(BigEndianStream stream) {
        return new HttpTestResultDetails(
            FfiConverterFloat.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(HttpTestResultDetails value) {
        return (
            FfiConverterFloat.INSTANCE.AllocationSize(value.avgMbitPerSec)
        );
    }

    public override void Write(HttpTestResultDetails value, BigEndianStream stream) {
            FfiConverterFloat.INSTANCE.Write(value.avgMbitPerSec, stream);
    }
    public static FfiConverterTypeHttpTestResultDetails INSTANCE = new FfiConverterTypeHttpTestResultDetails();
}

    /// <summary>
    /// Test endpoint that pairs a ServerLocation from the shared types namespace with an IP address
    /// string.
    /// </summary>
    public record InstanceTestEndpoint
        (
            uniffi.kp_sdk_shared_types.ServerLocation location, 
            string ip
        ) {}
/// <summary>
/// The location is encoded by the converter in kp_sdk_shared_types, so any change to that layout
/// also changes the bytes here.
/// </summary>
class FfiConverterTypeInstanceTestEndpoint: FfiConverterRustBuffer<InstanceTestEndpoint> {
    public override InstanceTestEndpoint Read(BigEndianStream stream) {
        return new InstanceTestEndpoint(
            uniffi.kp_sdk_shared_types.FfiConverterTypeServerLocation.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(InstanceTestEndpoint value) {
        return (
            uniffi.kp_sdk_shared_types.FfiConverterTypeServerLocation.INSTANCE.AllocationSize(value.location) +
            FfiConverterString.INSTANCE.AllocationSize(value.ip)
        );
    }

    public override void Write(InstanceTestEndpoint value, BigEndianStream stream) {
            uniffi.kp_sdk_shared_types.FfiConverterTypeServerLocation.INSTANCE.Write(value.location, stream);
            FfiConverterString.INSTANCE.Write(value.ip, stream);
    }
    public static FfiConverterTypeInstanceTestEndpoint INSTANCE = new FfiConverterTypeInstanceTestEndpoint();
}

    /// <summary>
    /// Metrics measured for one candidate, together with its protocol and a label.
    /// </summary>
    public record MeasuredCandidate
        (
            PreferredProtocol protocol, 
            ClusterMetrics metrics, 
            string label
        ) {}
/// <summary>
/// Nests fully: reading a candidate reads the protocol, then a whole ClusterMetrics with all of its
/// optionals, and only then the label.
/// </summary>
class FfiConverterTypeMeasuredCandidate: FfiConverterRustBuffer<MeasuredCandidate> {
    public override MeasuredCandidate Read(BigEndianStream stream) {
        return new MeasuredCandidate(
            FfiConverterTypePreferredProtocol.INSTANCE.Read(stream),
            FfiConverterTypeClusterMetrics.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(MeasuredCandidate value) {
        return (
            FfiConverterTypePreferredProtocol.INSTANCE.AllocationSize(value.protocol) +
            FfiConverterTypeClusterMetrics.INSTANCE.AllocationSize(value.metrics) +
            FfiConverterString.INSTANCE.AllocationSize(value.label)
        );
    }

    public override void Write(MeasuredCandidate value, BigEndianStream stream) {
            FfiConverterTypePreferredProtocol.INSTANCE.Write(value.protocol, stream);
            FfiConverterTypeClusterMetrics.INSTANCE.Write(value.metrics, stream);
            FfiConverterString.INSTANCE.Write(value.label, stream);
    }
    public static FfiConverterTypeMeasuredCandidate INSTANCE = new FfiConverterTypeMeasuredCandidate();
}

    /// <summary>
    /// Ping result details and instance counts, with an optional best result.
    /// </summary>
    public record PingMetrics
        (
            PingTestResultDetails details, 
            uint numInstances, 
            uint numSuccessfulInstances, 
            TestResult? bestResult
        ) {}
/// <summary>
/// numInstances and numSuccessfulInstances are both unsigned 32-bit values written one after the
/// other, so reordering them would mix up the counts without raising an error.
/// </summary>
class FfiConverterTypePingMetrics: FfiConverterRustBuffer<PingMetrics> {
    public override PingMetrics Read(BigEndianStream stream) {
        return new PingMetrics(
            FfiConverterTypePingTestResultDetails.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterOptionalTypeTestResult.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(PingMetrics value) {
        return (
            FfiConverterTypePingTestResultDetails.INSTANCE.AllocationSize(value.details) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.numInstances) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.numSuccessfulInstances) +
            FfiConverterOptionalTypeTestResult.INSTANCE.AllocationSize(value.bestResult)
        );
    }

    /// <summary>
    /// Same field order as Read: details, the two counts, then the optional bestResult.
    /// </summary>
    public override void Write(PingMetrics value, BigEndianStream stream) {
            FfiConverterTypePingTestResultDetails.INSTANCE.Write(value.details, stream);
            FfiConverterUInt32.INSTANCE.Write(value.numInstances, stream);
            FfiConverterUInt32.INSTANCE.Write(value.numSuccessfulInstances, stream);
            FfiConverterOptionalTypeTestResult.INSTANCE.Write(value.bestResult, stream);
    }
    public static FfiConverterTypePingMetrics INSTANCE = new FfiConverterTypePingMetrics();
}

}

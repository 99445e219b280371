/*
 * Defines records for ping statistics, ranked server candidates, per-use-case rankings and a
 * single test result, plus converters that move the first three through a byte buffer. Each
 * converter's Read rebuilds a record by reading its fields one after another from a
 * BigEndianStream. Write emits them in the same order, and AllocationSize adds up the per-field
 * sizes so a buffer can be sized before writing. Nested values go to other converters: a Ranking
 * is six candidate sequences and each candidate embeds its ClusterMetrics, so one Write on a
 * Ranking walks the whole tree.
 */
namespace uniffi.kp_sdk_speedtest_types{
using System.Runtime.CompilerServices;
using System.Collections.Generic;


/// <summary>
/// Positional record: each parameter becomes a public init-only property of the same name, and
/// equality compares all seven values. The six latency figures are unsigned, so none can be
/// negative, and packetLossPercent is the only floating-point field.
/// </summary>
public record PingTestResultDetails (
    uint min, 
    uint max, 
    uint avg, 
    uint median, 
    uint p90, 
    uint jitter, 
    float packetLossPercent
) {
}

/// <summary>
/// The field order shared by Read, AllocationSize and Write is the byte layout. Reordering one of
/// the three without the others, or without the side that produces the bytes, shifts every later
/// field onto the wrong bytes.
/// </summary>
class FfiConverterTypePingTestResultDetails: FfiConverterRustBuffer<PingTestResultDetails> {
    /// <summary>
    /// Single shared instance used by callers and by enclosing converters. The class keeps no
    /// state, so one object serves every call.
    /// </summary>
    public static FfiConverterTypePingTestResultDetails INSTANCE = new FfiConverterTypePingTestResultDetails();

    public override PingTestResultDetails Read(BigEndianStream stream) {
        return new PingTestResultDetails(
            min: FfiConverterUInt32.INSTANCE.Read(stream),
            max: FfiConverterUInt32.INSTANCE.Read(stream),
            avg: FfiConverterUInt32.INSTANCE.Read(stream),
            median: FfiConverterUInt32.INSTANCE.Read(stream),
            p90: FfiConverterUInt32.INSTANCE.Read(stream),
            jitter: FfiConverterUInt32.INSTANCE.Read(stream),
            packetLossPercent: FfiConverterFloat.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Must equal the number of bytes Write produces, because enclosing converters add this figure
    /// into their own sizes. The float part contributes exactly 4 bytes.
    /// </summary>
    public override int AllocationSize(PingTestResultDetails value) {
        return 
            FfiConverterUInt32.INSTANCE.AllocationSize(value.min) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.max) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.avg) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.median) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.p90) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.jitter) +
            FfiConverterFloat.INSTANCE.AllocationSize(value.packetLossPercent);
    }

    public override void Write(PingTestResultDetails value, BigEndianStream stream) {
            FfiConverterUInt32.INSTANCE.Write(value.min, stream);
            FfiConverterUInt32.INSTANCE.Write(value.max, stream);
            FfiConverterUInt32.INSTANCE.Write(value.avg, stream);
            FfiConverterUInt32.INSTANCE.Write(value.median, stream);
            FfiConverterUInt32.INSTANCE.Write(value.p90, stream);
            FfiConverterUInt32.INSTANCE.Write(value.jitter, stream);
            FfiConverterFloat.INSTANCE.Write(value.packetLossPercent, stream);
    }
}


/// <summary>
/// Equality covers the two enum values, the strings, the score and the nested ClusterMetrics record
/// as a whole.
/// </summary>
public record RankedCandidate (
    PreferredProtocol protocol, 
    string locationId, 
    float score, 
    RatingCategory category, 
    uint measurementId, 
    string label, 
    ClusterMetrics metrics
) {
}

class FfiConverterTypeRankedCandidate: FfiConverterRustBuffer<RankedCandidate> {
    public static FfiConverterTypeRankedCandidate INSTANCE = new FfiConverterTypeRankedCandidate();

    /// <summary>
    /// The nested metrics are read last, so their bytes follow directly after the label string. A
    /// shorter or longer label shifts where they start.
    /// </summary>
    public override RankedCandidate Read(BigEndianStream stream) {
        return new RankedCandidate(
            protocol: FfiConverterTypePreferredProtocol.INSTANCE.Read(stream),
            locationId: FfiConverterString.INSTANCE.Read(stream),
            score: FfiConverterFloat.INSTANCE.Read(stream),
            category: FfiConverterTypeRatingCategory.INSTANCE.Read(stream),
            measurementId: FfiConverterUInt32.INSTANCE.Read(stream),
            label: FfiConverterString.INSTANCE.Read(stream),
            metrics: FfiConverterTypeClusterMetrics.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(RankedCandidate value) {
        return 
            FfiConverterTypePreferredProtocol.INSTANCE.AllocationSize(value.protocol) +
            FfiConverterString.INSTANCE.AllocationSize(value.locationId) +
            FfiConverterFloat.INSTANCE.AllocationSize(value.score) +
            FfiConverterTypeRatingCategory.INSTANCE.AllocationSize(value.category) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.measurementId) +
            FfiConverterString.INSTANCE.AllocationSize(value.label) +
            FfiConverterTypeClusterMetrics.INSTANCE.AllocationSize(value.metrics);
    }

    public override void Write(RankedCandidate value, BigEndianStream stream) {
            FfiConverterTypePreferredProtocol.INSTANCE.Write(value.protocol, stream);
            FfiConverterString.INSTANCE.Write(value.locationId, stream);
            FfiConverterFloat.INSTANCE.Write(value.score, stream);
            FfiConverterTypeRatingCategory.INSTANCE.Write(value.category, stream);
            FfiConverterUInt32.INSTANCE.Write(value.measurementId, stream);
            FfiConverterString.INSTANCE.Write(value.label, stream);
            FfiConverterTypeClusterMetrics.INSTANCE.Write(value.metrics, stream);
    }
}


/// <summary>
/// Six independent candidate lists, one per use case. Record equality compares these List
/// references, not their contents, so two Rankings read separately from identical bytes are not
/// equal.
/// </summary>
public record Ranking (
    List<RankedCandidate> bestOverall, 
    List<RankedCandidate> gaming, 
    List<RankedCandidate> streaming, 
    List<RankedCandidate> browsing, 
    List<RankedCandidate> downloads, 
    List<RankedCandidate> videoConf
) {
}

class FfiConverterTypeRanking: FfiConverterRustBuffer<Ranking> {
    public static FfiConverterTypeRanking INSTANCE = new FfiConverterTypeRanking();

    /// <summary>
    /// The lists are decoded in declared order, bestOverall first and videoConf last. Write and
    /// AllocationSize use the same order.
    /// </summary>
    public override Ranking Read(BigEndianStream stream) {
        return new Ranking(
            bestOverall: FfiConverterSequenceTypeRankedCandidate.INSTANCE.Read(stream),
            gaming: FfiConverterSequenceTypeRankedCandidate.INSTANCE.Read(stream),
            streaming: FfiConverterSequenceTypeRankedCandidate.INSTANCE.Read(stream),
            browsing: FfiConverterSequenceTypeRankedCandidate.INSTANCE.Read(stream),
            downloads: FfiConverterSequenceTypeRankedCandidate.INSTANCE.Read(stream),
            videoConf: FfiConverterSequenceTypeRankedCandidate.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(Ranking value) {
        return 
            FfiConverterSequenceTypeRankedCandidate.INSTANCE.AllocationSize(value.bestOverall) +
            FfiConverterSequenceTypeRankedCandidate.INSTANCE.AllocationSize(value.gaming) +
            FfiConverterSequenceTypeRankedCandidate.INSTANCE.AllocationSize(value.streaming) +
            FfiConverterSequenceTypeRankedCandidate.INSTANCE.AllocationSize(value.browsing) +
            FfiConverterSequenceTypeRankedCandidate.INSTANCE.AllocationSize(value.downloads) +
            FfiConverterSequenceTypeRankedCandidate.INSTANCE.AllocationSize(value.videoConf);
    }

    public override void Write(Ranking value, BigEndianStream stream) {
            FfiConverterSequenceTypeRankedCandidate.INSTANCE.Write(value.bestOverall, stream);
            FfiConverterSequenceTypeRankedCandidate.INSTANCE.Write(value.gaming, stream);
            FfiConverterSequenceTypeRankedCandidate.INSTANCE.Write(value.streaming, stream);
            FfiConverterSequenceTypeRankedCandidate.INSTANCE.Write(value.browsing, stream);
            FfiConverterSequenceTypeRankedCandidate.INSTANCE.Write(value.downloads, stream);
            FfiConverterSequenceTypeRankedCandidate.INSTANCE.Write(value.videoConf, stream);
    }
}


/// <summary>
/// Groups the endpoint that was tested, its outcome and an SdkException in one record, with no
/// buffer converter alongside it.
/// </summary>
public record TestResult (
    InstanceTestEndpoint clusterInstance, 
    ResultType result, 
    uniffi.kp_sdk_error.SdkException error
) {
}


}

/*
 * Converts network-test records and enums to and from a big-endian byte stream shared with a
 * native library, with one converter class per type. For each converter, Read, AllocationSize and
 * Write visit the same fields in the same order, so the byte layout is the fields laid end to end
 * with no tags or lengths between them. Record converters hand each field to the converter for
 * that field's type, nesting as deep as the types do. The two enum converters write a single
 * 32-bit integer. Every converter is reached through its static INSTANCE, so one object serves all
 * calls.
 */
using System;

namespace uniffi.kp_sdk_instance_discovery;

/// <summary>
/// Lays out the nine weights as consecutive floats. The order in Read, AllocationSize and Write
/// must stay identical: swapping two lines in only one of them would silently give each weight
/// another weight's value rather than fail.
/// </summary>
class FfiConverterTypeRatingAlgorithmWeights : FfiConverterRustBuffer<RatingAlgorithmWeights> {
    public static FfiConverterTypeRatingAlgorithmWeights INSTANCE = new FfiConverterTypeRatingAlgorithmWeights();


    /// <summary>
    /// C# evaluates arguments in the order they are written, even when they are named. So the
    /// stream is consumed from medianWeight down to overallDistanceRatingWeight, matching Write
    /// line for line.
    /// </summary>
    public override RatingAlgorithmWeights Read(BigEndianStream stream) {
        return new RatingAlgorithmWeights(
            medianWeight: FfiConverterFloat.INSTANCE.Read(stream),
            p90Weight: FfiConverterFloat.INSTANCE.Read(stream),
            averageWeight: FfiConverterFloat.INSTANCE.Read(stream),
            packetLossRatingWeight: FfiConverterFloat.INSTANCE.Read(stream),
            jitterRatingWeight: FfiConverterFloat.INSTANCE.Read(stream),
            latencyRatingWeight: FfiConverterFloat.INSTANCE.Read(stream),
            overallPingRatingWeight: FfiConverterFloat.INSTANCE.Read(stream),
            overallDownloadRatingWeight: FfiConverterFloat.INSTANCE.Read(stream),
            overallDistanceRatingWeight: FfiConverterFloat.INSTANCE.Read(stream));
    }

    /// <summary>
    /// The size is the sum of the nine float sizes, so it must list exactly the fields that Write
    /// writes.
    /// </summary>
    public override int AllocationSize(RatingAlgorithmWeights value) {
        return (
            FfiConverterFloat.INSTANCE.AllocationSize(value.medianWeight) +
            FfiConverterFloat.INSTANCE.AllocationSize(value.p90Weight) +
            FfiConverterFloat.INSTANCE.AllocationSize(value.averageWeight) +
            FfiConverterFloat.INSTANCE.AllocationSize(value.packetLossRatingWeight) +
            FfiConverterFloat.INSTANCE.AllocationSize(value.jitterRatingWeight) +
            FfiConverterFloat.INSTANCE.AllocationSize(value.latencyRatingWeight) +
            FfiConverterFloat.INSTANCE.AllocationSize(value.overallPingRatingWeight) +
            FfiConverterFloat.INSTANCE.AllocationSize(value.overallDownloadRatingWeight) +
            FfiConverterFloat.INSTANCE.AllocationSize(value.overallDistanceRatingWeight)
        );
    }

    public override void Write(RatingAlgorithmWeights value, BigEndianStream stream) {
        FfiConverterFloat.INSTANCE.Write(value.medianWeight, stream);
        FfiConverterFloat.INSTANCE.Write(value.p90Weight, stream);
        FfiConverterFloat.INSTANCE.Write(value.averageWeight, stream);
        FfiConverterFloat.INSTANCE.Write(value.packetLossRatingWeight, stream);
        FfiConverterFloat.INSTANCE.Write(value.jitterRatingWeight, stream);
        FfiConverterFloat.INSTANCE.Write(value.latencyRatingWeight, stream);
        FfiConverterFloat.INSTANCE.Write(value.overallPingRatingWeight, stream);
        FfiConverterFloat.INSTANCE.Write(value.overallDownloadRatingWeight, stream);
        FfiConverterFloat.INSTANCE.Write(value.overallDistanceRatingWeight, stream);
    }


}

/**
 * @suppress
 */
public record Report(
    string reportId
);

/**
 * @suppress
 */
class FfiConverterTypeReport: FfiConverterRustBuffer<Report> {
    /// <summary>
    /// Report holds only its identifier, so its bytes are exactly those of one string as
    /// FfiConverterString lays them out.
    /// </summary>
    public static FfiConverterTypeReport INSTANCE = new FfiConverterTypeReport();

    public override Report Read(BigEndianStream stream) {
        return new Report(
            reportId: FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(Report value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.reportId)
        );
    }

    public override void Write(Report value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.reportId, stream);
    }
}




/**
 * @suppress
 */
public record ReportDetails(
    string description, 
    ClusterRatingResult ratingResult
);

/**
 * @suppress
 */
class FfiConverterTypeReportDetails: FfiConverterRustBuffer<ReportDetails> {
    public static FfiConverterTypeReportDetails INSTANCE = new FfiConverterTypeReportDetails();

    /// <summary>
    /// The description comes first, and the nested ClusterRatingResult follows straight after it,
    /// read by its own converter from the same stream position. Nothing in the stream marks where
    /// one ends and the other begins.
    /// </summary>
    public override ReportDetails Read(BigEndianStream stream) {
        return new ReportDetails(
            description: FfiConverterString.INSTANCE.Read(stream),
            ratingResult: FfiConverterTypeClusterRatingResult.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Includes the full nested rating result, so this size grows with whatever ClusterRatingResult
    /// holds.
    /// </summary>
    public override int AllocationSize(ReportDetails value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.description) +
            FfiConverterTypeClusterRatingResult.INSTANCE.AllocationSize(value.ratingResult)
        );
    }

    public override void Write(ReportDetails value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.description, stream);
        FfiConverterTypeClusterRatingResult.INSTANCE.Write(value.ratingResult, stream);
    }
}




/**
 * @suppress
 */
public record SpeedTestComparisonResult(
    RatingCategory gamingRating, 
    RatingCategory streamingRating, 
    RatingCategory videoCallRating, 
    string resultsAsHtml
);

/**
 * @suppress
 */
class FfiConverterTypeSpeedTestComparisonResult: FfiConverterRustBuffer<SpeedTestComparisonResult> {
    public static FfiConverterTypeSpeedTestComparisonResult INSTANCE = new FfiConverterTypeSpeedTestComparisonResult();

    /// <summary>
    /// Reads three rating categories and then the HTML text. The three ratings share one converter,
    /// so only their position tells gaming, streaming and video-call apart.
    /// </summary>
    public override SpeedTestComparisonResult Read(BigEndianStream stream) {
        return new SpeedTestComparisonResult(
            gamingRating: FfiConverterTypeRatingCategory.INSTANCE.Read(stream),
            streamingRating: FfiConverterTypeRatingCategory.INSTANCE.Read(stream),
            videoCallRating: FfiConverterTypeRatingCategory.INSTANCE.Read(stream),
            resultsAsHtml: FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(SpeedTestComparisonResult value) {
        return (
            FfiConverterTypeRatingCategory.INSTANCE.AllocationSize(value.gamingRating) +
            FfiConverterTypeRatingCategory.INSTANCE.AllocationSize(value.streamingRating) +
            FfiConverterTypeRatingCategory.INSTANCE.AllocationSize(value.videoCallRating) +
            FfiConverterString.INSTANCE.AllocationSize(value.resultsAsHtml)
        );
    }

    /// <summary>
    /// Writes gaming, streaming and video-call in that order. Reordering these lines without
    /// reordering Read would swap the ratings with no error.
    /// </summary>
    public override void Write(SpeedTestComparisonResult value, BigEndianStream stream) {
        FfiConverterTypeRatingCategory.INSTANCE.Write(value.gamingRating, stream);
        FfiConverterTypeRatingCategory.INSTANCE.Write(value.streamingRating, stream);
        FfiConverterTypeRatingCategory.INSTANCE.Write(value.videoCallRating, stream);
        FfiConverterString.INSTANCE.Write(value.resultsAsHtml, stream);
    }
}




/**
 * @suppress
 */
public record TestResult(
    InstanceTestEndpoint clusterInstance, 
    ResultType? result, 
    InstanceDiscoveryException? error
);

/**
 * @suppress
 */
class FfiConverterTypeTestResult: FfiConverterRustBuffer<TestResult> {
    public static FfiConverterTypeTestResult INSTANCE = new FfiConverterTypeTestResult();

    /// <summary>
    /// result and error each go through an optional converter, so either may be null. None of these
    /// methods checks that exactly one of them is set, so a record with both or neither round-trips
    /// as it is.
    /// </summary>
    public override TestResult Read(BigEndianStream stream) {
        return new TestResult(
            clusterInstance: FfiConverterTypeInstanceTestEndpoint.INSTANCE.Read(stream),
            result: FfiConverterOptionalTypeResultType.INSTANCE.Read(stream),
            error: FfiConverterOptionalTypeInstanceDiscoveryException.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(TestResult value) {
        return (
            FfiConverterTypeInstanceTestEndpoint.INSTANCE.AllocationSize(value.clusterInstance) +
            FfiConverterOptionalTypeResultType.INSTANCE.AllocationSize(value.result) +
            FfiConverterOptionalTypeInstanceDiscoveryException.INSTANCE.AllocationSize(value.error)
        );
    }

    /// <summary>
    /// The endpoint is always written, and the two optional fields follow in the order Read
    /// expects.
    /// </summary>
    public override void Write(TestResult value, BigEndianStream stream) {
        FfiConverterTypeInstanceTestEndpoint.INSTANCE.Write(value.clusterInstance, stream);
        FfiConverterOptionalTypeResultType.INSTANCE.Write(value.result, stream);
        FfiConverterOptionalTypeInstanceDiscoveryException.INSTANCE.Write(value.error, stream);
    }
}



/// <summary>
/// Stores the enum as a 32-bit integer one greater than its numeric value. AllocationSize is fixed
/// at 4, the size of that int, whatever the member.
/// </summary>
class FfiConverterTypeDistanceRatingCategory: FfiConverterRustBuffer<DistanceRatingCategory> {
    public static FfiConverterTypeDistanceRatingCategory INSTANCE = new FfiConverterTypeDistanceRatingCategory();

    public override DistanceRatingCategory Read(BigEndianStream stream) {
        // Undoes the +1 offset from Write: for example, a stored 3 becomes 2, and a stored 0
        // becomes -1.
        var value = stream.ReadInt() - 1;
        // Rejects any number with no matching member, such as the -1 from a stored 0 when no
        // member has that value. This stops an unknown value from being cast into the enum.
        if (Enum.IsDefined(typeof(DistanceRatingCategory), value)) {
            return (DistanceRatingCategory)value;
        }
        // The message shows the value after the offset is removed, not the raw number from the
        // stream.
        throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeDistanceRatingCategory.Read()");
    }

    public override int AllocationSize(DistanceRatingCategory value) {
        return 4;
    }

    public override void Write(DistanceRatingCategory value, BigEndianStream stream) {
        // Adding 1 shifts the numeric value, so a member with value 0 goes out as 1. Read must
        // subtract the same 1, or every value would come back off by one.
        stream.WriteInt((int)value + 1);
    }
}



/// <summary>
/// Uses the same scheme as the distance rating converter: an int32 of the member's value plus one,
/// checked on read and fixed at 4 bytes.
/// </summary>
class FfiConverterTypePingMode: FfiConverterRustBuffer<PingMode> {
    public static FfiConverterTypePingMode INSTANCE = new FfiConverterTypePingMode();

    public override PingMode Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        // A stored value is turned back into value minus one. If no PingMode member has that
        // value, for example a stored 0 or an unknown large number, the method throws
        // InternalException instead of producing an undefined mode.
        if (Enum.IsDefined(typeof(PingMode), value)) {
            return (PingMode)value;
        }
        throw new InternalException($"invalid enum value '{value}' in FfiConverterTypePingMode.Read()");
    }

    public override int AllocationSize(PingMode value) {
        return 4;
    }

    public override void Write(PingMode value, BigEndianStream stream) {
        // Must stay the exact inverse of Read. A mode with value 1, for example, is written as 2
        // and read back as 1.
        stream.WriteInt((int)value + 1);
    }
}

/*
 * Defines the immutable rating records and the converters that move them through UniFFI buffers in
 * a fixed field order. For each record, Write emits the fields one after another, Read rebuilds
 * the record by reading the same fields in the same order, and AllocationSize adds up the field
 * sizes so the buffer can be sized before writing. Composite converters hand each field to that
 * field's own converter, so a ClusterRatingResult carries nested distance, ping and HTTP results,
 * and these carry their details and rating categories. The records compare by value, hash
 * consistently with that comparison, and print their fields through a shared PrintMembers pattern.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

namespace uniffi.dalnelor_instance_discovery;

/// <summary>
/// Wire layout of an HTTP rating is the details followed by the rating category. Read, Write and
/// AllocationSize must all keep this order and field set, because the buffer carries no field names
/// or tags.
/// </summary>
internal class FfiConverterTypeClusterHttpRatingResult : FfiConverterRustBuffer<ClusterHttpRatingResult> {
    public static FfiConverterTypeClusterHttpRatingResult INSTANCE = new FfiConverterTypeClusterHttpRatingResult();

    /// <summary>
    /// C# evaluates constructor arguments from left to right, so the details are read before the
    /// category. This is the same order Write uses.
    /// </summary>
    public override ClusterHttpRatingResult Read(BigEndianStream stream)
        => new ClusterHttpRatingResult(FfiConverterTypeHttpTestResultDetails.INSTANCE.Read(stream),
            FfiConverterTypeRatingCategory.INSTANCE.Read(stream));

    /// <summary>
    /// Must equal the bytes Write emits, or the buffer is mis-sized. The details are a single
    /// float, 4 bytes in UniFFI's format, and the category adds its own size.
    /// </summary>
    public override int AllocationSize(ClusterHttpRatingResult value)
         => FfiConverterTypeHttpTestResultDetails.INSTANCE.AllocationSize(value.details) +
            FfiConverterTypeRatingCategory.INSTANCE.AllocationSize(value.httpRatingCategory);

    public override void Write(ClusterHttpRatingResult value, BigEndianStream stream) {
        FfiConverterTypeHttpTestResultDetails.INSTANCE.Write(value.details, stream);
        FfiConverterTypeRatingCategory.INSTANCE.Write(value.httpRatingCategory, stream);
    }
}



/// <summary>
/// Holds one cluster's ping outcome: measured details, how many instances were probed and how many
/// succeeded, the best single result, and separate ratings for latency, jitter, packet loss and
/// overall. Fields are readonly, so a changed copy can only come from a with-expression or an
/// object initializer.
/// </summary>
public record ClusterPingRatingResult : IEquatable<ClusterPingRatingResult> {
    private readonly PingTestResultDetails _details;
    private readonly uint _numInstances;
    private readonly uint _numSuccessfulInstances;
    private readonly TestResult _bestResult;
    private readonly RatingCategory _latencyRatingCategory;
    private readonly RatingCategory _jitterRatingCategory;
    private readonly RatingCategory _packetLossRatingCategory;
    private readonly RatingCategory _overallRatingCategory;
    /// <summary>
    /// Stores every argument as given, with no validation, so null details or a success count above
    /// the instance count are accepted. The parameter order is the same order in which the
    /// converter reads the fields.
    /// </summary>
    public ClusterPingRatingResult(PingTestResultDetails details, uint numInstances, uint numSuccessfulInstances, TestResult bestResult, RatingCategory latencyRatingCategory, RatingCategory jitterRatingCategory, RatingCategory packetLossRatingCategory, RatingCategory overallRatingCategory) {
        this._details = details;
        this._numInstances = numInstances;
        this._numSuccessfulInstances = numSuccessfulInstances;
        this._bestResult = bestResult;
        this._latencyRatingCategory = latencyRatingCategory;
        this._jitterRatingCategory = jitterRatingCategory;
        this._packetLossRatingCategory = packetLossRatingCategory;
        this._overallRatingCategory = overallRatingCategory;
    }

    /// <summary>
    /// Equals requires both sides to report the same contract type, so an instance of a derived
    /// record is never equal to a base instance, even when all fields match.
    /// </summary>
    protected virtual Type EqualityContract {
        get => typeof(ClusterPingRatingResult);
    }

    /// <summary>
    /// Each init accessor writes the readonly backing field, which is what lets a with-expression
    /// replace single values on the copy it makes.
    /// </summary>
    public PingTestResultDetails details { get => _details; init => _details = value; }

    public uint numInstances { get => _numInstances; init => _numInstances = value; }

    public uint numSuccessfulInstances { get => _numSuccessfulInstances; init => _numSuccessfulInstances = value; }

    public TestResult bestResult { get => _bestResult; init => _bestResult = value; }

    public RatingCategory latencyRatingCategory { get => _latencyRatingCategory; init => _latencyRatingCategory = value; }

    public RatingCategory jitterRatingCategory { get => _jitterRatingCategory; init => _jitterRatingCategory = value; }

    public RatingCategory packetLossRatingCategory { get => _packetLossRatingCategory; init => _packetLossRatingCategory = value; }

    public RatingCategory overallRatingCategory { get => _overallRatingCategory; init => _overallRatingCategory = value; }

    /// <summary>
    /// Produces text such as "ClusterPingRatingResult { details = ..., numInstances = 3, ... }".
    /// The space before the closing brace is added only because PrintMembers returns true.
    /// </summary>
    public override string ToString() {
        StringBuilder builder = new StringBuilder();
        builder.Append("ClusterPingRatingResult");
        builder.Append(" { ");
        if (PrintMembers(builder))
            builder.Append(' ');
        builder.Append('}');
        return builder.ToString();
    }

    /// <summary>
    /// Nested records print themselves through their own ToString, so deep nesting recurses.
    /// EnsureSufficientExecutionStack throws InsufficientExecutionStackException when the stack is
    /// nearly exhausted, instead of letting it overflow.
    /// </summary>
    protected virtual bool PrintMembers(StringBuilder builder) {
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("details = ");
        // The cast picks StringBuilder.Append(object), which appends the value's ToString, or
        // nothing when the value is null.
        builder.Append((object)this.details);
        builder.Append(", numInstances = ");
        builder.Append((object)this.numInstances);
        builder.Append(", numSuccessfulInstances = ");
        builder.Append((object)this.numSuccessfulInstances);
        builder.Append(", bestResult = ");
        builder.Append((object)this.bestResult);
        builder.Append(", latencyRatingCategory = ");
        builder.Append((object)this.latencyRatingCategory);
        builder.Append(", jitterRatingCategory = ");
        builder.Append((object)this.jitterRatingCategory);
        builder.Append(", packetLossRatingCategory = ");
        builder.Append((object)this.packetLossRatingCategory);
        builder.Append(", overallRatingCategory = ");
        builder.Append((object)this.overallRatingCategory);
        return true;
    }

    /// <summary>
    /// Starts from the hash of the contract type, then for each field multiplies the running value
    /// by a fixed constant and adds that field's hash. Every field that Equals compares is
    /// included, using the same default comparers, so equal records always produce equal hashes.
    /// </summary>
    public override int GetHashCode() => (((((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<PingTestResultDetails>.Default.GetHashCode(this.details)) * -1521134295 + EqualityComparer<uint>.Default.GetHashCode(this.numInstances)) * -1521134295 + EqualityComparer<uint>.Default.GetHashCode(this.numSuccessfulInstances)) * -1521134295 + EqualityComparer<TestResult>.Default.GetHashCode(this.bestResult)) * -1521134295 + EqualityComparer<RatingCategory>.Default.GetHashCode(this.latencyRatingCategory)) * -1521134295 + EqualityComparer<RatingCategory>.Default.GetHashCode(this.jitterRatingCategory)) * -1521134295 + EqualityComparer<RatingCategory>.Default.GetHashCode(this.packetLossRatingCategory)) * -1521134295 + EqualityComparer<RatingCategory>.Default.GetHashCode(this.overallRatingCategory);

    /// <summary>
    /// Returns true at once for the same reference, false for null or a different contract type,
    /// and otherwise compares each field in turn. Nested records are compared through their own
    /// Equals, so matching values count as equal even when the objects differ.
    /// </summary>
    public virtual bool Equals(ClusterPingRatingResult? other) => (object)this == (object)other || ((object)other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<PingTestResultDetails>.Default.Equals(this.details, other.details) && EqualityComparer<uint>.Default.Equals(this.numInstances, other.numInstances) && EqualityComparer<uint>.Default.Equals(this.numSuccessfulInstances, other.numSuccessfulInstances) && EqualityComparer<TestResult>.Default.Equals(this.bestResult, other.bestResult) && EqualityComparer<RatingCategory>.Default.Equals(this.latencyRatingCategory, other.latencyRatingCategory) && EqualityComparer<RatingCategory>.Default.Equals(this.jitterRatingCategory, other.jitterRatingCategory) && EqualityComparer<RatingCategory>.Default.Equals(this.packetLossRatingCategory, other.packetLossRatingCategory) && EqualityComparer<RatingCategory>.Default.Equals(this.overallRatingCategory, other.overallRatingCategory));

    /// <summary>
    /// A with-expression uses this copy constructor. It copies references, so a copy shares the
    /// same details and bestResult objects with the original.
    /// </summary>
    protected ClusterPingRatingResult(ClusterPingRatingResult original) {
        this._details = original._details;
        this._numInstances = original._numInstances;
        this._numSuccessfulInstances = original._numSuccessfulInstances;
        this._bestResult = original._bestResult;
        this._latencyRatingCategory = original._latencyRatingCategory;
        this._jitterRatingCategory = original._jitterRatingCategory;
        this._packetLossRatingCategory = original._packetLossRatingCategory;
        this._overallRatingCategory = original._overallRatingCategory;
    }

    /// <summary>
    /// Outputs come in constructor order, so positional deconstruction such as var (d, n, ok, best,
    /// lat, jit, loss, overall) = r; binds each name to the field in that position.
    /// </summary>
    public void Deconstruct(out PingTestResultDetails details, out uint numInstances, out uint numSuccessfulInstances, out TestResult bestResult, out RatingCategory latencyRatingCategory, out RatingCategory jitterRatingCategory, out RatingCategory packetLossRatingCategory, out RatingCategory overallRatingCategory) {
        details = this.details;
        numInstances = this.numInstances;
        numSuccessfulInstances = this.numSuccessfulInstances;
        bestResult = this.bestResult;
        latencyRatingCategory = this.latencyRatingCategory;
        jitterRatingCategory = this.jitterRatingCategory;
        packetLossRatingCategory = this.packetLossRatingCategory;
        overallRatingCategory = this.overallRatingCategory;
    }
}


/// <summary>
/// Wire layout is the details, two 32-bit counts, an optional best result, and then four rating
/// categories.
/// </summary>
internal class FfiConverterTypeClusterPingRatingResult : FfiConverterRustBuffer<ClusterPingRatingResult> {
    public static FfiConverterTypeClusterPingRatingResult INSTANCE = new FfiConverterTypeClusterPingRatingResult();

    /// <summary>
    /// The four category reads all have the same type, so swapping two of them on only one side
    /// would compile and silently mislabel ratings. Keep this list in step with Write.
    /// </summary>
    public override ClusterPingRatingResult Read(BigEndianStream stream)
        => new ClusterPingRatingResult(FfiConverterTypePingTestResultDetails.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterOptionalTypeTestResult.INSTANCE.Read(stream),
            FfiConverterTypeRatingCategory.INSTANCE.Read(stream),
            FfiConverterTypeRatingCategory.INSTANCE.Read(stream),
            FfiConverterTypeRatingCategory.INSTANCE.Read(stream),
            FfiConverterTypeRatingCategory.INSTANCE.Read(stream));

    /// <summary>
    /// Each count takes 4 bytes in UniFFI's format. The best-result size changes with whether a
    /// value is present, so the total is computed from the actual value and is not a constant.
    /// </summary>
    public override int AllocationSize(ClusterPingRatingResult value)
         => FfiConverterTypePingTestResultDetails.INSTANCE.AllocationSize(value.details) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.numInstances) +
            FfiConverterUInt32.INSTANCE.AllocationSize(value.numSuccessfulInstances) +
            FfiConverterOptionalTypeTestResult.INSTANCE.AllocationSize(value.bestResult) +
            FfiConverterTypeRatingCategory.INSTANCE.AllocationSize(value.latencyRatingCategory) +
            FfiConverterTypeRatingCategory.INSTANCE.AllocationSize(value.jitterRatingCategory) +
            FfiConverterTypeRatingCategory.INSTANCE.AllocationSize(value.packetLossRatingCategory) +
            FfiConverterTypeRatingCategory.INSTANCE.AllocationSize(value.overallRatingCategory);

    public override void Write(ClusterPingRatingResult value, BigEndianStream stream) {
        FfiConverterTypePingTestResultDetails.INSTANCE.Write(value.details, stream);
        FfiConverterUInt32.INSTANCE.Write(value.numInstances, stream);
        FfiConverterUInt32.INSTANCE.Write(value.numSuccessfulInstances, stream);
        // Goes through the optional converter. In UniFFI's format that means a one-byte presence
        // flag, followed by the value only when one is present. Read uses the same converter, so
        // the flag is consumed symmetrically.
        FfiConverterOptionalTypeTestResult.INSTANCE.Write(value.bestResult, stream);
        // The order is latency, jitter, packet loss, then overall, the same as the Read
        // constructor arguments.
        FfiConverterTypeRatingCategory.INSTANCE.Write(value.latencyRatingCategory, stream);
        FfiConverterTypeRatingCategory.INSTANCE.Write(value.jitterRatingCategory, stream);
        FfiConverterTypeRatingCategory.INSTANCE.Write(value.packetLossRatingCategory, stream);
        FfiConverterTypeRatingCategory.INSTANCE.Write(value.overallRatingCategory, stream);
    }
}



/// <summary>
/// Holds the full rating of one location: the distance, ping, download and upload sub-ratings, the
/// DNS outcome, and a final category.
/// </summary>
public record ClusterRatingResult : IEquatable<ClusterRatingResult> {
    private readonly string _locationId;
    private readonly ClusterDistanceRatingResult _distanceRating;
    private readonly ClusterPingRatingResult _pingRating;
    private readonly ClusterHttpRatingResult _downloadRating;
    private readonly ClusterHttpRatingResult _uploadRating;
    /// <summary>
    /// The nullable bool has three states: true, false, and null for no DNS outcome. The converter
    /// carries all three.
    /// </summary>
    private readonly bool? _dnsResult;
    private readonly RatingCategory _finalRatingCategory;
    /// <summary>
    /// Assigns the arguments without checks. A null locationId or null sub-rating is stored as
    /// given.
    /// </summary>
    public ClusterRatingResult(string locationId, ClusterDistanceRatingResult distanceRating, ClusterPingRatingResult pingRating, ClusterHttpRatingResult downloadRating, ClusterHttpRatingResult uploadRating, bool? dnsResult, RatingCategory finalRatingCategory) {
        this._locationId = locationId;
        this._distanceRating = distanceRating;
        this._pingRating = pingRating;
        this._downloadRating = downloadRating;
        this._uploadRating = uploadRating;
        this._dnsResult = dnsResult;
        this._finalRatingCategory = finalRatingCategory;
    }

    protected virtual Type EqualityContract {
        get => typeof(ClusterRatingResult);
    }

    public string locationId { get => _locationId; init => _locationId = value; }

    public ClusterDistanceRatingResult distanceRating { get => _distanceRating; init => _distanceRating = value; }

    public ClusterPingRatingResult pingRating { get => _pingRating; init => _pingRating = value; }

    public ClusterHttpRatingResult downloadRating { get => _downloadRating; init => _downloadRating = value; }

    public ClusterHttpRatingResult uploadRating { get => _uploadRating; init => _uploadRating = value; }

    /// <summary>
    /// A null value is kept distinct from false through equality, hashing and serialization.
    /// </summary>
    public bool? dnsResult { get => _dnsResult; init => _dnsResult = value; }

    public RatingCategory finalRatingCategory { get => _finalRatingCategory; init => _finalRatingCategory = value; }

    public override string ToString() {
        StringBuilder builder = new StringBuilder();
        builder.Append("ClusterRatingResult");
        builder.Append(" { ");
        if (PrintMembers(builder))
            builder.Append(' ');
        builder.Append('}');
        return builder.ToString();
    }

    protected virtual bool PrintMembers(StringBuilder builder) {
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("locationId = ");
        // A null locationId appends nothing, which leaves "locationId = , distanceRating = ...".
        builder.Append((object)this.locationId);
        builder.Append(", distanceRating = ");
        builder.Append((object)this.distanceRating);
        builder.Append(", pingRating = ");
        builder.Append((object)this.pingRating);
        builder.Append(", downloadRating = ");
        builder.Append((object)this.downloadRating);
        builder.Append(", uploadRating = ");
        builder.Append((object)this.uploadRating);
        builder.Append(", dnsResult = ");
        // A null bool? boxes to a null reference, so the output reads "dnsResult = ,
        // finalRatingCategory = ..." with nothing between.
        builder.Append((object)this.dnsResult);
        builder.Append(", finalRatingCategory = ");
        builder.Append((object)this.finalRatingCategory);
        return true;
    }

    /// <summary>
    /// The default string comparer returns 0 for a null locationId, so hashing never throws on
    /// null. Each nested record contributes through its own GetHashCode.
    /// </summary>
    public override int GetHashCode() => ((((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.locationId)) * -1521134295 + EqualityComparer<ClusterDistanceRatingResult>.Default.GetHashCode(this.distanceRating)) * -1521134295 + EqualityComparer<ClusterPingRatingResult>.Default.GetHashCode(this.pingRating)) * -1521134295 + EqualityComparer<ClusterHttpRatingResult>.Default.GetHashCode(this.downloadRating)) * -1521134295 + EqualityComparer<ClusterHttpRatingResult>.Default.GetHashCode(this.uploadRating)) * -1521134295 + EqualityComparer<bool?>.Default.GetHashCode(this.dnsResult)) * -1521134295 + EqualityComparer<RatingCategory>.Default.GetHashCode(this.finalRatingCategory);

    /// <summary>
    /// Sub-ratings are compared through their own Equals, so two results built separately from
    /// identical measurements compare equal.
    /// </summary>
    public virtual bool Equals(ClusterRatingResult? other) => (object)this == (object)other || ((object)other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<string>.Default.Equals(this.locationId, other.locationId) && EqualityComparer<ClusterDistanceRatingResult>.Default.Equals(this.distanceRating, other.distanceRating) && EqualityComparer<ClusterPingRatingResult>.Default.Equals(this.pingRating, other.pingRating) && EqualityComparer<ClusterHttpRatingResult>.Default.Equals(this.downloadRating, other.downloadRating) && EqualityComparer<ClusterHttpRatingResult>.Default.Equals(this.uploadRating, other.uploadRating) && EqualityComparer<bool?>.Default.Equals(this.dnsResult, other.dnsResult) && EqualityComparer<RatingCategory>.Default.Equals(this.finalRatingCategory, other.finalRatingCategory));

    /// <summary>
    /// A shallow copy: the clone made by a with-expression shares the same nested rating objects as
    /// the original.
    /// </summary>
    protected ClusterRatingResult(ClusterRatingResult original) {
        this._locationId = original._locationId;
        this._distanceRating = original._distanceRating;
        this._pingRating = original._pingRating;
        this._downloadRating = original._downloadRating;
        this._uploadRating = original._uploadRating;
        this._dnsResult = original._dnsResult;
        this._finalRatingCategory = original._finalRatingCategory;
    }

    /// <summary>
    /// Deconstruction order follows the constructor, so the first output is locationId and the last
    /// is finalRatingCategory.
    /// </summary>
    public void Deconstruct(out string locationId, out ClusterDistanceRatingResult distanceRating, out ClusterPingRatingResult pingRating, out ClusterHttpRatingResult downloadRating, out ClusterHttpRatingResult uploadRating, out bool? dnsResult, out RatingCategory finalRatingCategory) {
        locationId = this.locationId;
        distanceRating = this.distanceRating;
        pingRating = this.pingRating;
        downloadRating = this.downloadRating;
        uploadRating = this.uploadRating;
        dnsResult = this.dnsResult;
        finalRatingCategory = this.finalRatingCategory;
    }
}


/// <summary>
/// Wire layout is the location string, four optional sub-ratings (distance, ping, download,
/// upload), an optional bool, and the final category.
/// </summary>
internal class FfiConverterTypeClusterRatingResult : FfiConverterRustBuffer<ClusterRatingResult> {
    public static FfiConverterTypeClusterRatingResult INSTANCE = new FfiConverterTypeClusterRatingResult();

    /// <summary>
    /// Download and upload use the same converter type, so only their position tells them apart.
    /// Reversing them in Read but not in Write would swap the two silently.
    /// </summary>
    public override ClusterRatingResult Read(BigEndianStream stream)
        => new ClusterRatingResult(FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalTypeClusterDistanceRatingResult.INSTANCE.Read(stream),
            FfiConverterOptionalTypeClusterPingRatingResult.INSTANCE.Read(stream),
            FfiConverterOptionalTypeClusterHttpRatingResult.INSTANCE.Read(stream),
            FfiConverterOptionalTypeClusterHttpRatingResult.INSTANCE.Read(stream),
            FfiConverterOptionalBoolean.INSTANCE.Read(stream),
            FfiConverterTypeRatingCategory.INSTANCE.Read(stream));

    /// <summary>
    /// The string's share depends on its encoded length, so the total is computed per value and has
    /// no fixed size.
    /// </summary>
    public override int AllocationSize(ClusterRatingResult value)
         => FfiConverterString.INSTANCE.AllocationSize(value.locationId) +
            FfiConverterOptionalTypeClusterDistanceRatingResult.INSTANCE.AllocationSize(value.distanceRating) +
            FfiConverterOptionalTypeClusterPingRatingResult.INSTANCE.AllocationSize(value.pingRating) +
            FfiConverterOptionalTypeClusterHttpRatingResult.INSTANCE.AllocationSize(value.downloadRating) +
            FfiConverterOptionalTypeClusterHttpRatingResult.INSTANCE.AllocationSize(value.uploadRating) +
            FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.dnsResult) +
            FfiConverterTypeRatingCategory.INSTANCE.AllocationSize(value.finalRatingCategory);

    public override void Write(ClusterRatingResult value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.locationId, stream);
        FfiConverterOptionalTypeClusterDistanceRatingResult.INSTANCE.Write(value.distanceRating, stream);
        FfiConverterOptionalTypeClusterPingRatingResult.INSTANCE.Write(value.pingRating, stream);
        FfiConverterOptionalTypeClusterHttpRatingResult.INSTANCE.Write(value.downloadRating, stream);
        FfiConverterOptionalTypeClusterHttpRatingResult.INSTANCE.Write(value.uploadRating, stream);
        // In UniFFI's format an optional bool takes one byte when null and two when set: the
        // presence flag plus the value byte.
        FfiConverterOptionalBoolean.INSTANCE.Write(value.dnsResult, stream);
        FfiConverterTypeRatingCategory.INSTANCE.Write(value.finalRatingCategory, stream);
    }
}



/// <summary>
/// Holds a distance in whole kilometres together with a flag for the same country. An unsigned
/// field cannot hold negative distances.
/// </summary>
public record DistanceResult : IEquatable<DistanceResult> {
    private readonly uint _distanceKm;
    private readonly bool _sameCountry;
    public DistanceResult(uint distanceKm, bool sameCountry) {
        this._distanceKm = distanceKm;
        this._sameCountry = sameCountry;
    }

    protected virtual Type EqualityContract {
        get => typeof(DistanceResult);
    }

    public uint distanceKm { get => _distanceKm; init => _distanceKm = value; }

    public bool sameCountry { get => _sameCountry; init => _sameCountry = value; }

    public override string ToString() {
        StringBuilder builder = new StringBuilder();
        builder.Append("DistanceResult");
        builder.Append(" { ");
        if (PrintMembers(builder))
            builder.Append(' ');
        builder.Append('}');
        return builder.ToString();
    }

    protected virtual bool PrintMembers(StringBuilder builder) {
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("distanceKm = ");
        builder.Append((object)this.distanceKm);
        builder.Append(", sameCountry = ");
        builder.Append((object)this.sameCountry);
        return true;
    }

    /// <summary>
    /// Combines the contract type, distanceKm and sameCountry in the same multiply-and-add way, so
    /// two values with equal fields always hash alike.
    /// </summary>
    public override int GetHashCode() => (EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<uint>.Default.GetHashCode(this.distanceKm)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.sameCountry);

    public virtual bool Equals(DistanceResult? other) => (object)this == (object)other || ((object)other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<uint>.Default.Equals(this.distanceKm, other.distanceKm) && EqualityComparer<bool>.Default.Equals(this.sameCountry, other.sameCountry));

    protected DistanceResult(DistanceResult original) {
        this._distanceKm = original._distanceKm;
        this._sameCountry = original._sameCountry;
    }

    public void Deconstruct(out uint distanceKm, out bool sameCountry) {
        distanceKm = this.distanceKm;
        sameCountry = this.sameCountry;
    }
}


/// <summary>
/// In UniFFI's format this is a big-endian 4-byte distance followed by one bool byte. For example,
/// 120 km in the same country is written as 00 00 00 78 01.
/// </summary>
internal class FfiConverterTypeDistanceResult : FfiConverterRustBuffer<DistanceResult> {
    public static FfiConverterTypeDistanceResult INSTANCE = new FfiConverterTypeDistanceResult();

    /// <summary>
    /// The distance is read first, then the flag, matching the byte order written by Write.
    /// </summary>
    public override DistanceResult Read(BigEndianStream stream)
        => new DistanceResult(FfiConverterUInt32.INSTANCE.Read(stream), FfiConverterBoolean.INSTANCE.Read(stream));

    /// <summary>
    /// Always comes to 5 in UniFFI's format: 4 bytes for the u32 plus 1 for the bool.
    /// </summary>
    public override int AllocationSize(DistanceResult value)
         => FfiConverterUInt32.INSTANCE.AllocationSize(value.distanceKm) + FfiConverterBoolean.INSTANCE.AllocationSize(value.sameCountry);

    public override void Write(DistanceResult value, BigEndianStream stream) {
        FfiConverterUInt32.INSTANCE.Write(value.distanceKm, stream);
        FfiConverterBoolean.INSTANCE.Write(value.sameCountry, stream);
    }
}



/// <summary>
/// Holds a single average throughput figure in megabits per second, stored as a 32-bit float.
/// </summary>
public record HttpTestResultDetails : IEquatable<HttpTestResultDetails> {
    private readonly float _avgMbitPerSec;
    public HttpTestResultDetails(float avgMbitPerSec) {
        this._avgMbitPerSec = avgMbitPerSec;
    }

    protected virtual Type EqualityContract {
        get => typeof(HttpTestResultDetails);
    }

    public float avgMbitPerSec { get => _avgMbitPerSec; init => _avgMbitPerSec = value; }

    public override string ToString() {
        StringBuilder builder = new StringBuilder();
        builder.Append("HttpTestResultDetails");
        builder.Append(" { ");
        if (PrintMembers(builder))
            builder.Append(' ');
        builder.Append('}');
        return builder.ToString();
    }

    protected virtual bool PrintMembers(StringBuilder builder) {
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("avgMbitPerSec = ");
        builder.Append((object)this.avgMbitPerSec);
        return true;
    }

    public override int GetHashCode() => (EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<float>.Default.GetHashCode(this.avgMbitPerSec));

    /// <summary>
    /// The default float comparer uses float.Equals, so two NaN values compare equal, and 0.0
    /// equals -0.0.
    /// </summary>
    public virtual bool Equals(HttpTestResultDetails? other) => (object)this == (object)other || ((object)other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<float>.Default.Equals(this.avgMbitPerSec, other.avgMbitPerSec));

    protected HttpTestResultDetails(HttpTestResultDetails original) {
        this._avgMbitPerSec = original._avgMbitPerSec;
    }

    public void Deconstruct(out float avgMbitPerSec) {
        avgMbitPerSec = this.avgMbitPerSec;
    }
}


internal class FfiConverterTypeHttpTestResultDetails : FfiConverterRustBuffer<HttpTestResultDetails> {
    public static FfiConverterTypeHttpTestResultDetails INSTANCE = new FfiConverterTypeHttpTestResultDetails();

    /// <summary>
    /// The only field is the float, so the record takes exactly one float from the stream.
    /// </summary>
    public override HttpTestResultDetails Read(BigEndianStream stream)
        => new HttpTestResultDetails(FfiConverterFloat.INSTANCE.Read(stream));

    /// <summary>
    /// Always 4 bytes, the size of one 32-bit float in UniFFI's format.
    /// </summary>
    public override int AllocationSize(HttpTestResultDetails value) => FfiConverterFloat.INSTANCE.AllocationSize(value.avgMbitPerSec);

    public override void Write(HttpTestResultDetails value, BigEndianStream stream) {
        FfiConverterFloat.INSTANCE.Write(value.avgMbitPerSec, stream);
    }
}

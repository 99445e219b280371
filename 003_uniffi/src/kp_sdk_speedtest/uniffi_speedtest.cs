/*
 * Exposes a native speed-test engine to C# through a handle-backed Speedtest object, and defines
 * the immutable records exchanged with it, each paired with a converter for a big-endian buffer
 * format. Each Speedtest method follows the same path: it lowers its C# arguments into FFI values
 * through the matching converter singletons, calls one native entry point with a RustCallStatus
 * passed by reference, and lifts the raw result back into a C# type. The record converters read,
 * size and write fields in one fixed order, and that order is what both sides of the boundary must
 * agree on. Speedtest's type initializer binds allocation functions before any instance or native
 * call is reached.
 */
using System;
using System.Collections.Generic;

namespace uniffi.kp_sdk_speedtest {
/// <summary>
/// Callers can type against this interface instead of the concrete class that owns the native
/// handle.
/// </summary>
public interface ISpeedtest {
    public void CancelOngoingOperation();
    /// <summary>
    /// The config and the progress callback are both lowered and passed to the native side,
    /// together with the subscription id.
    /// </summary>
    public uniffi.kp_sdk_speedtest_types.ClusterMetrics CreateSpeedtestMeasurement(string subscriptionId, uniffi.kp_sdk_speedtest.SpeedTestConfig config, uniffi.kp_sdk_speedtest.SpeedtestProgressCallback callback);
    /// <summary>
    /// Both model and language are nullable; a null is encoded as an absent optional value rather
    /// than being rejected here.
    /// </summary>
    public uniffi.kp_sdk_speedtest.SpeedtestRankingExplanation ExplainRankingWithAi(string subscriptionId, uniffi.kp_sdk_speedtest_types.Ranking ranking, string? model, uniffi.kp_sdk_speedtest.ExpressAiLanguage? language);
    /// <summary>
    /// The whole list is handed over as one encoded sequence, and the Ranking comes back from the
    /// native side.
    /// </summary>
    public uniffi.kp_sdk_speedtest_types.Ranking RankSpeedtestMeasurements(List<uniffi.kp_sdk_speedtest_types.MeasuredCandidate> measurements);
}
/// <summary>
/// Holds a SpeedtestSafeHandle through FFIObject; every method passes GetHandle() as its first
/// native argument, so all four operations act on the same native object.
/// </summary>
public class Speedtest: FFIObject<SpeedtestSafeHandle>, ISpeedtest {
    
    /// <summary>
    /// The runtime runs this once, before the first instance is created or any static member is
    /// used, so the allocation functions are bound before any native method of this class can run.
    /// </summary>
    static Speedtest() {
        _UniFFILib.uniffiBindAllocFunctions();
    }

    /// <summary>
    /// Only wraps a handle that already exists and makes no native call;
    /// FfiConverterTypeSpeedtest.Lift builds objects through this constructor.
    /// </summary>
    public Speedtest(SpeedtestSafeHandle pointer): base(pointer) {
    }

    /// <summary>
    /// Uses RustCall rather than RustCallWithError, so no SpeedTestException converter is supplied
    /// and there is no return value to lift.
    /// </summary>
    public void CancelOngoingOperation()
    {
        _UniffiHelpers.RustCall(( ref RustCallStatus _status) =>
    {
    _UniFFILib.uniffi_kp_sdk_speedtest_fn_method_speedtest_cancel_ongoing_operation(GetHandle(),  ref _status);
});
    }
    
    /// <summary>
    /// Arguments are lowered inside the lambda in parameter order: subscriptionId as a string,
    /// config through FfiConverterTypeSpeedTestConfig, then callback through its own converter.
    /// </summary>
    public uniffi.kp_sdk_speedtest_types.ClusterMetrics CreateSpeedtestMeasurement(string subscriptionId, uniffi.kp_sdk_speedtest.SpeedTestConfig config, uniffi.kp_sdk_speedtest.SpeedtestProgressCallback callback) {
        // RustCallWithError receives the status together with FfiConverterTypeSpeedTestException,
        // which maps a native error status for this call; ClusterMetrics is lifted only from the
        // value that call returns.
        return uniffi.kp_sdk_speedtest_types.FfiConverterTypeClusterMetrics.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSpeedTestException.INSTANCE,
    ( ref RustCallStatus _status) =>
    {
    var _retval = _UniFFILib.uniffi_kp_sdk_speedtest_fn_method_speedtest_create_speedtest_measurement(GetHandle(),
        FfiConverterString.INSTANCE.Lower(subscriptionId),
        FfiConverterTypeSpeedTestConfig.INSTANCE.Lower(config),
        FfiConverterTypeSpeedtestProgressCallback.INSTANCE.Lower(callback),  ref _status);
    return _retval;
}));
    }
    
    /// <summary>
    /// Same lower, call, lift sequence; the Ranking converter comes from the kp_sdk_speedtest_types
    /// namespace, while the result converter lives in this one.
    /// </summary>
    public uniffi.kp_sdk_speedtest.SpeedtestRankingExplanation ExplainRankingWithAi(string subscriptionId, uniffi.kp_sdk_speedtest_types.Ranking ranking, string? model, uniffi.kp_sdk_speedtest.ExpressAiLanguage? language) {
        return FfiConverterTypeSpeedtestRankingExplanation.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSpeedTestException.INSTANCE,
    ( ref RustCallStatus _status) =>
    {
    var _retval = _UniFFILib.uniffi_kp_sdk_speedtest_fn_method_speedtest_explain_ranking_with_ai(GetHandle(),
        FfiConverterString.INSTANCE.Lower(subscriptionId),
        uniffi.kp_sdk_speedtest_types.FfiConverterTypeRanking.INSTANCE.Lower(ranking),
        FfiConverterOptionalString.INSTANCE.Lower(model),
        FfiConverterOptionalTypeExpressAiLanguage.INSTANCE.Lower(language),  ref _status);
    return _retval;
}));
    }
    
    /// <summary>
    /// The sequence converter lowers the list in one step; an empty list is passed on as an empty
    /// sequence with no check in this wrapper.
    /// </summary>
    public uniffi.kp_sdk_speedtest_types.Ranking RankSpeedtestMeasurements(List<uniffi.kp_sdk_speedtest_types.MeasuredCandidate> measurements) {
        return uniffi.kp_sdk_speedtest_types.FfiConverterTypeRanking.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSpeedTestException.INSTANCE,
    ( ref RustCallStatus _status) =>
    {
    var _retval = _UniFFILib.uniffi_kp_sdk_speedtest_fn_method_speedtest_rank_speedtest_measurements(GetHandle(),
        FfiConverterSequenceTypeMeasuredCandidate.INSTANCE.Lower(measurements),  ref _status);
    return _retval;
}));
    }
    

}

/// <summary>
/// Maps Speedtest objects to and from their native handle, either directly (Lower/Lift) or embedded
/// in a serialized buffer (Read/Write).
/// </summary>
class FfiConverterTypeSpeedtest: FfiConverter<Speedtest, SpeedtestSafeHandle> {
    public static FfiConverterTypeSpeedtest INSTANCE = new FfiConverterTypeSpeedtest();

    public override SpeedtestSafeHandle Lower(Speedtest value) {
        // Returns the object's existing handle rather than creating a new one.
        return value.GetHandle();
    }

    public override Speedtest Lift(SpeedtestSafeHandle value) {
        // Every call builds a new wrapper object, even when given a handle that was lifted before.
        return new Speedtest(value);
    }

    public override Speedtest Read(BigEndianStream stream) {
        // Inside a buffer the handle is stored as a 64-bit value; it is read as a long, cast to
        // nint, and then wrapped through Lift.
        return Lift(new SpeedtestSafeHandle((nint)stream.ReadLong()));
    }

    public override int AllocationSize(Speedtest value) {
        // Always 8 bytes, matching the single long that Write emits and Read consumes.
        return 8;
    }

    public override void Write(Speedtest value, BigEndianStream stream) {
        // Mirror of Read: takes the handle's raw value and writes it as one long.
        stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
    }
}



/// <summary>
/// Immutable record holding one UseCaseWinner for each of five use cases, with field-wise value
/// equality, readable printing, copying and positional deconstruction.
/// </summary>
public record BestForUseCase: System.IEquatable<BestForUseCase>
{
    /// <summary>
    /// Readonly backing fields; their only writers are the init accessors below.
    /// </summary>
    private readonly uniffi.kp_sdk_speedtest.UseCaseWinner _gaming;
    private readonly uniffi.kp_sdk_speedtest.UseCaseWinner _videoConf;
    private readonly uniffi.kp_sdk_speedtest.UseCaseWinner _streaming;
    private readonly uniffi.kp_sdk_speedtest.UseCaseWinner _browsing;
    private readonly uniffi.kp_sdk_speedtest.UseCaseWinner _downloads;

    
    
    public BestForUseCase(uniffi.kp_sdk_speedtest.UseCaseWinner gaming, uniffi.kp_sdk_speedtest.UseCaseWinner videoConf, uniffi.kp_sdk_speedtest.UseCaseWinner streaming, uniffi.kp_sdk_speedtest.UseCaseWinner browsing, uniffi.kp_sdk_speedtest.UseCaseWinner downloads)
    {
        // Assigns through the init accessors, which a constructor may call, so the values land in
        // the readonly backing fields.
        this.gaming = gaming;this.videoConf = videoConf;this.streaming = streaming;this.browsing = browsing;this.downloads = downloads;
    }
    /// <summary>
    /// Init-only: settable in a constructor, an object initializer or a with expression, and never
    /// after construction.
    /// </summary>
    public uniffi.kp_sdk_speedtest.UseCaseWinner gaming
    {
        get => _gaming;
        init {
            _gaming = value;
        }
    }
    public uniffi.kp_sdk_speedtest.UseCaseWinner videoConf
    {
        get => _videoConf;
        init {
            _videoConf = value;
        }
    }
    public uniffi.kp_sdk_speedtest.UseCaseWinner streaming
    {
        get => _streaming;
        init {
            _streaming = value;
        }
    }
    public uniffi.kp_sdk_speedtest.UseCaseWinner browsing
    {
        get => _browsing;
        init {
            _browsing = value;
        }
    }
    public uniffi.kp_sdk_speedtest.UseCaseWinner downloads
    {
        get => _downloads;
        init {
            _downloads = value;
        }
    }


    /// <summary>
    /// The contents of this <c>record</c> are usefully printable, perhaps for debugging.
    /// </summary>
    public override string ToString()
    {
        // Produces text such as BestForUseCase { gaming = A, videoConf = B, streaming = C,
        // browsing = D, downloads = E }, with each value shown by its own ToString.
        var builder = new System.Text.StringBuilder();
        builder.Append("BestForUseCase");
        builder.Append(" { ");
        // PrintMembers always returns true here, so the space before the closing brace is always
        // added.
        if (PrintMembers(builder)) {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
        // Throws InsufficientExecutionStackException when the stack is close to exhausted, which
        // stops runaway recursion when members print nested records.
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("gaming = ");
        builder.Append(gaming);
        builder.Append(", videoConf = ");
        builder.Append(videoConf);
        builder.Append(", streaming = ");
        builder.Append(streaming);
        builder.Append(", browsing = ");
        builder.Append(browsing);
        builder.Append(", downloads = ");
        builder.Append(downloads);
        return true;
    }


    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    public virtual bool Equals(BestForUseCase? other)
    {
        // The EqualityContract check means a derived record never equals a base instance that has
        // the same fields; after that the five fields are compared in order, stopping at the first
        // mismatch.
        return !(other is null) && EqualityContract == other.EqualityContract && EqualityComparer<uniffi.kp_sdk_speedtest.UseCaseWinner>.Default.Equals(gaming, other.gaming) && EqualityComparer<uniffi.kp_sdk_speedtest.UseCaseWinner>.Default.Equals(videoConf, other.videoConf) && EqualityComparer<uniffi.kp_sdk_speedtest.UseCaseWinner>.Default.Equals(streaming, other.streaming) && EqualityComparer<uniffi.kp_sdk_speedtest.UseCaseWinner>.Default.Equals(browsing, other.browsing) && EqualityComparer<uniffi.kp_sdk_speedtest.UseCaseWinner>.Default.Equals(downloads, other.downloads);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    public override int GetHashCode()
    {
        // Folds the runtime type and the five fields together with the multiplier m = -1521134295:
        // h = ((((hType*m + h1)*m + h2)*m + h3)*m + h4)*m + h5. The intermediate products overflow
        // int and rely on wrapping rather than on checked arithmetic.
        return ((((EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295 + EqualityComparer<uniffi.kp_sdk_speedtest.UseCaseWinner>.Default.GetHashCode(gaming)) * -1521134295 + EqualityComparer<uniffi.kp_sdk_speedtest.UseCaseWinner>.Default.GetHashCode(videoConf)) * -1521134295 + EqualityComparer<uniffi.kp_sdk_speedtest.UseCaseWinner>.Default.GetHashCode(streaming)) * -1521134295 + EqualityComparer<uniffi.kp_sdk_speedtest.UseCaseWinner>.Default.GetHashCode(browsing)) * -1521134295 + EqualityComparer<uniffi.kp_sdk_speedtest.UseCaseWinner>.Default.GetHashCode(downloads);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    protected BestForUseCase(BestForUseCase original)
    {
        gaming = original.gaming;
        videoConf = original.videoConf;
        streaming = original.streaming;
        browsing = original.browsing;
        downloads = original.downloads;
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    public void Deconstruct(out uniffi.kp_sdk_speedtest.UseCaseWinner gaming, out uniffi.kp_sdk_speedtest.UseCaseWinner videoConf, out uniffi.kp_sdk_speedtest.UseCaseWinner streaming, out uniffi.kp_sdk_speedtest.UseCaseWinner browsing, out uniffi.kp_sdk_speedtest.UseCaseWinner downloads)
    {
        gaming = this.gaming;
        videoConf = this.videoConf;
        streaming = this.streaming;
        browsing = this.browsing;
        downloads = this.downloads;
    }
}

/// <summary>
/// Encodes BestForUseCase as its five UseCaseWinner values back to back, with no tags or count, so
/// Read, AllocationSize and Write must list the fields in the same order.
/// </summary>
class FfiConverterTypeBestForUseCase: FfiConverterRustBuffer<BestForUseCase> {
    public static FfiConverterTypeBestForUseCase INSTANCE = new FfiConverterTypeBestForUseCase();

    public override BestForUseCase Read(BigEndianStream stream) {
        // C# evaluates the arguments left to right, so the stream is consumed as gaming,
        // videoConf, streaming, browsing, downloads; swapping two lines here would silently put
        // values in the wrong fields.
        return new BestForUseCase(
            FfiConverterTypeUseCaseWinner.INSTANCE.Read(stream),
            FfiConverterTypeUseCaseWinner.INSTANCE.Read(stream),
            FfiConverterTypeUseCaseWinner.INSTANCE.Read(stream),
            FfiConverterTypeUseCaseWinner.INSTANCE.Read(stream),
            FfiConverterTypeUseCaseWinner.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(BestForUseCase value) {
        // The encoded size is the sum of the five fields' own sizes, as there is no header.
        return 
            FfiConverterTypeUseCaseWinner.INSTANCE.AllocationSize(value.gaming) +
            FfiConverterTypeUseCaseWinner.INSTANCE.AllocationSize(value.videoConf) +
            FfiConverterTypeUseCaseWinner.INSTANCE.AllocationSize(value.streaming) +
            FfiConverterTypeUseCaseWinner.INSTANCE.AllocationSize(value.browsing) +
            FfiConverterTypeUseCaseWinner.INSTANCE.AllocationSize(value.downloads);
    }

    public override void Write(BestForUseCase value, BigEndianStream stream) {
            // Write order must match the argument order in Read.
            FfiConverterTypeUseCaseWinner.INSTANCE.Write(value.gaming, stream);
            FfiConverterTypeUseCaseWinner.INSTANCE.Write(value.videoConf, stream);
            FfiConverterTypeUseCaseWinner.INSTANCE.Write(value.streaming, stream);
            FfiConverterTypeUseCaseWinner.INSTANCE.Write(value.browsing, stream);
            FfiConverterTypeUseCaseWinner.INSTANCE.Write(value.downloads, stream);
    }
}


/// <summary>
/// Immutable record of three strings (term, description, importance) with the same value-equality,
/// printing and copying members as the other records.
/// </summary>
public record GlossaryEntry: System.IEquatable<GlossaryEntry>
{
    private readonly string _term;
    private readonly string _description;
    private readonly string _importance;

    
    
    public GlossaryEntry(string term, string description, string importance)
    {
        // No null check is made; whatever the caller passes is stored as given.
        this.term = term;this.description = description;this.importance = importance;
    }
    public string term
    {
        get => _term;
        init {
            _term = value;
        }
    }
    public string description
    {
        get => _description;
        init {
            _description = value;
        }
    }
    public string importance
    {
        get => _importance;
        init {
            _importance = value;
        }
    }


    /// <summary>
    /// The contents of this <c>record</c> are usefully printable, perhaps for debugging.
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("GlossaryEntry");
        builder.Append(" { ");
        if (PrintMembers(builder)) {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("term = ");
        builder.Append(term);
        builder.Append(", description = ");
        builder.Append(description);
        builder.Append(", importance = ");
        builder.Append(importance);
        return true;
    }


    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    public virtual bool Equals(GlossaryEntry? other)
    {
        // EqualityComparer<string>.Default compares ordinally and case-sensitively, so entries
        // whose terms are "Jitter" and "jitter" are not equal.
        return !(other is null) && EqualityContract == other.EqualityContract && EqualityComparer<string>.Default.Equals(term, other.term) && EqualityComparer<string>.Default.Equals(description, other.description) && EqualityComparer<string>.Default.Equals(importance, other.importance);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    public override int GetHashCode()
    {
        // Same fold as the other records with three fields: ((hType*m + hTerm)*m + hDescription)*m
        // + hImportance, where m = -1521134295.
        return ((EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(term)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(description)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(importance);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    protected GlossaryEntry(GlossaryEntry original)
    {
        term = original.term;
        description = original.description;
        importance = original.importance;
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    public void Deconstruct(out string term, out string description, out string importance)
    {
        term = this.term;
        description = this.description;
        importance = this.importance;
    }
}

/// <summary>
/// Encodes a GlossaryEntry as three strings in the fixed order term, description, importance.
/// </summary>
class FfiConverterTypeGlossaryEntry: FfiConverterRustBuffer<GlossaryEntry> {
    public static FfiConverterTypeGlossaryEntry INSTANCE = new FfiConverterTypeGlossaryEntry();

    public override GlossaryEntry Read(BigEndianStream stream) {
        // Reads the three strings in sequence, so each Read starts where the previous string
        // ended.
        return new GlossaryEntry(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sum of the three strings' encoded sizes, so it depends on their actual contents.
    /// </summary>
    public override int AllocationSize(GlossaryEntry value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.term) +
            FfiConverterString.INSTANCE.AllocationSize(value.description) +
            FfiConverterString.INSTANCE.AllocationSize(value.importance);
    }

    public override void Write(GlossaryEntry value, BigEndianStream stream) {
            // Same field order as Read; changing it on one side only would swap the fields on
            // decode.
            FfiConverterString.INSTANCE.Write(value.term, stream);
            FfiConverterString.INSTANCE.Write(value.description, stream);
            FfiConverterString.INSTANCE.Write(value.importance, stream);
    }
}


/// <summary>
/// Immutable record that pairs a numeric measurement id with four text fields: label, verdict,
/// strengths and weaknesses.
/// </summary>
public record ProtocolVerdict: System.IEquatable<ProtocolVerdict>
{
    /// <summary>
    /// Unsigned 32-bit id; it is the only non-string field and comes first on the wire.
    /// </summary>
    private readonly uint _measurementId;
    private readonly string _label;
    private readonly string _verdict;
    private readonly string _strengths;
    private readonly string _weaknesses;

    
    
    public ProtocolVerdict(uint measurementId, string label, string verdict, string strengths, string weaknesses)
    {
        this.measurementId = measurementId;this.label = label;this.verdict = verdict;this.strengths = strengths;this.weaknesses = weaknesses;
    }
    public uint measurementId
    {
        get => _measurementId;
        init {
            _measurementId = value;
        }
    }
    public string label
    {
        get => _label;
        init {
            _label = value;
        }
    }
    public string verdict
    {
        get => _verdict;
        init {
            _verdict = value;
        }
    }
    public string strengths
    {
        get => _strengths;
        init {
            _strengths = value;
        }
    }
    public string weaknesses
    {
        get => _weaknesses;
        init {
            _weaknesses = value;
        }
    }


    /// <summary>
    /// The contents of this <c>record</c> are usefully printable, perhaps for debugging.
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("ProtocolVerdict");
        builder.Append(" { ");
        if (PrintMembers(builder)) {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("measurementId = ");
        // The uint is appended as its decimal digits, e.g. measurementId = 42.
        builder.Append(measurementId);
        builder.Append(", label = ");
        builder.Append(label);
        builder.Append(", verdict = ");
        builder.Append(verdict);
        builder.Append(", strengths = ");
        builder.Append(strengths);
        builder.Append(", weaknesses = ");
        builder.Append(weaknesses);
        return true;
    }


    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    public virtual bool Equals(ProtocolVerdict? other)
    {
        // The id is compared first, so records with different ids fail fast before any string
        // comparison.
        return !(other is null) && EqualityContract == other.EqualityContract && EqualityComparer<uint>.Default.Equals(measurementId, other.measurementId) && EqualityComparer<string>.Default.Equals(label, other.label) && EqualityComparer<string>.Default.Equals(verdict, other.verdict) && EqualityComparer<string>.Default.Equals(strengths, other.strengths) && EqualityComparer<string>.Default.Equals(weaknesses, other.weaknesses);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    public override int GetHashCode()
    {
        // Five-field fold, starting from the runtime type hash and then adding measurementId,
        // label, verdict, strengths and weaknesses, each step multiplied by -1521134295.
        return ((((EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295 + EqualityComparer<uint>.Default.GetHashCode(measurementId)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(label)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(verdict)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(strengths)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(weaknesses);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    protected ProtocolVerdict(ProtocolVerdict original)
    {
        measurementId = original.measurementId;
        label = original.label;
        verdict = original.verdict;
        strengths = original.strengths;
        weaknesses = original.weaknesses;
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    public void Deconstruct(out uint measurementId, out string label, out string verdict, out string strengths, out string weaknesses)
    {
        measurementId = this.measurementId;
        label = this.label;
        verdict = this.verdict;
        strengths = this.strengths;
        weaknesses = this.weaknesses;
    }
}

/// <summary>
/// Encodes a ProtocolVerdict as one uint followed by four strings.
/// </summary>
class FfiConverterTypeProtocolVerdict: FfiConverterRustBuffer<ProtocolVerdict> {
    public static FfiConverterTypeProtocolVerdict INSTANCE = new FfiConverterTypeProtocolVerdict();

    public override ProtocolVerdict Read(BigEndianStream stream) {
        // measurementId is read first through the UInt32 converter, then label, verdict, strengths
        // and weaknesses in that order.
        return new ProtocolVerdict(
            FfiConverterUInt32.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Combines the fixed-size id with the variable-size strings, so the total depends on the text
    /// lengths.
    /// </summary>
    public override int AllocationSize(ProtocolVerdict value) {
        return 
            FfiConverterUInt32.INSTANCE.AllocationSize(value.measurementId) +
            FfiConverterString.INSTANCE.AllocationSize(value.label) +
            FfiConverterString.INSTANCE.AllocationSize(value.verdict) +
            FfiConverterString.INSTANCE.AllocationSize(value.strengths) +
            FfiConverterString.INSTANCE.AllocationSize(value.weaknesses);
    }

    public override void Write(ProtocolVerdict value, BigEndianStream stream) {
            // Writing the id first matches Read; every later field depends on this offset.
            FfiConverterUInt32.INSTANCE.Write(value.measurementId, stream);
            FfiConverterString.INSTANCE.Write(value.label, stream);
            FfiConverterString.INSTANCE.Write(value.verdict, stream);
            FfiConverterString.INSTANCE.Write(value.strengths, stream);
            FfiConverterString.INSTANCE.Write(value.weaknesses, stream);
    }
}


/// <summary>
/// Immutable record of settings for a measurement: an endpoint selection mode and an optional
/// duration in milliseconds.
/// </summary>
public record SpeedTestConfig: System.IEquatable<SpeedTestConfig>
{
    private readonly uniffi.kp_sdk_speedtest.SpeedTestEndpointSelectionMode _endpointSelectionMode;
    /// <summary>
    /// Null means no duration was given; it is kept distinct from 0 all the way through encoding.
    /// </summary>
    private readonly uint? _speedtestDurationMs;

    
    
    public SpeedTestConfig(uniffi.kp_sdk_speedtest.SpeedTestEndpointSelectionMode endpointSelectionMode, uint? speedtestDurationMs)
    {
        // Neither value is range-checked here; a duration of 0 is stored as given.
        this.endpointSelectionMode = endpointSelectionMode;this.speedtestDurationMs = speedtestDurationMs;
    }
    public uniffi.kp_sdk_speedtest.SpeedTestEndpointSelectionMode endpointSelectionMode
    {
        get => _endpointSelectionMode;
        init {
            _endpointSelectionMode = value;
        }
    }
    public uint? speedtestDurationMs
    {
        get => _speedtestDurationMs;
        init {
            _speedtestDurationMs = value;
        }
    }


    /// <summary>
    /// The contents of this <c>record</c> are usefully printable, perhaps for debugging.
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();
        builder.Append("SpeedTestConfig");
        builder.Append(" { ");
        if (PrintMembers(builder)) {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("endpointSelectionMode = ");
        builder.Append(endpointSelectionMode);
        builder.Append(", speedtestDurationMs = ");
        // For a null duration nothing follows the "= ", because the nullable is boxed and
        // StringBuilder appends nothing for a null object, giving SpeedTestConfig {
        // endpointSelectionMode = X, speedtestDurationMs =  }.
        builder.Append(speedtestDurationMs);
        return true;
    }


    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    public virtual bool Equals(SpeedTestConfig? other)
    {
        // EqualityComparer<uint?>.Default treats two nulls as equal and a null as unequal to 0, so
        // configs with no duration and with duration 0 differ.
        return !(other is null) && EqualityContract == other.EqualityContract && EqualityComparer<uniffi.kp_sdk_speedtest.SpeedTestEndpointSelectionMode>.Default.Equals(endpointSelectionMode, other.endpointSelectionMode) && EqualityComparer<uint?>.Default.Equals(speedtestDurationMs, other.speedtestDurationMs);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    public override int GetHashCode()
    {
        // Two-field fold: (hType*m + hMode)*m + hDuration, with m = -1521134295.
        return (EqualityComparer<Type>.Default.GetHashCode(EqualityContract) * -1521134295 + EqualityComparer<uniffi.kp_sdk_speedtest.SpeedTestEndpointSelectionMode>.Default.GetHashCode(endpointSelectionMode)) * -1521134295 + EqualityComparer<uint?>.Default.GetHashCode(speedtestDurationMs);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    protected SpeedTestConfig(SpeedTestConfig original)
    {
        endpointSelectionMode = original.endpointSelectionMode;
        // Copies the nullable duration as-is, so a null stays null in a with copy.
        speedtestDurationMs = original.speedtestDurationMs;
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
    public void Deconstruct(out uniffi.kp_sdk_speedtest.SpeedTestEndpointSelectionMode endpointSelectionMode, out uint? speedtestDurationMs)
    {
        endpointSelectionMode = this.endpointSelectionMode;
        speedtestDurationMs = this.speedtestDurationMs;
    }
}

/// <summary>
/// Encodes the endpoint mode followed by the optional duration;
/// Speedtest.CreateSpeedtestMeasurement lowers its config through this converter.
/// </summary>
class FfiConverterTypeSpeedTestConfig: FfiConverterRustBuffer<SpeedTestConfig> {
    public static FfiConverterTypeSpeedTestConfig INSTANCE = new FfiConverterTypeSpeedTestConfig();

    public override SpeedTestConfig Read(BigEndianStream stream) {
        // The mode is read before the optional duration, matching Write.
        return new SpeedTestConfig(
            FfiConverterTypeSpeedTestEndpointSelectionMode.INSTANCE.Read(stream),
            FfiConverterOptionalUInt32.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(SpeedTestConfig value) {
        // The optional converter's size covers both the present and absent cases, so the total
        // changes with whether a duration is set.
        return 
            FfiConverterTypeSpeedTestEndpointSelectionMode.INSTANCE.AllocationSize(value.endpointSelectionMode) +
            FfiConverterOptionalUInt32.INSTANCE.AllocationSize(value.speedtestDurationMs);
    }

    public override void Write(SpeedTestConfig value, BigEndianStream stream) {
            FfiConverterTypeSpeedTestEndpointSelectionMode.INSTANCE.Write(value.endpointSelectionMode, stream);
            // The optional encoding keeps null distinct from 0, so a config with no duration still
            // decodes with a null duration.
            FfiConverterOptionalUInt32.INSTANCE.Write(value.speedtestDurationMs, stream);
    }
}
}

/*
 * Defines the value types of the speedtest ranking explanation, the endpoint selection mode and
 * the speedtest error, each with a converter that moves it through a big-endian stream in a fixed
 * field order. For every converter, Read, AllocationSize and Write must walk the same fields in
 * the same order, since the stream carries no field names; tagged variants are prefixed by a
 * 4-byte int starting at 1, and optionals by a one-byte presence flag. The file also holds the
 * native-callback entry for SpeedtestProgressCallback: the native core calls one static function
 * with a handle and a method index, and that function either drops the handle or decodes a
 * ProgressType, calls Progress and returns the bool in a buffer.
 */
namespace uniffi.kp_sdk_speedtest;

using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using uniffi.kp_sdk_error;
using uniffi.kp_sdk_speedtest_types;

/// <summary>
/// Immutable value holding the parts of a ranking explanation; its two lists are reference types,
/// so the record shares them with whoever built it.
/// </summary>
public record SpeedtestRankingExplanation : System.IEquatable<SpeedtestRankingExplanation> {
    private readonly System.Collections.Generic.List<GlossaryEntry> _glossary;
    private readonly System.Collections.Generic.List<ProtocolVerdict> _protocols;
    private readonly BestForUseCase _bestFor;
    private readonly UseCaseWinner _bestOverall;
    /// <summary>
    /// Stores the given lists as they are, without copying, so later changes to those list objects
    /// show through this record.
    /// </summary>
    public SpeedtestRankingExplanation(System.Collections.Generic.List<GlossaryEntry> glossary, System.Collections.Generic.List<ProtocolVerdict> protocols, BestForUseCase bestFor, UseCaseWinner bestOverall) {
        this._glossary = glossary;
        this._protocols = protocols;
        this._bestFor = bestFor;
        this._bestOverall = bestOverall;
    }
    /// <summary>
    /// Compared in Equals, so an instance of a derived type never equals a plain
    /// SpeedtestRankingExplanation even when all fields match.
    /// </summary>
    protected virtual System.Type EqualityContract {
        get {
            return typeof(SpeedtestRankingExplanation);
        }
    }

    /// <summary>
    /// The init accessor lets a with-expression replace the list after the copy constructor has
    /// run.
    /// </summary>
    public System.Collections.Generic.List<GlossaryEntry> glossary {
        get {
            return this._glossary;
        }
        init {
            _glossary = value;
        }
    }

    public System.Collections.Generic.List<ProtocolVerdict> protocols {
        get {
            return this._protocols;
        }
        init {
            _protocols = value;
        }
    }

    public BestForUseCase bestFor {
        get {
            return this._bestFor;
        }
        init {
            _bestFor = value;
        }
    }

    public UseCaseWinner bestOverall {
        get {
            return this._bestOverall;
        }
        init {
            _bestOverall = value;
        }
    }

	/// <summary>
	/// Produces the form "SpeedtestRankingExplanation { glossary = ..., protocols = ..., bestFor =
	/// ..., bestOverall = ... }"; the extra space before the brace is only added when PrintMembers
	/// reports that it printed something.
	/// </summary>
	public override string ToString()
    {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        builder.Append(nameof(SpeedtestRankingExplanation));
        builder.Append(" { ");
        if (PrintMembers(builder)) {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    /// <summary>
    /// EnsureSufficientExecutionStack throws InsufficientExecutionStackException instead of
    /// overflowing if nested records print each other too deeply. The lists go through
    /// StringBuilder.Append(object), which prints List's type name rather than its items.
    /// </summary>
    protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("glossary = ");
        builder.Append(glossary);
        builder.Append(", protocols = ");
        builder.Append(protocols);
        builder.Append(", bestFor = ");
        builder.Append(bestFor);
        builder.Append(", bestOverall = ");
        builder.Append(bestOverall);
        return true;
    }

    /// <summary>
    /// Folds the type and each field into one value by repeatedly multiplying the running hash by a
    /// constant and adding the next field's hash. The lists are hashed by reference, because List
    /// does not override GetHashCode.
    /// </summary>
    public override int GetHashCode()
    {
        return ((((EqualityComparer<System.Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<System.Collections.Generic.List<GlossaryEntry>>.Default.GetHashCode(_glossary)) * -1521134295 + EqualityComparer<System.Collections.Generic.List<ProtocolVerdict>>.Default.GetHashCode(_protocols)) * -1521134295 + EqualityComparer<BestForUseCase>.Default.GetHashCode(_bestFor)) * -1521134295 + EqualityComparer<UseCaseWinner>.Default.GetHashCode(_bestOverall));
    }

    /// <summary>
    /// Checks identity first, then null and the equality contract, then each field in declaration
    /// order. The lists compare by reference, so two explanations built from different list objects
    /// with the same items are not equal.
    /// </summary>
    public virtual bool Equals(SpeedtestRankingExplanation? other)
    {
        return (object)this == (object)other || (other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<System.Collections.Generic.List<GlossaryEntry>>.Default.Equals(_glossary, other._glossary) && EqualityComparer<System.Collections.Generic.List<ProtocolVerdict>>.Default.Equals(_protocols, other._protocols) && EqualityComparer<BestForUseCase>.Default.Equals(_bestFor, other._bestFor) && EqualityComparer<UseCaseWinner>.Default.Equals(_bestOverall, other._bestOverall));
    }

    /// <summary>
    /// Used by with-expressions; the copy is shallow, so the original and the copy share the same
    /// list objects.
    /// </summary>
    protected SpeedtestRankingExplanation(SpeedtestRankingExplanation original)
    {
        this._glossary = original._glossary;
        this._protocols = original._protocols;
        this._bestFor = original._bestFor;
        this._bestOverall = original._bestOverall;
    }

    /// <summary>
    /// Allows positional deconstruction in constructor order: glossary, protocols, bestFor,
    /// bestOverall.
    /// </summary>
    public void Deconstruct(out System.Collections.Generic.List<GlossaryEntry> glossary, out System.Collections.Generic.List<ProtocolVerdict> protocols, out BestForUseCase bestFor, out UseCaseWinner bestOverall) {
        glossary = this.glossary;
        protocols = this.protocols;
        bestFor = this.bestFor;
        bestOverall = this.bestOverall;
    }
}

/// <summary>
/// Encodes the record as four consecutive parts with no tag or length prefix: the glossary
/// sequence, the protocol verdict sequence, the best-for value and the overall winner.
/// </summary>
class FfiConverterTypeSpeedtestRankingExplanation: FfiConverterRustBuffer<SpeedtestRankingExplanation> {
    public static FfiConverterTypeSpeedtestRankingExplanation INSTANCE = new FfiConverterTypeSpeedtestRankingExplanation();

    /// <summary>
    /// C# evaluates named arguments in the order they are written, so the stream is read glossary
    /// first and bestOverall last, matching Write.
    /// </summary>
    public override SpeedtestRankingExplanation Read(BigEndianStream stream) {
        return new SpeedtestRankingExplanation(
            glossary: FfiConverterSequenceTypeGlossaryEntry.INSTANCE.Read(stream),
            protocols: FfiConverterSequenceTypeProtocolVerdict.INSTANCE.Read(stream),
            bestFor: FfiConverterTypeBestForUseCase.INSTANCE.Read(stream),
            bestOverall: FfiConverterTypeUseCaseWinner.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The total is only the sum of the four parts, since a plain record carries no variant tag.
    /// </summary>
    public override int AllocationSize(SpeedtestRankingExplanation value) {
        return
            FfiConverterSequenceTypeGlossaryEntry.INSTANCE.AllocationSize(value.glossary) +
            FfiConverterSequenceTypeProtocolVerdict.INSTANCE.AllocationSize(value.protocols) +
            FfiConverterTypeBestForUseCase.INSTANCE.AllocationSize(value.bestFor) +
            FfiConverterTypeUseCaseWinner.INSTANCE.AllocationSize(value.bestOverall);
    }

    /// <summary>
    /// Must keep the same field order as Read, or the native side would decode the following fields
    /// from the wrong offsets.
    /// </summary>
    public override void Write(SpeedtestRankingExplanation value, BigEndianStream stream) {
        FfiConverterSequenceTypeGlossaryEntry.INSTANCE.Write(value.glossary, stream);
        FfiConverterSequenceTypeProtocolVerdict.INSTANCE.Write(value.protocols, stream);
        FfiConverterTypeBestForUseCase.INSTANCE.Write(value.bestFor, stream);
        FfiConverterTypeUseCaseWinner.INSTANCE.Write(value.bestOverall, stream);
    }
}




/// <summary>
/// Names one measurement by its numeric id, together with a label and a reason text.
/// </summary>
public record UseCaseWinner : System.IEquatable<UseCaseWinner> {
    private readonly uint _measurementId;
    private readonly string _label;
    private readonly string _why;
    public UseCaseWinner(uint measurementId, string label, string why) {
        this._measurementId = measurementId;
        this._label = label;
        this._why = why;
    }
    protected virtual System.Type EqualityContract {
        get {
            return typeof(UseCaseWinner);
        }
    }

    public uint measurementId {
        get {
            return this._measurementId;
        }
        init {
            _measurementId = value;
        }
    }

    public string label {
        get {
            return this._label;
        }
        init {
            _label = value;
        }
    }

    public string why {
        get {
            return this._why;
        }
        init {
            _why = value;
        }
    }

	public override string ToString()
    {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        builder.Append(nameof(UseCaseWinner));
        builder.Append(" { ");
        if (PrintMembers(builder)) {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("measurementId = ");
        builder.Append(measurementId);
        builder.Append(", label = ");
        builder.Append(label);
        builder.Append(", why = ");
        builder.Append(why);
        return true;
    }

    public override int GetHashCode()
    {
        // Unlike the lists of SpeedtestRankingExplanation, both strings hash by value, so equal
        // text yields equal hashes.
        return (((EqualityComparer<System.Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<uint>.Default.GetHashCode(_measurementId)) * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(_label)) * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(_why));
    }

    public virtual bool Equals(UseCaseWinner? other)
    {
        // Compares the id and both strings by value after the identity, null and contract checks.
        return (object)this == (object)other || (other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<uint>.Default.Equals(_measurementId, other._measurementId) && EqualityComparer<string?>.Default.Equals(_label, other._label) && EqualityComparer<string?>.Default.Equals(_why, other._why));
    }

    protected UseCaseWinner(UseCaseWinner original)
    {
        this._measurementId = original._measurementId;
        this._label = original._label;
        this._why = original._why;
    }

    public void Deconstruct(out uint measurementId, out string label, out string why) {
        measurementId = this.measurementId;
        label = this.label;
        why = this.why;
    }
}

/// <summary>
/// Lays out the winner as the UInt32 id followed by the label and why strings, in that order in
/// Read, AllocationSize and Write alike.
/// </summary>
class FfiConverterTypeUseCaseWinner: FfiConverterRustBuffer<UseCaseWinner> {
    public static FfiConverterTypeUseCaseWinner INSTANCE = new FfiConverterTypeUseCaseWinner();

    public override UseCaseWinner Read(BigEndianStream stream) {
        return new UseCaseWinner(
            measurementId: FfiConverterUInt32.INSTANCE.Read(stream),
            label: FfiConverterString.INSTANCE.Read(stream),
            why: FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(UseCaseWinner value) {
        return
            FfiConverterUInt32.INSTANCE.AllocationSize(value.measurementId) +
            FfiConverterString.INSTANCE.AllocationSize(value.label) +
            FfiConverterString.INSTANCE.AllocationSize(value.why);
    }

    public override void Write(UseCaseWinner value, BigEndianStream stream) {
        FfiConverterUInt32.INSTANCE.Write(value.measurementId, stream);
        FfiConverterString.INSTANCE.Write(value.label, stream);
        FfiConverterString.INSTANCE.Write(value.why, stream);
    }
}





/// <summary>
/// Maps the enum to a 4-byte int holding ordinal plus one. For example German, ordinal 1, is
/// written as 2, and reading 2 gives back 1 and so German.
/// </summary>
internal class FfiConverterTypeExpressAiLanguage : FfiConverterRustBuffer<ExpressAiLanguage> {
    public static FfiConverterTypeExpressAiLanguage INSTANCE = new FfiConverterTypeExpressAiLanguage();

    public override ExpressAiLanguage Read(BigEndianStream stream) {
        // Subtracting one undoes the offset of Write. A 0 on the wire becomes -1 and a 5 becomes
        // 4; neither is a defined member, so both end in InternalException.
        var value = stream.ReadInt() - 1;
        if (Enum.IsDefined(typeof(ExpressAiLanguage), value)) {
            return (ExpressAiLanguage)value;
        } else {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeExpressAiLanguage.Read()", value));
        }
    }

    /// <summary>
    /// Always 4 bytes, whatever the member, because only the int is written.
    /// </summary>
    public override int AllocationSize(ExpressAiLanguage value) {
        return 4;
    }

    public override void Write(ExpressAiLanguage value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}





/// <summary>
/// Base of a two-variant union, Automatic or Manual. The base itself has no fields, so its equality
/// and hash depend only on the runtime type.
/// </summary>
public record SpeedTestEndpointSelectionMode : System.IEquatable<SpeedTestEndpointSelectionMode> {
    protected virtual System.Type EqualityContract {
        get {
            return typeof(SpeedTestEndpointSelectionMode);
        }
    }

    public override string ToString()
    {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        builder.Append("SpeedTestEndpointSelectionMode");
        builder.Append(" { ");
        if (PrintMembers(builder)) {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
        // Returning false tells ToString and derived PrintMembers that nothing was printed, so no
        // separator or trailing space is added for the base.
        return false;
    }

    public override int GetHashCode()
    {
        // Hashes only the type, so all Automatic values share one hash.
        return EqualityComparer<System.Type>.Default.GetHashCode(this.EqualityContract);
    }

    public virtual bool Equals(SpeedTestEndpointSelectionMode? other)
    {
        return (object)this == (object)other || (other != null && this.EqualityContract == other.EqualityContract);
    }

    protected SpeedTestEndpointSelectionMode(SpeedTestEndpointSelectionMode original)
    {
    }

    /// <summary>
    /// The base can be created directly, but the converter accepts only the two nested variants and
    /// throws InternalException for anything else.
    /// </summary>
    public SpeedTestEndpointSelectionMode()
    {
    }
    
    /// <summary>
    /// Holds no data; two Automatic instances are always equal because both the base check and the
    /// contract match.
    /// </summary>
    public record Automatic : SpeedTestEndpointSelectionMode, System.IEquatable<Automatic> {
        protected override System.Type EqualityContract {
            get {
                return typeof(Automatic);
            }
        }

    
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("Automatic");
            builder.Append(" { ");
            if (PrintMembers(builder)) {
                builder.Append(' ');
            }
            builder.Append('}');
            return builder.ToString();
        }

        protected override bool PrintMembers(System.Text.StringBuilder builder) {
            return base.PrintMembers(builder);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool Equals(Automatic? other)
        {
            // Delegates to the base check, which compares only the equality contract.
            return (object)this == (object)other || base.Equals((SpeedTestEndpointSelectionMode?)other);
        }

        protected Automatic(Automatic original) : base(original)
        {
        }

        public Automatic()
        {
        }
    }
    /// <summary>
    /// Carries the id of the location chosen for the test.
    /// </summary>
    public record Manual : SpeedTestEndpointSelectionMode, System.IEquatable<Manual> {
        private readonly string _locationId;

        public Manual(string locationId)
        {
            _locationId = locationId;
        }

        protected override System.Type EqualityContract {
            get {
                return typeof(Manual);
            }
        }


        public string locationId
        {
            get => _locationId;
            init => _locationId = value;
        }

    
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("Manual");
            builder.Append(" { ");
            if (PrintMembers(builder)) {
                builder.Append(' ');
            }
            builder.Append('}');
            return builder.ToString();
        }

        /// <summary>
        /// The base prints nothing and returns false, so no comma is added and the output reads
        /// "Manual { locationId = ... }".
        /// </summary>
        protected override bool PrintMembers(System.Text.StringBuilder builder) {
            if (base.PrintMembers(builder)) {
                builder.Append(", ");
            }
            builder.Append("locationId = ");
            builder.Append(locationId);
            return true;
        }

        public override int GetHashCode()
        {
            // Combines the base hash, which stands for the type, with the location id's string
            // hash.
            return (base.GetHashCode() * -1521134295 + EqualityComparer<string>.Default.GetHashCode(_locationId));
        }

        public virtual bool Equals(Manual? other)
        {
            // The base check already returns false for null, so the && stops before other! is
            // dereferenced.
            return (object)this == (object)other || (base.Equals((SpeedTestEndpointSelectionMode?)other) && EqualityComparer<string>.Default.Equals(_locationId, other!._locationId));
        }

        protected Manual(Manual original) : base(original)
        {
            _locationId = original._locationId;
        }

        public void Deconstruct(out string locationId) {
            locationId = this.locationId;
        }
    }


}

/// <summary>
/// Tags Automatic as 1 and Manual as 2. For example Manual("x") is written as int 2 followed by the
/// string "x", and Automatic as the int 1 alone.
/// </summary>
class FfiConverterTypeSpeedTestEndpointSelectionMode : FfiConverterRustBuffer<SpeedTestEndpointSelectionMode> {
    public static FfiConverterRustBuffer<SpeedTestEndpointSelectionMode> INSTANCE = new FfiConverterTypeSpeedTestEndpointSelectionMode();

    public override SpeedTestEndpointSelectionMode Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1:
            return new SpeedTestEndpointSelectionMode.Automatic();
            case 2:
            return new SpeedTestEndpointSelectionMode.Manual(FfiConverterString.INSTANCE.Read(stream));
            default:
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSpeedTestEndpointSelectionMode.Read()", value));
        }
    }

    /// <summary>
    /// Automatic needs just the 4-byte tag; Manual adds its encoded string.
    /// </summary>
    public override int AllocationSize(SpeedTestEndpointSelectionMode value) {
        switch (value) {
            case SpeedTestEndpointSelectionMode.Automatic:
            return 4;
            case SpeedTestEndpointSelectionMode.Manual variant_value:
            return 4
                + FfiConverterString.INSTANCE.AllocationSize(variant_value.locationId);
            default:
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSpeedTestEndpointSelectionMode.AllocationSize()", value));
        }
    }

    public override void Write(SpeedTestEndpointSelectionMode value, BigEndianStream stream) {
        switch (value) {
            case SpeedTestEndpointSelectionMode.Automatic:
            stream.WriteInt(1);
            break;
            case SpeedTestEndpointSelectionMode.Manual variant_value:
            stream.WriteInt(2);
            FfiConverterString.INSTANCE.Write(variant_value.locationId, stream);
            break;
            default:
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSpeedTestEndpointSelectionMode.Write()", value));
        }
    }
}




/// <summary>
/// Error raised by speedtest calls; its only variant wraps an SdkException from the shared error
/// crate.
/// </summary>
public class SpeedTestException: UniffiException {

    // Each variant is a nested class
    public class ExceptionDetails: SpeedTestException {
        public uniffi.kp_sdk_error.SdkException source;
        public ExceptionDetails(uniffi.kp_sdk_error.SdkException source) {
            this.source = source;
        }
    }
}

/// <summary>
/// Besides encoding, this converter can be supplied wherever a CallStatusErrorHandler of
/// SpeedTestException is expected.
/// </summary>
class FfiConverterTypeSpeedTestException : FfiConverterRustBuffer<SpeedTestException>, CallStatusErrorHandler<SpeedTestException> {
    public static FfiConverterTypeSpeedTestException INSTANCE = new FfiConverterTypeSpeedTestException();

    /// <summary>
    /// Only tag 1 is known; any other value ends in InternalException rather than an unwrapped
    /// error.
    /// </summary>
    public override SpeedTestException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new SpeedTestException.ExceptionDetails(FfiConverterTypeSdkException.INSTANCE.Read(stream));
            default: throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSpeedTestException.Read()", value));
        }
    }

    /// <summary>
    /// Tag plus the encoded inner SdkException.
    /// </summary>
    public override int AllocationSize(SpeedTestException value) {
        switch (value) {
            case SpeedTestException.ExceptionDetails variant_value:
                return 4
                    + FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source);
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSpeedTestException.AllocationSize()", value));
        }
    }

    public override void Write(SpeedTestException value, BigEndianStream stream) {
        switch (value) {
            case SpeedTestException.ExceptionDetails variant_value:
                stream.WriteInt(1);
                FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                break;
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSpeedTestException.Write()", value));
        }
    }
}



/// <summary>
/// Status codes INSTANCE_FUNC returns to the native caller: 0 for success and 2 when a method threw
/// or the method index was unknown.
/// </summary>
static class UniffiCallbackResponseCode {
    public static int SUCCESS = 0;
    public static int ERROR = 1;
    public static int UNEXPECTED_ERROR = 2;
}



// Put the implementation in a class so we don't pollute the top-level namespace
internal class ForeignCallbackTypeSpeedtestProgressCallback {

    /// <summary>
    /// The handle is looked up before the switch, so even a drop request requires the handle to
    /// still be known to the converter. Method 0 releases it, method 1 calls Progress, and any
    /// other index answers UNEXPECTED_ERROR without touching outBuf.
    /// </summary>
    private static int INSTANCE_FUNC(ulong handle, uint method, nint argsData, int argsLength, ref RustBuffer outBuf) {
        var cb = FfiConverterTypeSpeedtestProgressCallback.INSTANCE.Lift(handle);
        switch (method) {
            case 0: {
                // 0 means Rust is done with the callback, and the callback
                // can be dropped by the foreign language.
                FfiConverterTypeSpeedtestProgressCallback.INSTANCE.Drop(handle);
                // Successfull return
                // See docs of ForeignCallback in `uniffi_core/src/ffi/foreigncallbacks.rs`
                return UniffiCallbackResponseCode.SUCCESS;
            }

            // The argument bytes at argsData are wrapped as a stream of argsLength bytes, and the
            // lowered result is placed in outBuf.
            case 1: {
                try {
                    // Call the method, write to outBuf and return a status code
                    // See docs of ForeignCallback in `uniffi_core/src/ffi/foreigncallbacks.rs` for info
                    outBuf = InvokeProgress(cb, RustBuffer.MemoryStream(argsData, argsLength));
                    return UniffiCallbackResponseCode.SUCCESS;
                } catch(Exception e) {
                    // Unexpected error
                    try {
                        // Try to serialize the error into a string
                        outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
                    } catch {
                        // If that fails, then it's time to give up
                    }
                    // Reached for any exception from decoding, Progress or lowering; outBuf holds
                    // the message if lowering it worked, and otherwise keeps the value it came in
                    // with.
                    return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
                }
            }

            // This should never happen, because an out of bounds method index won't
            // ever be used. Once we can catch errors, we should return an InternalException.
            // https://github.com/mozilla/uniffi-rs/issues/351
            default: {
                // Unknown method indexes are answered with a status only, leaving outBuf
                // unchanged.
                return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
            }
        }
    }

    // Implementation of the progress method for each callback interface.
    private static RustBuffer InvokeProgress(SpeedtestProgressCallback callback, BigEndianStream stream) {
        // Reads exactly one ProgressType from the argument stream, passes it to the user's
        // Progress and lowers the returned bool into a fresh RustBuffer.
        var value = callback.Progress(uniffi.kp_sdk_speedtest_types.FfiConverterTypeProgressType.INSTANCE.Read(stream));
        return FfiConverterBoolean.INSTANCE.LowerIntoRustBuffer(value);
    }

    /// <summary>
    /// Being static and readonly, the delegate stays reachable for the life of the process, which
    /// matters because Register hands it to native code.
    /// </summary>
    public static readonly ForeignCallback INSTANCE = new ForeignCallback(INSTANCE_FUNC);
}

/// <summary>
/// Connects SpeedtestProgressCallback objects with the handles the native core uses; Register must
/// run for INSTANCE_FUNC to receive calls.
/// </summary>
internal class FfiConverterTypeSpeedtestProgressCallback: FfiConverterCallbackInterface<SpeedtestProgressCallback> {
    public static FfiConverterTypeSpeedtestProgressCallback INSTANCE = new FfiConverterTypeSpeedtestProgressCallback();

    /// <summary>
    /// Passes the dispatcher delegate to the native init function inside RustCall, which checks the
    /// status the native side writes.
    /// </summary>
    public override void Register() {
        _UniffiHelpers.RustCall((ref RustCallStatus status ) => {
            _UniFFILib.uniffi_kp_sdk_speedtest_fn_init_callback_speedtestprogresscallback(ForeignCallbackTypeSpeedtestProgressCallback.INSTANCE, ref status);
        });
    }
}

/// <summary>
/// Encodes uint? as one presence byte, 0 for null and 1 followed by the UInt32 otherwise. Read
/// treats any nonzero byte as present.
/// </summary>
class FfiConverterOptionalUInt32: FfiConverterRustBuffer<uint?> {
    public static FfiConverterOptionalUInt32 INSTANCE = new FfiConverterOptionalUInt32();

    public override uint? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterUInt32.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Null takes one byte; a value takes that byte plus the UInt32 size.
    /// </summary>
    public override int AllocationSize(uint? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterUInt32.INSTANCE.AllocationSize((uint)value);
        }
    }

    public override void Write(uint? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterUInt32.INSTANCE.Write((uint)value, stream);
        }
    }
}

/// <summary>
/// Same presence-byte layout for the language. For example null is the single byte 0, and German is
/// the byte 1 followed by the int 2, five bytes in all.
/// </summary>
class FfiConverterOptionalTypeExpressAiLanguage: FfiConverterRustBuffer<ExpressAiLanguage?> {
    public static FfiConverterOptionalTypeExpressAiLanguage INSTANCE = new FfiConverterOptionalTypeExpressAiLanguage();

    public override ExpressAiLanguage? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeExpressAiLanguage.INSTANCE.Read(stream);
    }

    /// <summary>
    /// One presence byte plus the 4 bytes of the enum converter when a value is set.
    /// </summary>
    public override int AllocationSize(ExpressAiLanguage? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeExpressAiLanguage.INSTANCE.AllocationSize((ExpressAiLanguage)value);
        }
    }

    public override void Write(ExpressAiLanguage? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeExpressAiLanguage.INSTANCE.Write((ExpressAiLanguage)value, stream);
        }
    }
}

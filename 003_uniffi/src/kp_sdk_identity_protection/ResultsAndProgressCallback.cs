/*
 * Converts two result unions and two enums to and from a byte stream, routes native calls into a
 * free-scan progress callback, and encodes nullable scalars. Each result union is a record base
 * with an Ok variant holding a payload and an Error variant holding a DashboardError. Its
 * converter writes a 4-byte tag (1 or 2) before the payload, and Read takes the tag first so it
 * knows which payload converter reads the bytes that follow. The enum converters shift values up
 * by one on the wire, and the optional converters put one presence byte before the value. Register
 * hands the static dispatcher delegate to native code, which then calls INSTANCE_FUNC with a
 * handle and a method index to reach OnEvent or OnError, or to release the handle.
 */
using System;

namespace uniffi.kp_sdk_identity_protection {
/// <summary>
/// Closed set of outcomes for a monitors-overview request; callers tell the variants apart by type,
/// for example with a switch on Ok or Error, or by deconstructing them.
/// </summary>
public record MonitorsOverviewResult: System.IEquatable< MonitorsOverviewResult>{
/// <summary>
/// Returns the record type; variants override it so equality and hashing treat an Ok and an Error
/// as different even when they are compared through the base type.
/// </summary>
protected virtual System.Type EqualityContract { get {
    return typeof(MonitorsOverviewResult);}
}

// Used by ToString to print the object in a pretty way.
public override string ToString() {
    System.Text.StringBuilder s = new System.Text.StringBuilder();
    s.Append("MonitorsOverviewResult");
    s.Append(" { ");
    // The base has no members, so PrintMembers returns false and no space is added; a plain base
    // instance prints as "MonitorsOverviewResult { }".
    if (PrintMembers(s)) {
        s.Append(' ');
    }
    s.Append('}');
    return s.ToString();
}

// Used by ToString to print the members of the class
protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
    
    // Returning false tells the derived PrintMembers overrides not to put a comma before their own
    // first member.
    return false;
    
}

public override int GetHashCode() {
    // The hash depends only on the type, so all plain base instances share one hash, and variants
    // add their field hash on top of it.
    return System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract);
}

public virtual bool Equals(MonitorsOverviewResult? other) {
    // The same reference is equal at once; otherwise a non-null other must have the same
    // EqualityContract, so equality at this level is only a type check.
    return (object)this == other || ((object?)other != null && this.EqualityContract == other.EqualityContract);
}

/// <summary>
/// Copy constructor used by record with-expressions; the base has no state, so variants copy their
/// own field after calling it.
/// </summary>
protected MonitorsOverviewResult(MonitorsOverviewResult original)
{
    
}
/// <summary>
/// Public, so a bare MonitorsOverviewResult can exist; the converter below matches neither variant
/// for it and throws in AllocationSize and Write.
/// </summary>
public MonitorsOverviewResult()
{
}
/// <summary>
/// Success variant; wraps the MonitorsOverview payload that the converter reads after tag 1.
/// </summary>
public record Ok : MonitorsOverviewResult, System.IEquatable< Ok>{
    
    /// <summary>
    /// Readonly, yet set through the init accessor of data, which C# allows during object
    /// initialization and with-expressions.
    /// </summary>
    private readonly MonitorsOverview _data;
    public Ok(MonitorsOverview data) : base() {
        
        this._data = data;
    }
    protected override System.Type EqualityContract { get {
        return typeof(Ok);}
    }
    public MonitorsOverview data { get { return this._data; }  init { this._data = value; } }
    public override string ToString() {
        System.Text.StringBuilder s = new System.Text.StringBuilder();
        s.Append("Ok");
        s.Append(" { ");
        // Ok's PrintMembers always returns true, so the output is "Ok { data = X }", where X is
        // the payload's ToString, or empty when data is null.
        if (PrintMembers(s)) {
            s.Append(' ');
        }
        s.Append('}');
        return s.ToString();
    }

    // Used by ToString to print the members of the class
    protected override bool PrintMembers(System.Text.StringBuilder builder) {
        
        // The base prints nothing and returns false, so no comma is written before data.
        if (base.PrintMembers(builder)) {
            builder.Append(", ");
        }
        builder.Append("data = ");
        builder.Append(this.data);
        return true;
        
    }
    
    public override int GetHashCode() {
        // Combines the type-based base hash with the payload hash: the base hash times the
        // constant, plus the payload hash from the default comparer, so equal Ok values hash
        // alike.
        return base.GetHashCode() * -1521134295 + System.Collections.Generic.EqualityComparer< MonitorsOverview>.Default.GetHashCode(this._data);
    }

    public virtual bool Equals(MonitorsOverviewResult.Ok? other) {
        // If other is null, the reference test fails and base.Equals returns false, so the payload
        // comparison through other! never runs on null; otherwise it needs equal types and a
        // payload that is equal by the default comparer.
        return (object)this == other || (base.Equals(other) && System.Collections.Generic.EqualityComparer< MonitorsOverview>.Default.Equals(this._data, other!._data));
    }

    /// <summary>
    /// Used by with-expressions; copies the payload reference as it stands.
    /// </summary>
    protected Ok(MonitorsOverviewResult.Ok original) : base(original)
   {
        
        this._data = original._data;
    }
    /// <summary>
    /// Lets callers use positional patterns such as Ok(var overview) to pull out the payload.
    /// </summary>
    public void Deconstruct(out MonitorsOverview data) {
        data = this.data;
    }
}
/// <summary>
/// Failure variant; holds the DashboardError that the converter reads after tag 2, and follows the
/// same equality, hashing and printing rules as Ok, keyed on the error field.
/// </summary>
public record Error : MonitorsOverviewResult, System.IEquatable< Error>{
    
    private readonly uniffi.kp_sdk_shared_types.DashboardError _error;
    public Error(uniffi.kp_sdk_shared_types.DashboardError @error) : base() {
        
        this._error = @error;
    }
    protected override System.Type EqualityContract { get {
        return typeof(Error);}
    }
    public uniffi.kp_sdk_shared_types.DashboardError error { get { return this._error; }  init { this._error = value; } }
    public override string ToString() {
        System.Text.StringBuilder s = new System.Text.StringBuilder();
        s.Append("Error");
        s.Append(" { ");
        if (PrintMembers(s)) {
            s.Append(' ');
        }
        s.Append('}');
        return s.ToString();
    }

    // Used by ToString to print the members of the class
    protected override bool PrintMembers(System.Text.StringBuilder builder) {
        
        if (base.PrintMembers(builder)) {
            builder.Append(", ");
        }
        builder.Append("error = ");
        builder.Append(this.error);
        return true;
        
    }
    
    public override int GetHashCode() {
        return base.GetHashCode() * -1521134295 + System.Collections.Generic.EqualityComparer<uniffi.kp_sdk_shared_types.DashboardError>.Default.GetHashCode(this._error);
    }

    public virtual bool Equals(MonitorsOverviewResult.Error? other) {
        // An Error is never equal to an Ok, because base.Equals compares EqualityContract first.
        return (object)this == other || (base.Equals(other) && System.Collections.Generic.EqualityComparer<uniffi.kp_sdk_shared_types.DashboardError>.Default.Equals(this._error, other!._error));
    }

    protected Error(MonitorsOverviewResult.Error original) : base(original)
   {
        
        this._error = original._error;
    }
    public void Deconstruct(out uniffi.kp_sdk_shared_types.DashboardError @error) {
        @error = this.error;
    }
}
}

/// <summary>
/// Moves MonitorsOverviewResult across the native boundary as a 4-byte tag followed by the variant
/// payload. Read, Write and AllocationSize must agree on the tags and the layout, or the other side
/// will misread the buffer.
/// </summary>
class FfiConverterTypeMonitorsOverviewResult : FfiConverterRustBuffer<MonitorsOverviewResult> {
    /// <summary>
    /// A shared instance, used wherever this union is nested, as in the dashboard converter.
    /// </summary>
    public static FfiConverterRustBuffer<MonitorsOverviewResult> INSTANCE = new FfiConverterTypeMonitorsOverviewResult();

    public override MonitorsOverviewResult Read(BigEndianStream stream) {
        // The tag must be read before the payload, because it decides which payload converter
        // consumes the bytes that follow.
        var value = stream.ReadInt();
        switch (value) {
            case 1:
            return new MonitorsOverviewResult.Ok(
                FfiConverterTypeMonitorsOverview.INSTANCE.Read(stream)
                );
            case 2:
            return new MonitorsOverviewResult.Error(
                uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.Read(stream)
                );
            // Any tag other than 1 or 2, such as 0 or 3, means the two sides disagree on the
            // variants, so reading stops with InternalException rather than guessing at the
            // payload.
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeMonitorsOverviewResult.Read()", value));
        }
    }

    /// <summary>
    /// The size must equal what Write emits: 4 for the tag plus the payload size from the matching
    /// converter.
    /// </summary>
    public override int AllocationSize(MonitorsOverviewResult value) {
        switch(value) {
            case MonitorsOverviewResult.Ok variant_value:
            // Example: an Ok whose payload needs 20 bytes reports 24.
            return 4
                + FfiConverterTypeMonitorsOverview.INSTANCE.AllocationSize(variant_value.data);
            case MonitorsOverviewResult.Error variant_value:
            return 4
                + uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.AllocationSize(variant_value.error);
        }
        // Reached for null or for a bare base instance, since neither matches a variant pattern.
        throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeMonitorsOverviewResult.AllocationSize()", value));
    }

    /// <summary>
    /// Writes the tag and then the payload, mirroring Read; the tag values must stay 1 for Ok and 2
    /// for Error.
    /// </summary>
    public override void Write(MonitorsOverviewResult value, BigEndianStream stream) {
        switch (value) {
            case MonitorsOverviewResult.Ok variant_value:
            stream.WriteInt(1);
            FfiConverterTypeMonitorsOverview.INSTANCE.Write(variant_value.data, stream);
            break;
            case MonitorsOverviewResult.Error variant_value:
            stream.WriteInt(2);
            uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.Write(variant_value.error, stream);
            break;
            // The same unmatched cases as in AllocationSize end here, and nothing has been written
            // to the stream when this throws.
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeMonitorsOverviewResult.Write()", value));
        }
    }

}
}
namespace uniffi.kp_sdk_identity_protection {
/// <summary>
/// Outcome of a neighborhood-watch status request, with the same Ok/Error shape, equality, hashing
/// and printing as MonitorsOverviewResult, but with an Ok payload of NeighborhoodWatchStatus.
/// </summary>
public record NeighborhoodWatchStatusResult: System.IEquatable< NeighborhoodWatchStatusResult>{
protected virtual System.Type EqualityContract { get {
    return typeof(NeighborhoodWatchStatusResult);}
}

// Used by ToString to print the object in a pretty way.
public override string ToString() {
    System.Text.StringBuilder s = new System.Text.StringBuilder();
    s.Append("NeighborhoodWatchStatusResult");
    s.Append(" { ");
    if (PrintMembers(s)) {
        s.Append(' ');
    }
    s.Append('}');
    return s.ToString();
}

// Used by ToString to print the members of the class
protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
    
    return false;
    
}

public override int GetHashCode() {
    return System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract);
}

public virtual bool Equals(NeighborhoodWatchStatusResult? other) {
    // Equality at the base level is only a type comparison, so two plain base instances are equal
    // to each other.
    return (object)this == other || ((object?)other != null && this.EqualityContract == other.EqualityContract);
}

protected NeighborhoodWatchStatusResult(NeighborhoodWatchStatusResult original)
{
    
}
public NeighborhoodWatchStatusResult()
{
}
/// <summary>
/// Success variant carrying NeighborhoodWatchStatus, read after tag 1.
/// </summary>
public record Ok : NeighborhoodWatchStatusResult, System.IEquatable< Ok>{
    
    private readonly NeighborhoodWatchStatus _data;
    public Ok(NeighborhoodWatchStatus data) : base() {
        
        this._data = data;
    }
    protected override System.Type EqualityContract { get {
        return typeof(Ok);}
    }
    public NeighborhoodWatchStatus data { get { return this._data; }  init { this._data = value; } }
    public override string ToString() {
        System.Text.StringBuilder s = new System.Text.StringBuilder();
        s.Append("Ok");
        s.Append(" { ");
        if (PrintMembers(s)) {
            s.Append(' ');
        }
        s.Append('}');
        return s.ToString();
    }

    // Used by ToString to print the members of the class
    protected override bool PrintMembers(System.Text.StringBuilder builder) {
        
        if (base.PrintMembers(builder)) {
            builder.Append(", ");
        }
        builder.Append("data = ");
        builder.Append(this.data);
        return true;
        
    }
    
    public override int GetHashCode() {
        return base.GetHashCode() * -1521134295 + System.Collections.Generic.EqualityComparer< NeighborhoodWatchStatus>.Default.GetHashCode(this._data);
    }

    public virtual bool Equals(NeighborhoodWatchStatusResult.Ok? other) {
        return (object)this == other || (base.Equals(other) && System.Collections.Generic.EqualityComparer< NeighborhoodWatchStatus>.Default.Equals(this._data, other!._data));
    }

    protected Ok(NeighborhoodWatchStatusResult.Ok original) : base(original)
   {
        
        this._data = original._data;
    }
    public void Deconstruct(out NeighborhoodWatchStatus data) {
        data = this.data;
    }
}
/// <summary>
/// Failure variant carrying DashboardError, read after tag 2.
/// </summary>
public record Error : NeighborhoodWatchStatusResult, System.IEquatable< Error>{
    
    private readonly uniffi.kp_sdk_shared_types.DashboardError _error;
    public Error(uniffi.kp_sdk_shared_types.DashboardError @error) : base() {
        
        this._error = @error;
    }
    protected override System.Type EqualityContract { get {
        return typeof(Error);}
    }
    public uniffi.kp_sdk_shared_types.DashboardError error { get { return this._error; }  init { this._error = value; } }
    public override string ToString() {
        System.Text.StringBuilder s = new System.Text.StringBuilder();
        s.Append("Error");
        s.Append(" { ");
        if (PrintMembers(s)) {
            s.Append(' ');
        }
        s.Append('}');
        return s.ToString();
    }

    // Used by ToString to print the members of the class
    protected override bool PrintMembers(System.Text.StringBuilder builder) {
        
        if (base.PrintMembers(builder)) {
            builder.Append(", ");
        }
        builder.Append("error = ");
        builder.Append(this.error);
        return true;
        
    }
    
    public override int GetHashCode() {
        return base.GetHashCode() * -1521134295 + System.Collections.Generic.EqualityComparer<uniffi.kp_sdk_shared_types.DashboardError>.Default.GetHashCode(this._error);
    }

    public virtual bool Equals(NeighborhoodWatchStatusResult.Error? other) {
        return (object)this == other || (base.Equals(other) && System.Collections.Generic.EqualityComparer<uniffi.kp_sdk_shared_types.DashboardError>.Default.Equals(this._error, other!._error));
    }

    protected Error(NeighborhoodWatchStatusResult.Error original) : base(original)
   {
        
        this._error = original._error;
    }
    public void Deconstruct(out uniffi.kp_sdk_shared_types.DashboardError @error) {
        @error = this.error;
    }
}
}

/// <summary>
/// Uses the same wire layout as the monitors-overview converter: a 4-byte tag of 1 or 2, followed
/// by that variant's payload.
/// </summary>
class FfiConverterTypeNeighborhoodWatchStatusResult : FfiConverterRustBuffer<NeighborhoodWatchStatusResult> {
    public static FfiConverterRustBuffer<NeighborhoodWatchStatusResult> INSTANCE = new FfiConverterTypeNeighborhoodWatchStatusResult();

    public override NeighborhoodWatchStatusResult Read(BigEndianStream stream) {
        // The tag picks between the status converter and the shared DashboardError converter for
        // the bytes that follow.
        var value = stream.ReadInt();
        switch (value) {
            case 1:
            return new NeighborhoodWatchStatusResult.Ok(
                FfiConverterTypeNeighborhoodWatchStatus.INSTANCE.Read(stream)
                );
            case 2:
            return new NeighborhoodWatchStatusResult.Error(
                uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.Read(stream)
                );
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeNeighborhoodWatchStatusResult.Read()", value));
        }
    }

    /// <summary>
    /// Example: an Error whose DashboardError needs 12 bytes reports 16.
    /// </summary>
    public override int AllocationSize(NeighborhoodWatchStatusResult value) {
        switch(value) {
            case NeighborhoodWatchStatusResult.Ok variant_value:
            return 4
                + FfiConverterTypeNeighborhoodWatchStatus.INSTANCE.AllocationSize(variant_value.data);
            case NeighborhoodWatchStatusResult.Error variant_value:
            return 4
                + uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.AllocationSize(variant_value.error);
        }
        // Null or a bare base instance lands here.
        throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeNeighborhoodWatchStatusResult.AllocationSize()", value));
    }

    public override void Write(NeighborhoodWatchStatusResult value, BigEndianStream stream) {
        switch (value) {
            case NeighborhoodWatchStatusResult.Ok variant_value:
            stream.WriteInt(1);
            FfiConverterTypeNeighborhoodWatchStatus.INSTANCE.Write(variant_value.data, stream);
            break;
            case NeighborhoodWatchStatusResult.Error variant_value:
            stream.WriteInt(2);
            uniffi.kp_sdk_shared_types.FfiConverterTypeDashboardError.INSTANCE.Write(variant_value.error, stream);
            break;
            default:
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeNeighborhoodWatchStatusResult.Write()", value));
        }
    }

}
}
namespace uniffi.kp_sdk_identity_protection {

/// <summary>
/// Encodes Platform as a 4-byte integer shifted up by one, so enum value 0 is written as 1.
/// </summary>
class FfiConverterTypePlatform: FfiConverterRustBuffer<Platform> {
    public static FfiConverterTypePlatform INSTANCE = new FfiConverterTypePlatform();

    public override Platform Read(BigEndianStream stream) {
        // Undoes the shift: wire value 1 becomes 0, and wire value 3 becomes 2.
        var value = stream.ReadInt() - 1;
        // A result the enum does not define throws before the cast, since a C# cast to an enum
        // type would accept any integer.
        if (!Enum.IsDefined(typeof(Platform), value)) {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypePlatform.Read()", value));
        }
        return (Platform)value;
    }

    public override int AllocationSize(Platform value) {
        // The size is fixed whatever the value, matching the single WriteInt in Write.
        return 4;
    }

    public override void Write(Platform value, BigEndianStream stream) {
        // Adds one to mirror the subtraction in Read; the two must change together.
        stream.WriteInt((int)value + 1);
    }
}
}


namespace uniffi.kp_sdk_identity_protection {

/// <summary>
/// Uses the same shifted 4-byte encoding as Platform, for SupportedVersionAction.
/// </summary>
class FfiConverterTypeSupportedVersionAction: FfiConverterRustBuffer<SupportedVersionAction> {
    public static FfiConverterTypeSupportedVersionAction INSTANCE = new FfiConverterTypeSupportedVersionAction();

    public override SupportedVersionAction Read(BigEndianStream stream) {
        // Wire value 1 maps to member value 0.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(SupportedVersionAction), value)) {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeSupportedVersionAction.Read()", value));
        }
        return (SupportedVersionAction)value;
    }

    public override int AllocationSize(SupportedVersionAction value) {
        return 4;
    }

    public override void Write(SupportedVersionAction value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}
}



namespace uniffi.kp_sdk_identity_protection {
/// <summary>
/// Status codes that INSTANCE_FUNC returns to native code: SUCCESS after a callback method ran, and
/// UNEXPECTED_ERROR when it threw or the method index was unknown.
/// </summary>
static class UniffiCallbackResponseCode {
    public static int SUCCESS = 0;
    public static int ERROR = 1;
    public static int UNEXPECTED_ERROR = 2;
}

/// <summary>
/// Entry point that native code calls to reach a FreeScanProgressCallback object held on this side,
/// chosen by handle.
/// </summary>
class ForeignCallbackTypeFreeScanProgressCallback {
    /// <summary>
    /// The delegate is held in a static readonly field, so it stays reachable while native code
    /// keeps a pointer to it.
    /// </summary>
    public static readonly ForeignCallback INSTANCE = new ForeignCallback(INSTANCE_FUNC);

/// <summary>
/// handle picks the callback object and method picks the action (0 release, 1 OnEvent, 2 OnError);
/// argsData and argsLength hold the serialized arguments, and outBuf carries back a result or an
/// error message.
/// </summary>
private static int INSTANCE_FUNC(ulong handle, uint method, IntPtr argsData, int argsLength, ref RustBuffer outBuf)
{
    // Deserialize arguments from FFI
    var callback = FfiConverterTypeFreeScanProgressCallback.INSTANCE.Lift(handle);
    // Method 0 drops the handle through the converter and returns 0, the SUCCESS value, without
    // reading any arguments; the Lift above has already run even on this path.
    if (method == 0) {
        FfiConverterTypeFreeScanProgressCallback.INSTANCE.Drop(handle);
        return 0;
    }

    switch (method) {
        // Method 1 decodes a FreeScanEvent from the argument bytes and passes it to OnEvent.
        case 1: try {
            
                // Call the method, write to outBuf and return a status code
                // See docs of RustCallStatus for more info
                outBuf = InvokeOnEvent(callback, RustBuffer.MemoryStream(argsData, argsLength));
                return UniffiCallbackResponseCode.SUCCESS;
            } catch (Exception e) {
                // Try to serialize the error into a string
                try {
                    // The exception message is lowered into outBuf, so native code can see why the
                    // call failed.
                    outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
                } catch {
                }
                // If lowering the message itself fails, outBuf keeps its old value and only the
                // status code reports the failure.
                return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
            }
        // Method 2 decodes a FreeScanStreamException and passes it to OnError, with the same
        // exception handling as method 1.
        case 2: try {
            
                // Call the method, write to outBuf and return a status code
                // See docs of RustCallStatus for more info
                outBuf = InvokeOnError(callback, RustBuffer.MemoryStream(argsData, argsLength));
                return UniffiCallbackResponseCode.SUCCESS;
            } catch (Exception e) {
                // Try to serialize the error into a string
                try {
                    outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
                } catch {
                }
                return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
            }
        // Any other index returns without touching outBuf.
        default:
            // An unexpected method index was received.
            return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
    }
}
/// <summary>
/// Reads one FreeScanEvent from the argument stream and calls OnEvent; the callback returns
/// nothing, so an empty RustBuffer is handed back.
/// </summary>
private static RustBuffer InvokeOnEvent(FreeScanProgressCallback callback, BigEndianStream stream) {
    
     callback.OnEvent(FfiConverterTypeFreeScanEvent.INSTANCE.Read(stream));
     return new RustBuffer();
}
private static RustBuffer InvokeOnError(FreeScanProgressCallback callback, BigEndianStream stream) {
    
     // Same as InvokeOnEvent, but decodes a FreeScanStreamException for OnError.
     callback.OnError(FfiConverterTypeFreeScanStreamException.INSTANCE.Read(stream));
     return new RustBuffer();
}
}

/// <summary>
/// Converts FreeScanProgressCallback objects to and from handles; Register gives native code the
/// dispatcher above.
/// </summary>
class FfiConverterTypeFreeScanProgressCallback: FfiConverterCallbackInterface<FreeScanProgressCallback> {
    public static FfiConverterTypeFreeScanProgressCallback INSTANCE = new FfiConverterTypeFreeScanProgressCallback();

    public override void Register() {
        // Passes the static delegate to the native init function inside RustCall, which supplies
        // the call status.
        _UniffiHelpers.RustCall((ref RustCallStatus _status) => _UniFFILib.uniffi_kp_sdk_identity_protection_fn_init_callback_freescanprogresscallback(ForeignCallbackTypeFreeScanProgressCallback.INSTANCE, ref _status));
    }
}
}


namespace uniffi.kp_sdk_identity_protection {

/// <summary>
/// Nullable byte: a 1-byte flag, 0 for null and 1 for present, followed by the byte through
/// FfiConverterUInt8.
/// </summary>
class FfiConverterOptionalUInt8: FfiConverterRustBuffer<byte?> {
    public static FfiConverterOptionalUInt8 INSTANCE = new FfiConverterOptionalUInt8();

    public override byte? Read(BigEndianStream stream) {
        // Read treats any nonzero flag as present, though Write only ever emits 1.
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterUInt8.INSTANCE.Read(stream);
    }

    public override int AllocationSize(byte? value) {
        // Null costs just the flag byte; a present value adds the inner converter's size.
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterUInt8.INSTANCE.AllocationSize((byte)value);
        }
    }

    public override void Write(byte? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterUInt8.INSTANCE.Write((byte)value, stream);
        }
    }
}
}

namespace uniffi.kp_sdk_identity_protection {

/// <summary>
/// Same flag-then-value layout for uint?, with FfiConverterUInt32 for the value; Read, Write and
/// AllocationSize branch on null in the same way.
/// </summary>
class FfiConverterOptionalUInt32: FfiConverterRustBuffer<uint?> {
    public static FfiConverterOptionalUInt32 INSTANCE = new FfiConverterOptionalUInt32();

    public override uint? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterUInt32.INSTANCE.Read(stream);
    }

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
}

namespace uniffi.kp_sdk_identity_protection {

/// <summary>
/// Same layout for ulong?, using FfiConverterUInt64.
/// </summary>
class FfiConverterOptionalUInt64: FfiConverterRustBuffer<ulong?> {
    public static FfiConverterOptionalUInt64 INSTANCE = new FfiConverterOptionalUInt64();

    public override ulong? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterUInt64.INSTANCE.Read(stream);
    }

    public override int AllocationSize(ulong? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterUInt64.INSTANCE.AllocationSize((ulong)value);
        }
    }

    public override void Write(ulong? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterUInt64.INSTANCE.Write((ulong)value, stream);
        }
    }
}
}

namespace uniffi.kp_sdk_identity_protection {

/// <summary>
/// Same layout for double?, using FfiConverterDouble.
/// </summary>
class FfiConverterOptionalDouble: FfiConverterRustBuffer<double?> {
    public static FfiConverterOptionalDouble INSTANCE = new FfiConverterOptionalDouble();

    public override double? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterDouble.INSTANCE.Read(stream);
    }

    public override int AllocationSize(double? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterDouble.INSTANCE.AllocationSize((double)value);
        }
    }

    public override void Write(double? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterDouble.INSTANCE.Write((double)value, stream);
        }
    }
}
}


namespace uniffi.kp_sdk_identity_protection {

/// <summary>
/// Same layout for bool?, so null, false and true are three distinct encodings: flag 0, or flag 1
/// followed by the boolean.
/// </summary>
class FfiConverterOptionalBoolean: FfiConverterRustBuffer<bool?> {
    public static FfiConverterOptionalBoolean INSTANCE = new FfiConverterOptionalBoolean();

    public override bool? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterBoolean.INSTANCE.Read(stream);
    }

    public override int AllocationSize(bool? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterBoolean.INSTANCE.AllocationSize((bool)value);
        }
    }

    public override void Write(bool? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterBoolean.INSTANCE.Write((bool)value, stream);
        }
    }
}
}

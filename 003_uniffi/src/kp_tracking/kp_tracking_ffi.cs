/*
 * Wraps a native tracking object in a C# class and translates values across the native boundary. A
 * Tracking instance holds a TrackingSafeHandle. Each public method lowers any arguments with a
 * converter, then calls the matching native function through _UniffiHelpers with the handle and a
 * RustCallStatus, and lifts any return value back. Records, enums, optionals, lists and the error
 * type are written to a big-endian stream by converter classes that nest inside one another, so
 * each Read must consume fields in exactly the order its Write produced them. Releasing the handle
 * calls the native free function for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace uniffi.kp_tracking {

/// <summary>
/// Owns the native pointer behind a Tracking instance. The pointer is freed only through
/// ReleaseHandle, so the handle must not be released while a call that uses it is still running.
/// </summary>
public class TrackingSafeHandle : FFISafeHandle {
    public TrackingSafeHandle() : base() {
    }
    public TrackingSafeHandle(IntPtr pointer): base(pointer) {
    }

    /// <summary>
    /// Passes the raw handle to the native free function inside RustCall. It returns true only if
    /// that call returns without throwing.
    /// </summary>
    override protected bool ReleaseHandle() {
        _UniffiHelpers.RustCall(((ref RustCallStatus status) => _UniFFILib.uniffi_kp_tracking_fn_free_tracking(this.handle, ref status)));
        return true;
    }
}

public interface ITracking
{
    void ClearSuperProperties();
    void ClearTimedEvent(string eventName);
    void ClearTimedEvents();
    void Flush();
    string? GetDistinctId();
    void Initialize(MixpanelConfiguration config);
    void OptInTracking();
    void OptOutTracking();
    void RegisterSuperProperties(string propertiesJson);
    void Reset();
    void SetEventCategories(List<EventCategory> categories);
    void TimeEvent(string eventName, EventCategory? category);
    void TrackEvent(string eventName, string? propertiesJson, EventCategory? category);

}

/// <summary>
/// Every method follows one pattern: it takes the handle via GetHandle(), lowers arguments in
/// declaration order, and invokes one native function. The argument order must match the native
/// signature exactly.
/// </summary>
public class Tracking : FFIObject<TrackingSafeHandle>, ITracking
{
    /// <summary>
    /// A static constructor runs once, before the first instance is created or any static member is
    /// used. This binds the allocation functions before any native method is called.
    /// </summary>
    static Tracking()
    {
        _UniFFILib.uniffiBindAllocFunctions();
    }


    public  Tracking(TrackingSafeHandle pointer): base(pointer) {
        
    }
    
    
    
    
    
    
    
    
    

    /// <summary>
    /// Uses plain RustCall with no error converter. Unlike the RustCallWithError methods, it gives
    /// no typed TrackingException decoding for a failed status.
    /// </summary>
    public void ClearSuperProperties() => 
        _UniffiHelpers.RustCall(
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_clear_super_properties(
        GetHandle()
        ,ref _status
    ));
    

    /// <summary>
    /// RustCallWithError passes FfiConverterTypeTrackingException, which implements
    /// CallStatusErrorHandler, so an error status from this call is decoded through that converter
    /// into a TrackingException.
    /// </summary>
    public void ClearTimedEvent(string eventName) =>
        _UniffiHelpers.RustCallWithError(FfiConverterTypeTrackingException.INSTANCE,
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_clear_timed_event(
        GetHandle()
        , FfiConverterString.INSTANCE.Lower(eventName)
        ,ref _status
    ));
    

    public void ClearTimedEvents() => 
        _UniffiHelpers.RustCallWithError(FfiConverterTypeTrackingException.INSTANCE,
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_clear_timed_events(
        GetHandle()
        ,ref _status
    ));
    

    public void Flush() =>
        _UniffiHelpers.RustCallWithError(FfiConverterTypeTrackingException.INSTANCE,
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_flush(
        GetHandle()
        ,ref _status
    ));
    

    /// <summary>
    /// The native result is an optional-string buffer. A leading tag byte of 0 lifts to null,
    /// meaning no distinct id is available.
    /// </summary>
    public string? GetDistinctId() =>
        FfiConverterOptionalString.INSTANCE.Lift(
            _UniffiHelpers.RustCall(
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_get_distinct_id(
        GetHandle()
        ,ref _status
    )));
    

    /// <summary>
    /// The whole record is serialized by FfiConverterTypeMixpanelConfiguration into a single buffer
    /// before the call.
    /// </summary>
    public void Initialize(MixpanelConfiguration config) =>
        _UniffiHelpers.RustCall(
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_initialize(
        GetHandle()
        , FfiConverterTypeMixpanelConfiguration.INSTANCE.Lower(config)
        ,ref _status
    ));
    

    public void OptInTracking() => 
        _UniffiHelpers.RustCall(
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_opt_in_tracking(
        GetHandle()
        ,ref _status
    ));
    

    public void OptOutTracking() => 
        _UniffiHelpers.RustCall(
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_opt_out_tracking(
        GetHandle()
        ,ref _status
    ));
    

    public void RegisterSuperProperties(string propertiesJson) =>
        _UniffiHelpers.RustCallWithError(FfiConverterTypeTrackingException.INSTANCE,
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_register_super_properties(
        GetHandle()
        , FfiConverterString.INSTANCE.Lower(propertiesJson)
        ,ref _status
    ));
    

    public void Reset() => 
        _UniffiHelpers.RustCall(
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_reset(
        GetHandle()
        ,ref _status
    ));
    

    /// <summary>
    /// The list goes over as a 4-byte count followed by one 4-byte value per category.
    /// </summary>
    public void SetEventCategories(List<EventCategory> categories) =>
        _UniffiHelpers.RustCall(
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_set_event_categories(
        GetHandle()
        , FfiConverterSequenceTypeEventCategory.INSTANCE.Lower(categories)
        ,ref _status
    ));
    

    /// <summary>
    /// A null category is sent as a single 0 tag byte, and a present one as tag 1 plus its 4-byte
    /// value.
    /// </summary>
    public void TimeEvent(string eventName, EventCategory? category) =>
        _UniffiHelpers.RustCallWithError(FfiConverterTypeTrackingException.INSTANCE,
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_time_event(
        GetHandle()
        , FfiConverterString.INSTANCE.Lower(eventName), FfiConverterOptionalTypeEventCategory.INSTANCE.Lower(category)
        ,ref _status
    ));
    

    /// <summary>
    /// Both optional arguments carry their own tag byte. A null propertiesJson and a null category
    /// therefore each cost one byte in the lowered form.
    /// </summary>
    public void TrackEvent(string eventName, string? propertiesJson, EventCategory? category) =>
        _UniffiHelpers.RustCallWithError(FfiConverterTypeTrackingException.INSTANCE,
    (ref RustCallStatus _status) =>
    _UniFFILib.uniffi_kp_tracking_fn_method_tracking_track_event(
        GetHandle()
        , FfiConverterString.INSTANCE.Lower(eventName), FfiConverterOptionalString.INSTANCE.Lower(propertiesJson), FfiConverterOptionalTypeEventCategory.INSTANCE.Lower(category)
        ,ref _status
    ));
    

}

/// <summary>
/// Moves a Tracking across the boundary as its handle. In a serialized buffer, the handle travels
/// as a raw 64-bit pointer value.
/// </summary>
internal class FfiConverterTypeTracking: FfiConverter<Tracking, TrackingSafeHandle> {
    public override TrackingSafeHandle Lower(Tracking value) {
        // Returns the instance's existing handle rather than a new one, so the lowered value and
        // the instance share ownership of one pointer.
        return value.GetHandle();
    }

    public override Tracking Lift(TrackingSafeHandle value) {
        return new Tracking(value);
    }

    /// <summary>
    /// Reads 8 bytes and wraps them as a pointer in a fresh handle. That new handle then owns the
    /// pointer and will free it on release.
    /// </summary>
    public override Tracking Read(BigEndianStream stream) {
        return Lift(new TrackingSafeHandle(new IntPtr(stream.ReadLong())));
    }

    /// <summary>
    /// Fixed at 8 because Write always emits the pointer as one 64-bit long, whatever the platform
    /// pointer size.
    /// </summary>
    public override int AllocationSize(Tracking value) {
        return 8;
    }

    public override void Write(Tracking value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).DangerousGetRawFfiValue().ToInt64());
    }

    /// <summary>
    /// An instance of the FFI Converter for the value.
    /// </summary>
    public static FfiConverterTypeTracking INSTANCE = new FfiConverterTypeTracking();
    
}

/// <summary>
/// The projectToken is required. A null optOutTrackingByDefault is encoded as absent, and
/// categories goes through the optional-list converter.
/// </summary>
public record MixpanelConfiguration (
    string projectToken, 
    bool? optOutTrackingByDefault, 
    List<EventCategory> categories
) {
}

internal class FfiConverterTypeMixpanelConfiguration: FfiConverterRustBuffer<MixpanelConfiguration> {
    /// <summary>
    /// Fields are read in the same order Write emits them: string, optional bool, optional list.
    /// Reordering either method breaks decoding.
    /// </summary>
    public override MixpanelConfiguration Read(BigEndianStream stream) {
        return new MixpanelConfiguration(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeEventCategory.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The size is the sum of the three field sizes. For example, with optOutTrackingByDefault null
    /// and two categories, it is the token size plus 1, plus 1+4+8 = 13 for the list.
    /// </summary>
    public override int AllocationSize(MixpanelConfiguration value) {
        return FfiConverterString.INSTANCE.AllocationSize(value.projectToken) +
            FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.optOutTrackingByDefault) +
            FfiConverterOptionalSequenceTypeEventCategory.INSTANCE.AllocationSize(value.categories);
    }

    /// <summary>
    /// Because categories uses the optional converter, a null list writes a 0 tag byte, and Read
    /// then returns null for that field.
    /// </summary>
    public override void Write(MixpanelConfiguration value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.projectToken, stream);
            FfiConverterOptionalBoolean.INSTANCE.Write(value.optOutTrackingByDefault, stream);
            FfiConverterOptionalSequenceTypeEventCategory.INSTANCE.Write(value.categories, stream);
    }

    public static FfiConverterTypeMixpanelConfiguration INSTANCE = new FfiConverterTypeMixpanelConfiguration();
}

/// <summary>
/// On the wire each member is its ordinal plus one, so NAVIGATION is 1 and ERROR is 4.
/// </summary>
public enum EventCategory {
    
    NAVIGATION,
    USER_ACTION,
    PERFORMANCE,
    ERROR
}

internal class FfiConverterTypeEventCategory: FfiConverterRustBuffer<EventCategory>{
    public override EventCategory Read(BigEndianStream stream) {
        // Undoes the +1 offset from Write. A wire value of 2 becomes ordinal 1, USER_ACTION, and a
        // wire value of 0 becomes -1, which fails the IsDefined check and throws.
        var value = stream.ReadInt()  - 1;
        if (!Enum.IsDefined(typeof(EventCategory), value)) {
            throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeEventCategory.Read()", value));
        }
        return (EventCategory)value;
    }

    public override int AllocationSize(EventCategory value)
    {
        return 4;
    }

    public override void Write(EventCategory value, BigEndianStream stream) {
        // Adds 1 to the ordinal, so USER_ACTION (ordinal 1) is written as 2. This offset must stay
        // in step with Read.
        stream.WriteInt((int)value + 1);
    }

    /// <summary>
    /// An instance of the FFI Converter for the value.
    /// </summary>
    public static FfiConverterTypeEventCategory INSTANCE = new FfiConverterTypeEventCategory();
}
/// <summary>
/// Has a single variant, ExceptionDetails, which carries the SDK error that caused the failure.
/// </summary>
public class TrackingException: UniffiException {
    // Each variant is a nested class

            public class ExceptionDetails : TrackingException {
            public uniffi.kp_sdk_error.SdkException source;
            public ExceptionDetails(
                uniffi.kp_sdk_error.SdkException source
                
            ) {
                this.source = source;
                
            }
        
            
        }
    }

internal class FfiConverterTypeTrackingException : FfiConverterRustBuffer<TrackingException>, CallStatusErrorHandler<TrackingException> {
    /// <summary>
    /// A 4-byte tag picks the variant, and only tag 1 is known. That tag is followed by the
    /// serialized SdkException, and any other tag throws InternalException.
    /// </summary>
    public override TrackingException Read(BigEndianStream stream) {
        var value = stream.ReadInt();
        switch (value) {
            case 1: return new TrackingException.ExceptionDetails(
                uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Read(stream)
                );
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeTrackingException.Read()", value));
        }
    }

    /// <summary>
    /// The size is the 4-byte tag plus the SdkException size. Any value that is not an
    /// ExceptionDetails throws rather than returning a size.
    /// </summary>
    public override int AllocationSize(TrackingException value) {
        switch (value) {
            case TrackingException.ExceptionDetails variant_value:
                return 4
                    + uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.AllocationSize(variant_value.source)
                    ;
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeTrackingException.AllocationSize()", value));
        }
    }

    /// <summary>
    /// Writes tag 1 and then the source error, which mirrors Read. Other subclasses are rejected
    /// with InternalException.
    /// </summary>
    public override void Write(TrackingException value, BigEndianStream stream) {
        switch (value) {
            case TrackingException.ExceptionDetails variant_value:
                stream.WriteInt(1);
                uniffi.kp_sdk_error.FfiConverterTypeSdkException.INSTANCE.Write(variant_value.source, stream);
                break;
            default:
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeTrackingException.Write()", value));
        }
    }

    /// <summary>
    /// An instance of the FFI Converter for the value.
    /// </summary>
    public static FfiConverterTypeTrackingException INSTANCE = new FfiConverterTypeTrackingException();
}
/// <summary>
/// Encodes bool? as a tag byte (0 for null, 1 for present) followed by the bool only when present.
/// Read treats any nonzero tag as present.
/// </summary>
internal class FfiConverterOptionalBoolean: FfiConverterRustBuffer<bool?> {
    public override bool? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterBoolean.INSTANCE.Read(stream);
    }

    /// <summary>
    /// A null value costs exactly 1 byte, and a present value costs 1 plus the bool's own size.
    /// </summary>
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

    /// <summary>
    /// An instance of the FFI Converter for the value.
    /// </summary>
    public static FfiConverterOptionalBoolean INSTANCE = new FfiConverterOptionalBoolean();
}

/// <summary>
/// Uses the same tag-byte scheme for strings. Only the value null maps to tag 0, so an empty string
/// is still sent as present.
/// </summary>
internal class FfiConverterOptionalString: FfiConverterRustBuffer<string?> {
    public override string? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterString.INSTANCE.Read(stream);
    }

    public override int AllocationSize(string? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterString.INSTANCE.AllocationSize((string)value);
        }
    }

    public override void Write(string? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterString.INSTANCE.Write((string)value, stream);
        }
    }

    /// <summary>
    /// An instance of the FFI Converter for the value.
    /// </summary>
    public static FfiConverterOptionalString INSTANCE = new FfiConverterOptionalString();
}
/// <summary>
/// A present category costs 1 + 4 = 5 bytes, and null costs 1.
/// </summary>
internal class FfiConverterOptionalTypeEventCategory: FfiConverterRustBuffer<EventCategory?> {
    public override EventCategory? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterTypeEventCategory.INSTANCE.Read(stream);
    }

    public override int AllocationSize(EventCategory? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterTypeEventCategory.INSTANCE.AllocationSize((EventCategory)value);
        }
    }

    public override void Write(EventCategory? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterTypeEventCategory.INSTANCE.Write((EventCategory)value, stream);
        }
    }

    /// <summary>
    /// An instance of the FFI Converter for the value.
    /// </summary>
    public static FfiConverterOptionalTypeEventCategory INSTANCE = new FfiConverterOptionalTypeEventCategory();
}

/// <summary>
/// Adds a presence tag in front of the plain list encoding. Tag 0 means null, while tag 1 is
/// followed by a count and the items.
/// </summary>
internal class FfiConverterOptionalSequenceTypeEventCategory: FfiConverterRustBuffer<List<EventCategory>?> {
    public override List<EventCategory>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterSequenceTypeEventCategory.INSTANCE.Read(stream);
    }

    public override int AllocationSize(List<EventCategory>? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterSequenceTypeEventCategory.INSTANCE.AllocationSize((List<EventCategory>)value);
        }
    }

    public override void Write(List<EventCategory>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterSequenceTypeEventCategory.INSTANCE.Write((List<EventCategory>)value, stream);
        }
    }

    /// <summary>
    /// An instance of the FFI Converter for the value.
    /// </summary>
    public static FfiConverterOptionalSequenceTypeEventCategory INSTANCE = new FfiConverterOptionalSequenceTypeEventCategory();
}
internal class FfiConverterSequenceTypeEventCategory: FfiConverterRustBuffer<List<EventCategory>> {
    public override List<EventCategory> Read(BigEndianStream stream) {
        // The count is trusted as read and used directly as the list capacity and the loop bound.
        // Each item is then decoded with the enum converter, which throws on an unknown value.
        var length = stream.ReadInt();
        var result = new List<EventCategory>(length);
        for (int i = 0; i < length; i++) {
            result.Add(FfiConverterTypeEventCategory.INSTANCE.Read(stream));
        }
        return result;
    }

    /// <summary>
    /// The size is 4 for the count plus 4 per item. For example, three categories take 4 + 12 = 16
    /// bytes, and a null list takes only the 4 count bytes.
    /// </summary>
    public override int AllocationSize(List<EventCategory> value) {
        var size = 4;
        if (value == null) {
            return size;
        }
        var sizeForItems = value.Select(item => FfiConverterTypeEventCategory.INSTANCE.AllocationSize(item)).Sum();
        return size + sizeForItems;
    }

    public override void Write(List<EventCategory> value, BigEndianStream stream) {
        // A null list is written as count 0, the same bytes as an empty list, so Read returns an
        // empty list rather than null.
        if (value == null) {
            stream.WriteInt(0);
        } else {
            stream.WriteInt(value.Count);
            value.ForEach(item => {
                FfiConverterTypeEventCategory.INSTANCE.Write(item, stream);
            });
        }
    }

    /// <summary>
    /// An instance of the FFI Converter for the value.
    /// </summary>
    public static FfiConverterSequenceTypeEventCategory INSTANCE = new FfiConverterSequenceTypeEventCategory();
}
}

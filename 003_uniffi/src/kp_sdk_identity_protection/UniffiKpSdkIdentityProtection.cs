/*
 * Identity-protection records are paired with converters that turn them into, and back from, the
 * big-endian RustBuffer stream shared with the native library. Each converter's three members must
 * agree. AllocationSize sums per-field sizes for a value, Write emits the fields in declaration
 * order, and Read consumes them in that same order to rebuild the record. Converters nest, so
 * PersonalInformationWithSrts embeds the PersonalInformation encoding right after its optional
 * string list. Adding, removing or reordering a field means changing all three methods identically
 * and matching the native layout.
 */
using System.Collections.Generic;
using uniffi.kp_sdk_shared_types;

namespace uniffi.kp_sdk_identity_protection;

/// <summary>
/// Read builds this record positionally, so the constructor parameter order has to stay in step
/// with the wire order.
/// </summary>
public record NeighborhoodWatchStatus(
    bool hasWatches, 
    ulong watchAlertCount
) {
}

internal class FfiConverterTypeNeighborhoodWatchStatus: FfiConverterRustBuffer<NeighborhoodWatchStatus> {
    /// <summary>
    /// The converter keeps no state of its own, so this single shared instance is what other
    /// converters and callers use.
    /// </summary>
    public static FfiConverterTypeNeighborhoodWatchStatus INSTANCE = new FfiConverterTypeNeighborhoodWatchStatus();

    /// <summary>
    /// C# evaluates arguments left to right, so the argument order here is the order bytes are
    /// consumed: the boolean first, then the 64-bit count.
    /// </summary>
    public override NeighborhoodWatchStatus Read(BigEndianStream stream) {
        return new NeighborhoodWatchStatus(
            FfiConverterBoolean.INSTANCE.Read(stream), 
            FfiConverterUInt64.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Both fields are fixed-size, so the result does not depend on the values: a one-byte boolean
    /// plus an eight-byte unsigned integer gives 9 bytes.
    /// </summary>
    public override int AllocationSize(NeighborhoodWatchStatus value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.hasWatches) + 
            FfiConverterUInt64.INSTANCE.AllocationSize(value.watchAlertCount);
    }

    /// <summary>
    /// Mirrors Read. Swapping these two calls would make the native side read the count's first
    /// byte as the flag.
    /// </summary>
    public override void Write(NeighborhoodWatchStatus value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.hasWatches, stream);
            FfiConverterUInt64.INSTANCE.Write(value.watchAlertCount, stream);
    }
}



/// <summary>
/// Every field is nullable and goes through an optional converter, so an absent value still writes
/// a presence marker and is never simply skipped.
/// </summary>
public record PersonalInformation(
    string? firstName, 
    string? lastName, 
    string? email, 
    string? dob, 
    string? ssn, 
    string? sin, 
    string? phoneNumber, 
    Address? address, 
    ArraySupportedCountry? country, 
    uint? version
) {
}

internal class FfiConverterTypePersonalInformation: FfiConverterRustBuffer<PersonalInformation> {
    public static FfiConverterTypePersonalInformation INSTANCE = new FfiConverterTypePersonalInformation();

    /// <summary>
    /// Seven of these reads share one type, so the compiler cannot catch a reordering. For example,
    /// swapping the ssn and sin lines would silently exchange the two values.
    /// </summary>
    public override PersonalInformation Read(BigEndianStream stream) {
        return new PersonalInformation(
            FfiConverterOptionalString.INSTANCE.Read(stream), 
            FfiConverterOptionalString.INSTANCE.Read(stream), 
            FfiConverterOptionalString.INSTANCE.Read(stream), 
            FfiConverterOptionalString.INSTANCE.Read(stream), 
            FfiConverterOptionalString.INSTANCE.Read(stream), 
            FfiConverterOptionalString.INSTANCE.Read(stream), 
            FfiConverterOptionalString.INSTANCE.Read(stream), 
            FfiConverterOptionalTypeAddress.INSTANCE.Read(stream), 
            FfiConverterOptionalTypeArraySupportedCountry.INSTANCE.Read(stream), 
            FfiConverterOptionalUInt32.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The total must equal exactly the bytes Write emits for the same value. Even an all-null
    /// record is not zero-sized, since each of its ten optional fields contributes a presence
    /// marker.
    /// </summary>
    public override int AllocationSize(PersonalInformation value) {
        return 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.firstName) + 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.lastName) + 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.email) + 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.dob) + 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.ssn) + 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.sin) + 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.phoneNumber) + 
            FfiConverterOptionalTypeAddress.INSTANCE.AllocationSize(value.address) + 
            FfiConverterOptionalTypeArraySupportedCountry.INSTANCE.AllocationSize(value.country) + 
            FfiConverterOptionalUInt32.INSTANCE.AllocationSize(value.version);
    }

    /// <summary>
    /// Field order here must match both Read and the native struct's field order.
    /// </summary>
    public override void Write(PersonalInformation value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.firstName, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.lastName, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.email, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.dob, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.ssn, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.sin, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.phoneNumber, stream);
            FfiConverterOptionalTypeAddress.INSTANCE.Write(value.address, stream);
            FfiConverterOptionalTypeArraySupportedCountry.INSTANCE.Write(value.country, stream);
            FfiConverterOptionalUInt32.INSTANCE.Write(value.version, stream);
    }
}



/// <summary>
/// A null srts and an empty list are encoded differently by the optional sequence converter.
/// personalInformation is not optional, so it carries no presence marker.
/// </summary>
public record PersonalInformationWithSrts(
    List<string>? srts, 
    PersonalInformation personalInformation
) {
}

internal class FfiConverterTypePersonalInformationWithSrts: FfiConverterRustBuffer<PersonalInformationWithSrts> {
    public static FfiConverterTypePersonalInformationWithSrts INSTANCE = new FfiConverterTypePersonalInformationWithSrts();

    /// <summary>
    /// The nested PersonalInformation is read inline, immediately after the srts sequence, with no
    /// length or marker in between.
    /// </summary>
    public override PersonalInformationWithSrts Read(BigEndianStream stream) {
        return new PersonalInformationWithSrts(
            FfiConverterOptionalSequenceString.INSTANCE.Read(stream), 
            FfiConverterTypePersonalInformation.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The nested size is delegated to the PersonalInformation converter, so any change to that
    /// record's fields flows into this total automatically.
    /// </summary>
    public override int AllocationSize(PersonalInformationWithSrts value) {
        return 
            FfiConverterOptionalSequenceString.INSTANCE.AllocationSize(value.srts) + 
            FfiConverterTypePersonalInformation.INSTANCE.AllocationSize(value.personalInformation);
    }

    public override void Write(PersonalInformationWithSrts value, BigEndianStream stream) {
            // srts has to be written before the nested record, because Read expects it first.
            FfiConverterOptionalSequenceString.INSTANCE.Write(value.srts, stream);
            FfiConverterTypePersonalInformation.INSTANCE.Write(value.personalInformation, stream);
    }
}



/// <summary>
/// Dates, URLs and phone numbers are all carried as plain optional strings, and this converter does
/// no parsing or validation of them.
/// </summary>
public record StructuredRemovalInstructions(
    string? removalUrl, 
    string? contactUrl, 
    string? removalSteps, 
    string? supportEmail, 
    string? supportPhone, 
    string? lastModifiedDate, 
    string? notGettingRemoved
) {
}

internal class FfiConverterTypeStructuredRemovalInstructions: FfiConverterRustBuffer<StructuredRemovalInstructions> {
    public static FfiConverterTypeStructuredRemovalInstructions INSTANCE = new FfiConverterTypeStructuredRemovalInstructions();

    /// <summary>
    /// All seven fields are optional strings, so only their position tells them apart on the wire.
    /// </summary>
    public override StructuredRemovalInstructions Read(BigEndianStream stream) {
        return new StructuredRemovalInstructions(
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
    /// Each term counts one field's presence marker plus, when the string is present, its encoded
    /// bytes.
    /// </summary>
    public override int AllocationSize(StructuredRemovalInstructions value) {
        return 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.removalUrl) + 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.contactUrl) + 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.removalSteps) + 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.supportEmail) + 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.supportPhone) + 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.lastModifiedDate) + 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.notGettingRemoved);
    }

    /// <summary>
    /// The order must stay identical to Read: removalUrl first and notGettingRemoved last.
    /// </summary>
    public override void Write(StructuredRemovalInstructions value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.removalUrl, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.contactUrl, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.removalSteps, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.supportEmail, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.supportPhone, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.lastModifiedDate, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.notGettingRemoved, stream);
    }
}

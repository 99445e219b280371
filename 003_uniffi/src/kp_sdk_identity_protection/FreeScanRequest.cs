/*
 * Defines the records that make up a free scan request, from names and addresses up to the profile
 * and the request that wraps it, with a converter for each. These converters write their fields
 * one after another with no tag or header, so the field order in Read, AllocationSize and Write is
 * the whole contract. Nullable fields go through the Optional converters and lists through the
 * Sequence converters. Nested records reuse the INSTANCE of their own converter, which is how the
 * request's encoding is built from the profile's, and the profile's from the name and address
 * converters.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;



namespace uniffi.kp_sdk_identity_protection {
/// <summary>
/// City and country are required strings. The other address parts and the current flag may be null,
/// and they are encoded with the Optional converters.
/// </summary>
public record FreeScanAddress (
    string? address1,
    string? address2,
    string city,
    string? state,
    string? postalCode,
    string country,
    bool? current
) {}
class FfiConverterTypeFreeScanAddress: FfiConverterRustBuffer<FreeScanAddress> {
    public static FfiConverterTypeFreeScanAddress INSTANCE = new FfiConverterTypeFreeScanAddress();

    /// <summary>
    /// Named arguments are evaluated in the order they are written, not in parameter order.
    /// Reordering these lines therefore changes what is read, even though the code still compiles.
    /// </summary>
    public override FreeScanAddress Read(BigEndianStream stream) {
        return new FreeScanAddress(
            address1: FfiConverterOptionalString.INSTANCE.Read(stream),
            address2: FfiConverterOptionalString.INSTANCE.Read(stream),
            city: FfiConverterString.INSTANCE.Read(stream),
            state: FfiConverterOptionalString.INSTANCE.Read(stream),
            postalCode: FfiConverterOptionalString.INSTANCE.Read(stream),
            country: FfiConverterString.INSTANCE.Read(stream),
            current: FfiConverterOptionalBoolean.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The size is the plain sum of the seven field sizes, because the record has no header of its
    /// own.
    /// </summary>
    public override int AllocationSize(FreeScanAddress value) {
        return 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.address1) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.address2) +
            FfiConverterString.INSTANCE.AllocationSize(value.city) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.state) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.postalCode) +
            FfiConverterString.INSTANCE.AllocationSize(value.country) +
            FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.current);
    }

    /// <summary>
    /// Uses the same field order as Read: address1, address2, city, state, postalCode, country,
    /// current.
    /// </summary>
    public override void Write(FreeScanAddress value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.address1, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.address2, stream);
            FfiConverterString.INSTANCE.Write(value.city, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.state, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.postalCode, stream);
            FfiConverterString.INSTANCE.Write(value.country, stream);
            FfiConverterOptionalBoolean.INSTANCE.Write(value.current, stream);
    }
}



/// <summary>
/// First and last name are required, while prefix, middle and suffix are optional.
/// </summary>
public record FreeScanName (
    string? prefix,
    string first,
    string? middle,
    string last,
    string? suffix
) {}
/// <summary>
/// The profile converter calls this directly for its name field.
/// </summary>
class FfiConverterTypeFreeScanName: FfiConverterRustBuffer<FreeScanName> {
    public static FfiConverterTypeFreeScanName INSTANCE = new FfiConverterTypeFreeScanName();

    public override FreeScanName Read(BigEndianStream stream) {
        return new FreeScanName(
            prefix: FfiConverterOptionalString.INSTANCE.Read(stream),
            first: FfiConverterString.INSTANCE.Read(stream),
            middle: FfiConverterOptionalString.INSTANCE.Read(stream),
            last: FfiConverterString.INSTANCE.Read(stream),
            suffix: FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(FreeScanName value) {
        return 
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.prefix) +
            FfiConverterString.INSTANCE.AllocationSize(value.first) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.middle) +
            FfiConverterString.INSTANCE.AllocationSize(value.last) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.suffix);
    }

    public override void Write(FreeScanName value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.prefix, stream);
            FfiConverterString.INSTANCE.Write(value.first, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.middle, stream);
            FfiConverterString.INSTANCE.Write(value.last, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.suffix, stream);
    }
}



/// <summary>
/// birthYear is a required unsigned 16-bit value and birthMonth an optional byte. The addresses
/// list must be present, but otherNames, emailAddresses and phoneNumbers may each be null as a
/// whole.
/// </summary>
public record FreeScanProfile (
    ushort birthYear,
    byte? birthMonth,
    FreeScanName name,
    List<FreeScanName>? otherNames,
    List<FreeScanAddress> addresses,
    List<string>? emailAddresses,
    List<string>? phoneNumbers
) {}
class FfiConverterTypeFreeScanProfile: FfiConverterRustBuffer<FreeScanProfile> {
    public static FfiConverterTypeFreeScanProfile INSTANCE = new FfiConverterTypeFreeScanProfile();

    /// <summary>
    /// Reads the seven fields in declaration order. If any earlier field is read wrongly, every
    /// later field is shifted.
    /// </summary>
    public override FreeScanProfile Read(BigEndianStream stream) {
        return new FreeScanProfile(
            birthYear: FfiConverterUInt16.INSTANCE.Read(stream),
            birthMonth: FfiConverterOptionalUInt8.INSTANCE.Read(stream),
            name: FfiConverterTypeFreeScanName.INSTANCE.Read(stream),
            otherNames: FfiConverterOptionalSequenceTypeFreeScanName.INSTANCE.Read(stream),
            addresses: FfiConverterSequenceTypeFreeScanAddress.INSTANCE.Read(stream),
            emailAddresses: FfiConverterOptionalSequenceString.INSTANCE.Read(stream),
            phoneNumbers: FfiConverterOptionalSequenceString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(FreeScanProfile value) {
        return 
            FfiConverterUInt16.INSTANCE.AllocationSize(value.birthYear) +
            FfiConverterOptionalUInt8.INSTANCE.AllocationSize(value.birthMonth) +
            FfiConverterTypeFreeScanName.INSTANCE.AllocationSize(value.name) +
            FfiConverterOptionalSequenceTypeFreeScanName.INSTANCE.AllocationSize(value.otherNames) +
            FfiConverterSequenceTypeFreeScanAddress.INSTANCE.AllocationSize(value.addresses) +
            FfiConverterOptionalSequenceString.INSTANCE.AllocationSize(value.emailAddresses) +
            FfiConverterOptionalSequenceString.INSTANCE.AllocationSize(value.phoneNumbers);
    }

    /// <summary>
    /// Writes the same seven fields in the same order, and the sizes computed above must match what
    /// these calls emit.
    /// </summary>
    public override void Write(FreeScanProfile value, BigEndianStream stream) {
            FfiConverterUInt16.INSTANCE.Write(value.birthYear, stream);
            FfiConverterOptionalUInt8.INSTANCE.Write(value.birthMonth, stream);
            FfiConverterTypeFreeScanName.INSTANCE.Write(value.name, stream);
            FfiConverterOptionalSequenceTypeFreeScanName.INSTANCE.Write(value.otherNames, stream);
            FfiConverterSequenceTypeFreeScanAddress.INSTANCE.Write(value.addresses, stream);
            FfiConverterOptionalSequenceString.INSTANCE.Write(value.emailAddresses, stream);
            FfiConverterOptionalSequenceString.INSTANCE.Write(value.phoneNumbers, stream);
    }
}



/// <summary>
/// Wraps a single profile and has no fields of its own.
/// </summary>
public record FreeScanRequest (
    FreeScanProfile profile
) {}
/// <summary>
/// Its encoding is exactly the profile's encoding, so on the wire a request cannot be told apart
/// from a bare profile.
/// </summary>
class FfiConverterTypeFreeScanRequest: FfiConverterRustBuffer<FreeScanRequest> {
    public static FfiConverterTypeFreeScanRequest INSTANCE = new FfiConverterTypeFreeScanRequest();

    public override FreeScanRequest Read(BigEndianStream stream) {
        return new FreeScanRequest(
            profile: FfiConverterTypeFreeScanProfile.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(FreeScanRequest value) {
        return 
            FfiConverterTypeFreeScanProfile.INSTANCE.AllocationSize(value.profile);
    }

    public override void Write(FreeScanRequest value, BigEndianStream stream) {
            FfiConverterTypeFreeScanProfile.INSTANCE.Write(value.profile, stream);
    }
}

}

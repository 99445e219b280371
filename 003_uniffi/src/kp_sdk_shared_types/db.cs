/*
 * Converts user profiles, their addresses and alert-bureau enum values to and from a big-endian
 * byte stream. Each record converter handles its fields in one fixed order and hands each field to
 * a shared per-type converter instance. Read must consume fields in exactly the order Write emits
 * them. AllocationSize adds up the same per-field sizes, so a buffer can be sized before writing.
 * The enum converter stores each value as a four-byte integer shifted up by one.
 */
using System;
using System.Runtime.CompilerServices;

namespace uniffi.kp_sdk_shared_types;

using System;

/// <summary>
/// Nullable fields go through the optional converters below, while arrayUserId, country,
/// authenticated and twoFactorEnabled use non-optional converters.
/// </summary>
public record UserProfile(
    string arrayUserId, 
    string? appKey, 
    ArraySupportedCountry country, 
    string? firstName, 
    string? lastName, 
    string? dob, 
    string? emailAddress, 
    string? phoneNumber, 
    UserProfileAddress? address, 
    IdentificationType? identificationType, 
    string? dateAdded,
    bool authenticated, 
    string? authProvider,
    bool twoFactorEnabled
) {
}
class FfiConverterTypeUserProfile: FfiConverterRustBuffer<UserProfile> {
    /// <summary>
    /// The shared instance that other code reaches through INSTANCE, in the same way this class
    /// reaches FfiConverterString.INSTANCE and the others.
    /// </summary>
    public static FfiConverterTypeUserProfile INSTANCE = new FfiConverterTypeUserProfile();

    public override UserProfile Read(BigEndianStream stream) {
        // C# evaluates arguments left to right, so the order of these lines sets the order in
        // which bytes are taken from the stream. Named arguments only map values to parameters, so
        // reordering these lines changes the layout that is read, even though each field still
        // lands in its own parameter.
        return new UserProfile(
            arrayUserId: FfiConverterString.INSTANCE.Read(stream),
            appKey: FfiConverterOptionalString.INSTANCE.Read(stream),
            country: FfiConverterTypeArraySupportedCountry.INSTANCE.Read(stream),
            firstName: FfiConverterOptionalString.INSTANCE.Read(stream),
            lastName: FfiConverterOptionalString.INSTANCE.Read(stream),
            dob: FfiConverterOptionalString.INSTANCE.Read(stream),
            emailAddress: FfiConverterOptionalString.INSTANCE.Read(stream),
            phoneNumber: FfiConverterOptionalString.INSTANCE.Read(stream),
            address: FfiConverterOptionalTypeUserProfileAddress.INSTANCE.Read(stream),
            identificationType: FfiConverterOptionalTypeIdentificationType.INSTANCE.Read(stream),
            dateAdded: FfiConverterOptionalString.INSTANCE.Read(stream),
            authenticated: FfiConverterBoolean.INSTANCE.Read(stream),
            authProvider: FfiConverterOptionalString.INSTANCE.Read(stream),
            twoFactorEnabled: FfiConverterBoolean.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(UserProfile value) {
        // The total must cover every field that Write emits. If a field is added to Write but not
        // here, the buffer sized from this result comes out too small.
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.arrayUserId) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.appKey) +
            FfiConverterTypeArraySupportedCountry.INSTANCE.AllocationSize(value.country) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.firstName) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.lastName) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.dob) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.emailAddress) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.phoneNumber) +
            FfiConverterOptionalTypeUserProfileAddress.INSTANCE.AllocationSize(value.address) +
            FfiConverterOptionalTypeIdentificationType.INSTANCE.AllocationSize(value.identificationType) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.dateAdded) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.authenticated) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.authProvider) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.twoFactorEnabled)
        );
    }

    public override void Write(UserProfile value, BigEndianStream stream) {
            // This sequence mirrors Read field for field, from arrayUserId first to
            // twoFactorEnabled last. A new field has to go at the same position in Read,
            // AllocationSize and Write.
            FfiConverterString.INSTANCE.Write(value.arrayUserId, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.appKey, stream);
            FfiConverterTypeArraySupportedCountry.INSTANCE.Write(value.country, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.firstName, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.lastName, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.dob, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.emailAddress, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.phoneNumber, stream);
            FfiConverterOptionalTypeUserProfileAddress.INSTANCE.Write(value.address, stream);
            FfiConverterOptionalTypeIdentificationType.INSTANCE.Write(value.identificationType, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.dateAdded, stream);
            FfiConverterBoolean.INSTANCE.Write(value.authenticated, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.authProvider, stream);
            FfiConverterBoolean.INSTANCE.Write(value.twoFactorEnabled, stream);
    }
}
/// <summary>
/// Every part of the address is nullable, so a partial address such as a city alone can be
/// represented.
/// </summary>
public record UserProfileAddress(
    string? street,
    string? city,
    string? state,
    string? zip
) {
}
class FfiConverterTypeUserProfileAddress: FfiConverterRustBuffer<UserProfileAddress> {
    public static FfiConverterTypeUserProfileAddress INSTANCE = new FfiConverterTypeUserProfileAddress();

    public override UserProfileAddress Read(BigEndianStream stream) {
        // The same ordered-read pattern as UserProfile: street, city, state, then zip, each as an
        // optional string.
        return new UserProfileAddress(
            street: FfiConverterOptionalString.INSTANCE.Read(stream),
            city: FfiConverterOptionalString.INSTANCE.Read(stream),
            state: FfiConverterOptionalString.INSTANCE.Read(stream),
            zip: FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(UserProfileAddress value) {
        return (
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.street) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.city) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.state) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.zip)
        );
    }

    public override void Write(UserProfileAddress value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.street, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.city, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.state, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.zip, stream);
    }
}



class FfiConverterTypeAlertBureau: FfiConverterRustBuffer<AlertBureau> {
    public static FfiConverterTypeAlertBureau INSTANCE = new FfiConverterTypeAlertBureau();

    public override  AlertBureau Read(BigEndianStream stream)
    {
        // Wire values start at 1, and subtracting 1 gives the enum's numeric value. For example,
        // wire 1 becomes 0 and wire 3 becomes 2. A wire 0 becomes -1, which fails the check below
        // unless the enum defines -1.
        var value = stream.ReadInt() - 1;
        // The range check stops an unknown integer from being cast into an enum value that has no
        // named member. It throws InternalException and reports the shifted value.
        if (!Enum.IsDefined(typeof(AlertBureau), value)) {
            throw new InternalException(string.Format("invalid enum value '{0}' in FfiConverterTypeAlertBureau.Read()", value));
        }
        return (AlertBureau)value;
    }

    public override  int AllocationSize(AlertBureau value)
    {
        // Always 4 bytes whatever the value, because Write emits exactly one int.
        return 4;
    }

    public override  void Write(AlertBureau value, BigEndianStream stream)
    {
        // This is the inverse of Read's shift. An enum value of 0 is written as 1, so Read maps it
        // back to 0.
        stream.WriteInt((int)value + 1);
    }

}

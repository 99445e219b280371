/*
 * Converts the identity-protection object handle and three records to and from the big-endian byte
 * streams passed to the native library. For each converter, Read, Write and AllocationSize visit
 * the same fields in the same fixed order. That order is what lets a value written on one side be
 * read back field by field on the other. AllocationSize lets the caller size a buffer before Write
 * fills it. Nested values are handed to shared converters: string, boolean, optional, sequence,
 * and the country converter from the shared types namespace.
 */
namespace uniffi.kp_sdk_identity_protection;

using System;
using System.Collections.Generic;

/// <summary>
/// Passes an IdentityProtection across the boundary as its safe handle; inside a buffer, the
/// handle's raw pointer value is stored as one 64-bit integer.
/// </summary>
internal class FfiConverterTypeIdentityProtection: FfiConverter<IdentityProtection, IdentityProtectionSafeHandle> {
    /// <summary>
    /// Returns the handle the object already holds rather than creating a new one.
    /// </summary>
    public override IdentityProtectionSafeHandle Lower(IdentityProtection value) {
        return value.GetHandle();
    }

    /// <summary>
    /// Wraps a handle received from native code in a new IdentityProtection object.
    /// </summary>
    public override IdentityProtection Lift(IdentityProtectionSafeHandle value) {
        return new IdentityProtection(value);
    }

    /// <summary>
    /// Reads eight bytes as a signed long, casts them to a pointer and goes through Lift, so an
    /// object read from a buffer is built the same way as one passed directly.
    /// </summary>
    public override IdentityProtection Read(BigEndianStream stream) {
        return Lift(new IdentityProtectionSafeHandle((IntPtr)stream.ReadLong()));
    }

    /// <summary>
    /// Always eight bytes, whatever the object, matching the single WriteLong in Write.
    /// </summary>
    public override int AllocationSize(IdentityProtection value) {
        return 8;
    }

    /// <summary>
    /// Lowers to the handle, then writes its raw value as a long; Read reverses this by reading a
    /// long and casting it back to a pointer.
    /// </summary>
    public override void Write(IdentityProtection value, BigEndianStream stream) {
        stream.WriteLong((long)Lower(value).DangerousGetRawFfiValue());
    }

    public static FfiConverterTypeIdentityProtection INSTANCE = new FfiConverterTypeIdentityProtection();
}


/// <summary>
/// Records an account's identity and verification state. sinConfigured, lastAuthAttempt and
/// migrationVersion may be null and travel through optional converters; every other field always
/// carries a value.
/// </summary>
public record AccountStatus (
    string  arrayUserId ,
    uniffi.kp_sdk_shared_types.ArraySupportedCountry  country ,
    string  appKey ,
    bool  authenticated ,
    bool  twoFactorEnabled ,
    bool  firstNameConfigured ,
    bool  lastNameConfigured ,
    bool  dobConfigured ,
    bool  addressConfigured ,
    bool  emailConfigured ,
    bool  ssnConfigured ,
    bool?  sinConfigured ,
    bool  phoneNumberConfigured ,
    string?  lastAuthAttempt ,
    byte  authAttempts ,
    byte  remainingAuthAttempts ,
    UInt32?  migrationVersion 
) {
    
}

/// <summary>
/// Serializes AccountStatus as its seventeen fields back to back, with no field names or
/// separators, so a field is identified only by its position in the stream.
/// </summary>
internal class FfiConverterTypeAccountStatus: FfiConverterRustBuffer<AccountStatus> {
    /// <summary>
    /// Named arguments only match values to parameters. The stream order comes from the order of
    /// these lines, which must stay aligned with Write.
    /// </summary>
    public override AccountStatus Read(BigEndianStream stream) {
        return new AccountStatus(
            arrayUserId: FfiConverterString.INSTANCE.Read(stream),
            country: uniffi.kp_sdk_shared_types.FfiConverterTypeArraySupportedCountry.INSTANCE.Read(stream),
            appKey: FfiConverterString.INSTANCE.Read(stream),
            authenticated: FfiConverterBoolean.INSTANCE.Read(stream),
            twoFactorEnabled: FfiConverterBoolean.INSTANCE.Read(stream),
            firstNameConfigured: FfiConverterBoolean.INSTANCE.Read(stream),
            lastNameConfigured: FfiConverterBoolean.INSTANCE.Read(stream),
            dobConfigured: FfiConverterBoolean.INSTANCE.Read(stream),
            addressConfigured: FfiConverterBoolean.INSTANCE.Read(stream),
            emailConfigured: FfiConverterBoolean.INSTANCE.Read(stream),
            ssnConfigured: FfiConverterBoolean.INSTANCE.Read(stream),
            sinConfigured: FfiConverterOptionalBoolean.INSTANCE.Read(stream),
            phoneNumberConfigured: FfiConverterBoolean.INSTANCE.Read(stream),
            lastAuthAttempt: FfiConverterOptionalString.INSTANCE.Read(stream),
            authAttempts: FfiConverterUInt8.INSTANCE.Read(stream),
            remainingAuthAttempts: FfiConverterUInt8.INSTANCE.Read(stream),
            migrationVersion: FfiConverterOptionalUInt32.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sums each field's encoded size over the same field list as Write. A field added to the
    /// record needs a term here as well as in Read and Write, or the buffer will be sized wrongly.
    /// </summary>
    public override int AllocationSize(AccountStatus value) {
        return FfiConverterString.INSTANCE.AllocationSize(value.arrayUserId) +
               uniffi.kp_sdk_shared_types.FfiConverterTypeArraySupportedCountry.INSTANCE.AllocationSize(value.country) +
               FfiConverterString.INSTANCE.AllocationSize(value.appKey) +
               FfiConverterBoolean.INSTANCE.AllocationSize(value.authenticated) +
               FfiConverterBoolean.INSTANCE.AllocationSize(value.twoFactorEnabled) +
               FfiConverterBoolean.INSTANCE.AllocationSize(value.firstNameConfigured) +
               FfiConverterBoolean.INSTANCE.AllocationSize(value.lastNameConfigured) +
               FfiConverterBoolean.INSTANCE.AllocationSize(value.dobConfigured) +
               FfiConverterBoolean.INSTANCE.AllocationSize(value.addressConfigured) +
               FfiConverterBoolean.INSTANCE.AllocationSize(value.emailConfigured) +
               FfiConverterBoolean.INSTANCE.AllocationSize(value.ssnConfigured) +
               FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.sinConfigured) +
               FfiConverterBoolean.INSTANCE.AllocationSize(value.phoneNumberConfigured) +
               FfiConverterOptionalString.INSTANCE.AllocationSize(value.lastAuthAttempt) +
               FfiConverterUInt8.INSTANCE.AllocationSize(value.authAttempts) +
               FfiConverterUInt8.INSTANCE.AllocationSize(value.remainingAuthAttempts) +
               FfiConverterOptionalUInt32.INSTANCE.AllocationSize(value.migrationVersion);
    }

    /// <summary>
    /// Writes the same seventeen fields in the order Read consumes them. authAttempts and
    /// remainingAuthAttempts go through the UInt8 converter as bytes, so each holds only 0 to 255.
    /// </summary>
    public override void Write(AccountStatus value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.arrayUserId, stream);
            uniffi.kp_sdk_shared_types.FfiConverterTypeArraySupportedCountry.INSTANCE.Write(value.country, stream);
            FfiConverterString.INSTANCE.Write(value.appKey, stream);
            FfiConverterBoolean.INSTANCE.Write(value.authenticated, stream);
            FfiConverterBoolean.INSTANCE.Write(value.twoFactorEnabled, stream);
            FfiConverterBoolean.INSTANCE.Write(value.firstNameConfigured, stream);
            FfiConverterBoolean.INSTANCE.Write(value.lastNameConfigured, stream);
            FfiConverterBoolean.INSTANCE.Write(value.dobConfigured, stream);
            FfiConverterBoolean.INSTANCE.Write(value.addressConfigured, stream);
            FfiConverterBoolean.INSTANCE.Write(value.emailConfigured, stream);
            FfiConverterBoolean.INSTANCE.Write(value.ssnConfigured, stream);
            // Unlike ssnConfigured just above, sinConfigured uses the optional boolean converter,
            // so a null value can be written and read back as null.
            FfiConverterOptionalBoolean.INSTANCE.Write(value.sinConfigured, stream);
            FfiConverterBoolean.INSTANCE.Write(value.phoneNumberConfigured, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.lastAuthAttempt, stream);
            FfiConverterUInt8.INSTANCE.Write(value.authAttempts, stream);
            FfiConverterUInt8.INSTANCE.Write(value.remainingAuthAttempts, stream);
            FfiConverterOptionalUInt32.INSTANCE.Write(value.migrationVersion, stream);
    }

    public static FfiConverterTypeAccountStatus INSTANCE = new FfiConverterTypeAccountStatus();
}

/// <summary>
/// UniFFI dictionary with fields: street, city, state, zip
/// </summary>
public record Address (
    string  street ,
    string  city ,
    string  state ,
    string  zip 
) {
    
}

/// <summary>
/// Encodes an Address as four strings in the order street, city, state, zip.
/// </summary>
internal class FfiConverterTypeAddress: FfiConverterRustBuffer<Address> {
    public override Address Read(BigEndianStream stream) {
        return new Address(
            street: FfiConverterString.INSTANCE.Read(stream),
            city: FfiConverterString.INSTANCE.Read(stream),
            state: FfiConverterString.INSTANCE.Read(stream),
            zip: FfiConverterString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The total is only the four string sizes added together, because Address has no other fields
    /// to encode.
    /// </summary>
    public override int AllocationSize(Address value) {
        return FfiConverterString.INSTANCE.AllocationSize(value.street) +
               FfiConverterString.INSTANCE.AllocationSize(value.city) +
               FfiConverterString.INSTANCE.AllocationSize(value.state) +
               FfiConverterString.INSTANCE.AllocationSize(value.zip);
    }

    /// <summary>
    /// Must write in the order Read reads. Since all four fields are strings, swapping two lines
    /// would not fail; it would silently exchange values such as city and state.
    /// </summary>
    public override void Write(Address value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.street, stream);
            FfiConverterString.INSTANCE.Write(value.city, stream);
            FfiConverterString.INSTANCE.Write(value.state, stream);
            FfiConverterString.INSTANCE.Write(value.zip, stream);
    }

    public static FfiConverterTypeAddress INSTANCE = new FfiConverterTypeAddress();
}

/// <summary>
/// Holds a credit score history as a single list of CreditScoreItem entries.
/// </summary>
public record TelneliaCreditScores (
    List<CreditScoreItem>  creditScoreHistory 
) {
    
}

/// <summary>
/// Encodes the record as exactly its one list, through the CreditScoreItem sequence converter, and
/// adds no bytes of its own around it.
/// </summary>
internal class FfiConverterTypeTelneliaCreditScores: FfiConverterRustBuffer<TelneliaCreditScores> {
    /// <summary>
    /// Delegates the whole read to the sequence converter and wraps the resulting list in a new
    /// record.
    /// </summary>
    public override TelneliaCreditScores Read(BigEndianStream stream) {
        return new TelneliaCreditScores(
            creditScoreHistory: FfiConverterSequenceTypeCreditScoreItem.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The record's size equals the list's encoded size, because Write emits nothing besides the
    /// list.
    /// </summary>
    public override int AllocationSize(TelneliaCreditScores value) {
        return 
               FfiConverterSequenceTypeCreditScoreItem.INSTANCE.AllocationSize(value.creditScoreHistory);
    }

    public override void Write(TelneliaCreditScores value, BigEndianStream stream) {
            FfiConverterSequenceTypeCreditScoreItem.INSTANCE.Write(value.creditScoreHistory, stream);
    }

    /// <summary>
    /// The single shared instance through which other converters and calls reach this encoding.
    /// </summary>
    public static FfiConverterTypeTelneliaCreditScores INSTANCE = new FfiConverterTypeTelneliaCreditScores();
}

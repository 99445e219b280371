/*
 * The flat enums of this crate that no file declared. The wire carries only the ordinal + 1, so
 * the names are chosen from the code around them: AlertBureau after the two alert sources of
 * AlertType (IdentityProtection, CreditBureau), ArraySupportedCountry and IdentificationType after
 * the ssn/sin pair of the identity-protection profile (US first, Canada's sin added later as optional).
 */
namespace uniffi.kp_sdk_shared_types;

public enum AlertBureau {
    IdentityProtection,
    CreditBureau
}

public enum ArraySupportedCountry {
    Us,
    Ca
}

public enum IdentificationType {
    Ssn,
    Sin
}

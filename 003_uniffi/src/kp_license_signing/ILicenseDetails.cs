// The interface LicenseDetails names as its base; the crate gives LicenseDetails no methods.
namespace uniffi.kp_license_signing {
    internal interface ILicenseDetails {
    }
}

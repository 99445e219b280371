// Tests of the licensed services on the stand-in of the native SDK core (stubs/kp): the licence refusal each raises,
// the identity-protection validators and the smart-location settings.
using System.Collections.Generic;
using kp_sdk_manager;
using uniffi.kp_sdk_anti_censorship;
using uniffi.kp_sdk_configuration;
using uniffi.kp_sdk_dip;
using uniffi.kp_sdk_error;
using uniffi.kp_sdk_identity_protection;
using uniffi.kp_sdk_instance_discovery;
using uniffi.kp_sdk_shared_types;
using uniffi.kp_sdk_speedtest;
using uniffi.kp_sdk_speedtest_types;
using uniffi.kp_sdk_subscriptions;
using Xunit;

namespace Tests.Uniffi.Licensed;

/// <summary>
/// Checks that each licence-gated service of an SdkManager throws its own exception type carrying a
/// licence refusal, that the identity-protection validators accept and reject sample values, and
/// that instance-discovery settings written through one GetConfiguration handle read back through a
/// later one. Manager builds every SdkManager from a Configuration with brand "acme" and, when
/// given, a licence. AssertRefused runs one call on a fresh manager and unwraps the
/// service-specific exception with the selector it is passed. Each refusal theory runs twice: once
/// with a null licence and once with a licence string.
/// </summary>
public class LicensedServicesTests {
    /// <summary>
    /// One object implements both callback interfaces, so it serves as the ping callback for
    /// instance discovery and as the progress callback for the speedtest; Progress answers true on
    /// every report.
    /// </summary>
    sealed class GoOn : InstanceDiscoveryCallbackTrait, SpeedtestProgressCallback {
        public bool Progress(ProgressType progress) => true;
    }

    /// <summary>
    /// A null licence skips SetLicense altogether, so that manager has no licence at all rather
    /// than some licence value.
    /// </summary>
    static SdkManager Manager(string license) {
        var configuration = new Configuration();
        configuration.SetBrandId("acme");
        if (license != null) configuration.SetLicense(license);
        return new SdkManager(configuration);
    }

    // The refusal carries FeatureNotLicensed without a licence, LicenseNotValid with one (the stand-in accepts none).
    static void AssertRefused<E>(string license, System.Action<SdkManager> call, System.Func<E, SdkException> source) where E : System.Exception {
        // The manager is built inside the lambda, so both construction and the gated call sit
        // inside Assert.Throws, which demands exactly type E. The selector then takes the
        // SdkException out of the wrapper: with license null the expected kind is
        // FeatureNotLicensed, and with "a-licence" it is LicenseNotValid.
        var error = Assert.Throws<E>(() => call(Manager(license)));
        if (license == null) Assert.IsType<SdkException.FeatureNotLicensed>(source(error));
        else Assert.IsType<SdkException.LicenseNotValid>(source(error));
    }

    [Theory, InlineData(null), InlineData("a-licence")]
    public void IdentityProtectionRefusesAndItsCatalogueStaysEmpty(string license) {
        var manager = Manager(license);
        // The lambda ignores the manager that AssertRefused builds and calls on this idp, so the
        // refusal and the later reads hit the same service object.
        var idp = manager.Idp();
        AssertRefused<IdpException.ExceptionDetails>(license, _ => idp.RefreshBrokerCatalog("token"), e => e.source);
        // After a refused refresh, the reads still work: the catalogue is empty and a broker
        // lookup gives null, so only the refresh throws.
        Assert.Empty(idp.GetBrokerCatalog());
        Assert.Null(idp.GetBroker("any-broker"));
    }

    [Theory, InlineData(null), InlineData("a-licence")]
    public void DipRefuses(string license) =>
        AssertRefused<DipException.ExceptionDetails>(license, m => m.Dip().GetDipStatus("sub-1"), e => e.source);

    [Theory, InlineData(null), InlineData("a-licence")]
    public void InstanceDiscoveryRefuses(string license) =>
        AssertRefused<InstanceDiscoveryException.ExceptionDetails>(license, m => m.InstanceDiscovery().PingLocations("sub-1", new GoOn()), e => e.source);

    [Theory, InlineData(null), InlineData("a-licence")]
    public void SpeedtestRefuses(string license) =>
        AssertRefused<SpeedTestException.ExceptionDetails>(license,
            m => m.Speedtest().CreateSpeedtestMeasurement("sub-1", new SpeedTestConfig(new SpeedTestEndpointSelectionMode.Automatic(), null), new GoOn()),
            e => e.source);

    [Theory, InlineData(null), InlineData("a-licence")]
    public void SubscriptionsRefuse(string license) =>
        AssertRefused<SubscriptionsException.ExceptionDetails>(license, m => m.Subscriptions().ListSubscriptions(), e => e.source);

    [Theory, InlineData(null), InlineData("a-licence")]
    public void AntiCensorshipRefuses(string license) =>
        AssertRefused<AntiCensorshipException.ExceptionDetails>(license, m => m.AntiCensorship().StartNtProxy(), e => e.source);

    /// <summary>
    /// Each validator has one accepted and one rejected sample. For example, "jane..doe" differs
    /// from the valid address only by a doubled dot, "1900-02-29" is refused while "2000-02-29" is
    /// accepted because 1900 is not a leap year, lower-case "ny" passes as a US state, and the two
    /// SIN values differ only in their last digit.
    /// </summary>
    [Theory]
    [InlineData("email", "jane.doe@example.com", true)]
    [InlineData("email", "jane..doe@example.com", false)]
    [InlineData("phone us", "+1 (212) 555-0123", true)]
    [InlineData("phone us", "112-555-0123", false)]
    [InlineData("postal us", "90210-1234", true)]
    [InlineData("postal us", "9021", false)]
    [InlineData("ssn", "123-45-6789", true)]
    [InlineData("ssn", "666-45-6789", false)]
    [InlineData("us state", "ny", true)]
    [InlineData("us state", "ZZ", false)]
    [InlineData("dob", "2000-02-29", true)]
    [InlineData("dob", "1900-02-29", false)]
    [InlineData("sin", "130 692 544", true)]
    [InlineData("sin", "130 692 545", false)]
    [InlineData("au state", "NSW", true)]
    [InlineData("au state", "NY", false)]
    public void ValidatorsCheckTheValueGiven(string validator, string value, bool valid) {
        // The validators are called on a manager with no licence and are expected to answer rather
        // than throw. Any validator name that has no arm of its own, here "au state", falls to the
        // default arm, IsValidAuState.
        var idp = Manager(null).Idp();
        bool result = validator switch {
            "email" => idp.IsValidEmail(value),
            "phone us" => idp.IsValidPhoneNumber(ArraySupportedCountry.Us, value),
            "postal us" => idp.IsValidPostalCode(ArraySupportedCountry.Us, value),
            "ssn" => idp.IsValidUsSsn(value),
            "us state" => idp.IsValidUsState(value),
            "dob" => idp.IsValidDateOfBirth(value),
            "sin" => idp.IsValidCaSin(value),
            _ => idp.IsValidAuState(value),
        };
        Assert.Equal(valid, result);
    }

    [Fact]
    public void SmartLocationSettingsSetAreTheSettingsRead() {
        // Values set through the first GetConfiguration handle must be visible through the second,
        // so the test requires both handles to reach the same settings.
        var discovery = Manager(null).InstanceDiscovery();
        var config = discovery.GetConfiguration();
        config.SetMaxSmartLocationsToReturn(7);
        config.SetFailureThresholdPercentage(35);
        config.SetPingSimultaneousConnectionLimit(21);
        config.SetTcpPingPort(8443);
        // The port set here is read back through TcpSpeedtestPort, not through a getter named
        // after the setter.
        config.SetTcpDownloadPort(9443);
        config.SetMaxDistance(4321);
        config.SetPingtestDurationMs(1234);
        config.SetSinglePingTimeoutMs(567);
        config.SetSpeedtestDurationMs(8910);
        config.SetSpeedtestRampUpSamples(6);
        config.SetSpeedtestSimultaneousConnections(9);
        config.SetPerformHttpDownloadTest(false);
        config.SetPerformHttpUploadTest(true);
        config.SetSpeedTestUploadPath("/up/here");
        config.SetPingMode(PingMode.Http);
        config.SetSpeedtestDownloadSize(SpeedTestMaxDataTransferSizeByte.Large);

        var read = discovery.GetConfiguration();
        // The getters return byte, ushort and uint, so each expected value is cast to match; for
        // example 7 becomes (byte)7, and 4321u is a uint. Otherwise Assert.Equal would compare an
        // int with another type.
        Assert.Equal((byte)7, read.MaxSmartLocationsToReturn());
        Assert.Equal((ushort)35, read.FailureThresholdPercentage());
        Assert.Equal((ushort)21, read.PingSimultaneousConnectionLimit());
        Assert.Equal((ushort)8443, read.TcpPingPort());
        Assert.Equal((ushort)9443, read.TcpSpeedtestPort());
        Assert.Equal(4321u, read.MaxDistance());
        Assert.Equal(1234u, read.PingtestDurationMs());
        Assert.Equal(567u, read.SinglePingTimeoutMs());
        Assert.Equal(8910u, read.SpeedtestDurationMs());
        Assert.Equal(6u, read.SpeedtestRampUpSamples());
        Assert.Equal(9u, read.SpeedtestSimultaneousConnections());
        Assert.False(read.PerformHttpDownloadTest());
        Assert.True(read.PerformHttpUploadTest());
        Assert.Equal("/up/here", read.SpeedTestUploadPath());
        Assert.Equal(PingMode.Http, read.PingMode());
        Assert.Equal(SpeedTestMaxDataTransferSizeByte.Large, read.SpeedtestDownloadSize());
    }
}

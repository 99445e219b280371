// Tests of Configuration, Domains and ClientDetails on the stand-in of the native SDK core (stubs/kp).
using System.Collections.Generic;
using uniffi.kp_sdk_configuration;
using uniffi.kp_sdk_error;
using Xunit;
using Environment = uniffi.kp_sdk_configuration.Environment;

namespace Tests.Uniffi.StandIn;

/// <summary>
/// Checks Configuration and its Domains. Values set are read back. Domains follow the environment
/// unless one was set explicitly. YAML sets only the keys it names and changes nothing when it
/// cannot be read. Malformed URLs are refused without altering the stored domain. The log callback
/// gets only lines whose level compares at or below the maximum level. Each test builds its own
/// Configuration, so no state carries between tests.
/// </summary>
public class ConfigurationTests {
    sealed class LogLines : LogCallbackProtocol {
        public readonly List<(CallbackLogLevel level, string message)> Lines = new();
        public void Log(CallbackLogLevel level, string message) => Lines.Add((level, message));
    }

    [Fact]
    public void SettingsSetAreTheSettingsRead() {
        var configuration = new Configuration();
        // A new configuration starts in Production.
        Assert.Equal(Environment.Production, configuration.Environment());
        configuration.SetBrandId("acme");
        configuration.SetBundleId("com.acme.vpn");
        configuration.SetEnvironment(Environment.Staging);
        configuration.SetMaxLogLevel(CallbackLogLevel.Warn);
        configuration.SetCurrentNetworkId("wlan-7");
        configuration.SetCurrentNetworkName("office");
        // The path "none" is what makes CachingDisabled report true below.
        configuration.SetCacheFilePath("none");
        configuration.SetAdvancedThreatProtectionCategories(new List<AdvancedThreatProtectionCategory> { AdvancedThreatProtectionCategory.Ads });
        configuration.SetClientDetails(new ClientDetails(ClientOs.Linux, "6.1", "2.0", null, "client"));

        Assert.Equal("acme", configuration.BrandId());
        Assert.Equal("com.acme.vpn", configuration.GetBundleId());
        // A package id that was never set reads as null; only the bundle id was set.
        Assert.Null(configuration.GetPackageId());
        Assert.Equal(Environment.Staging, configuration.Environment());
        Assert.Equal(CallbackLogLevel.Warn, configuration.GetMaxLogLevel());
        Assert.Equal("wlan-7", configuration.GetCurrentNetworkId());
        Assert.Equal("office", configuration.GetCurrentNetworkName());
        Assert.True(configuration.CachingDisabled());
        Assert.Equal(new[] { AdvancedThreatProtectionCategory.Ads }, configuration.GetAdvancedThreatProtectionCategories());
        Assert.NotNull(configuration.ClientDetails());
    }

    [Fact]
    public void DomainsFollowTheEnvironmentUntilSet() {
        var configuration = new Configuration();
        // The IDP domain set explicitly survives the switch to Testing, while the support domain
        // takes the Testing default given by Domains.WithEnvironment.
        configuration.Domains().SetIdpApiDomain("https://idp.example.test");
        configuration.SetEnvironment(Environment.Testing);
        Assert.Equal(Domains.WithEnvironment(Environment.Testing).GetSupportApiDomain(), configuration.Domains().GetSupportApiDomain());
        Assert.Equal("https://idp.example.test", configuration.Domains().GetIdpApiDomain());

        var domains = Domains.WithConfig("https://jwks.test", "https://pcrs.test", "https://cat.test", "https://srs.test",
            "https://dbs.test", "https://dts.test", "https://bts.test", "https://sms.test", "https://idp.test", "https://ess.test",
            "https://otp.test", "https://buy.test", "https://openid.test", "https://sg.test", "https://id.test", "https://metrics.test",
            "https://aps.test", "https://support.test", "https://ai.test");
        configuration.SetDomains(domains);
        configuration.SetEnvironment(Environment.Production);
        Assert.Equal("https://id.test", configuration.Domains().GetInstanceDiscoveryApiDomain());
        domains.SetOpenidUrlAutoResolve();
        Assert.Equal(OpenIdDomainMode.UrlAutoResolve, configuration.Domains().GetOpenidDomainMode());
    }

    [Fact]
    public void YamlSetsTheKeysItNames() {
        var configuration = new Configuration();
        configuration.SetPackageId("com.acme.android");
        // The document mixes a comment line, a quoted value, a boolean and a nested domains map.
        // The package id, set beforehand and absent from the YAML, is kept.
        configuration.LoadFromYaml("# acme\nbrand_id: \"acme\"\nenvironment: staging\nipv4_only: true\ndomains:\n  support_api_domain: https://help.example.test\n");

        Assert.Equal("acme", configuration.BrandId());
        Assert.Equal(Environment.Staging, configuration.Environment());
        Assert.True(configuration.Ipv4Only());
        Assert.Equal("https://help.example.test", configuration.Domains().GetSupportApiDomain());
        Assert.Equal("com.acme.android", configuration.GetPackageId());
    }

    [Theory]
    [InlineData("")]
    [InlineData("idp.example.test")]
    public void InvalidUrlIsRejected(string url) {
        var domains = new Configuration().Domains();
        // The domain is captured first so the test can prove that a refused URL leaves it
        // unchanged. Both the empty string and a host without a scheme give InvalidUrl.
        var before = domains.GetIdpApiDomain();
        var error = Assert.IsType<SdkConfigurationException.ExceptionDetails>(
            Assert.ThrowsAny<SdkConfigurationException>(() => domains.SetIdpApiDomain(url)));
        Assert.IsType<SdkException.InvalidUrl>(error.source);
        Assert.Equal(before, domains.GetIdpApiDomain());
        error = Assert.IsType<SdkConfigurationException.ExceptionDetails>(
            Assert.ThrowsAny<SdkConfigurationException>(() => domains.SetOtpEsimPurchaseDomain(url)));
        Assert.IsType<SdkException.InvalidUrl>(error.source);
    }

    [Theory]
    [InlineData("brand_id acme")]
    [InlineData("brand_id: acme\nipv4_only: maybe")]
    public void UnreadableYamlIsRejectedWhole(string yaml) {
        var configuration = new Configuration();
        var error = Assert.IsType<SdkConfigurationException.ExceptionDetails>(
            Assert.ThrowsAny<SdkConfigurationException>(() => configuration.LoadFromYaml(yaml)));
        Assert.IsType<SdkException.InvalidConfiguration>(error.source);
        // The first document lacks the colon after its key. The second has a readable brand_id but
        // an unreadable boolean, and the brand id still stays empty, so no key of a failing
        // document is applied.
        Assert.Equal("", configuration.BrandId());
    }

    [Fact]
    public void LogCallbackGetsLinesAtOrAboveTheLevel() {
        var configuration = new Configuration();
        var log = new LogLines();
        configuration.SetLogCallback(log);
        configuration.SetMaxLogLevel(CallbackLogLevel.Info);
        configuration.SetBrandId("acme");
        configuration.LoadFromYaml("brand_id: acme");
        // The calls above together with this refused SetBasePath must produce at least one Info
        // line and one Warn line.
        Assert.Throws<SdkConfigurationException.ExceptionDetails>(() => configuration.SetBasePath(""));

        Assert.Contains(log.Lines, l => l.level == CallbackLogLevel.Info);
        Assert.Contains(log.Lines, l => l.level == CallbackLogLevel.Warn);
        // With the maximum set to Info, every delivered line compares at or below Info, so Debug
        // lines are filtered out. Raising the maximum to Debug takes effect for the next call,
        // whose Debug line then arrives.
        Assert.All(log.Lines, l => Assert.True(l.level <= CallbackLogLevel.Info, l.message));

        configuration.SetMaxLogLevel(CallbackLogLevel.Debug);
        configuration.SetBrandId("acme");
        Assert.Contains(log.Lines, l => l.level == CallbackLogLevel.Debug);
    }
}

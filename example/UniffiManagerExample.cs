// Part 003 of the example, the manager: builds a Configuration (brand id, environment, a domain), creates the
// SdkManager from it and prints the SDK version, the domain read back and the connectivity report, all computed
// by the stand-in of the native SDK core (stubs/kp).
using kp_sdk_manager;
using uniffi.kp_sdk_configuration;

static class UniffiManagerExample
{
    public static void Run()
    {
        var configuration = new Configuration();
        configuration.SetBrandId("acme");
        configuration.SetEnvironment(uniffi.kp_sdk_configuration.Environment.Staging);
        configuration.Domains().SetInstanceDiscoveryApiDomain("http://discovery.example.invalid/status");
        var manager = new SdkManager(configuration);

        Console.WriteLine($"SDK version: {manager.GetSdkVersion()}");
        Console.WriteLine($"Instance discovery domain: {manager.GetConfiguration().Domains().GetInstanceDiscoveryApiDomain()}");
        var report = manager.RunConnectivityTest();
        Console.WriteLine($"Connectivity test of {report.url} (configured: {report.configured}, working resolver: {report.workingResolver?.ToString() ?? "none"})");
        foreach (var tier in report.tiers)
        {
            Console.WriteLine($"  {tier.resolver}: {tier.dns} [{string.Join(", ", tier.resolvedIps)}] HTTP {tier.httpStatus?.ToString() ?? tier.httpError ?? "not asked"}, works: {tier.works}");
        }
    }
}

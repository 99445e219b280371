// Part 003 of the example, the licensed services: validates an email and a phone number, reads and changes the
// smart-location configuration, and prints the licence refusal of the location list.
using kp_sdk_manager;
using uniffi.kp_sdk_configuration;
using uniffi.kp_sdk_instance_discovery;
using uniffi.kp_sdk_shared_types;

static class UniffiLicensedExample
{
    public static void Run()
    {
        var configuration = new Configuration();
        configuration.SetBrandId("acme");
        // The manager is built from a configuration that has only the brand id set.
        var manager = new SdkManager(configuration);

        var idp = manager.Idp();
        // The two addresses differ only in the domain part, and the second has no dot there. The
        // verdict is whatever Idp returns.
        foreach (var email in new[] { "jane.doe@example.com", "jane.doe@example" })
            Console.WriteLine($"email {email}: {(idp.IsValidEmail(email) ? "valid" : "invalid")}");
        // Both numbers are checked against ArraySupportedCountry.Us. The first carries the +1
        // prefix and punctuation; the second has neither.
        foreach (var phone in new[] { "+1 (212) 555-0123", "112-555-0123" })
            Console.WriteLine($"US phone number {phone}: {(idp.IsValidPhoneNumber(ArraySupportedCountry.Us, phone) ? "valid" : "invalid")}");

        var discovery = manager.InstanceDiscovery();
        var smartLocation = discovery.GetConfiguration();
        Console.WriteLine($"smart location: {smartLocation.MaxSmartLocationsToReturn()} locations, ping mode {smartLocation.PingMode()}, TCP speed test port {smartLocation.TcpSpeedtestPort()}");
        smartLocation.SetMaxSmartLocationsToReturn(5);
        smartLocation.SetPingMode(uniffi.kp_sdk_speedtest_types.PingMode.Http);
        smartLocation.SetTcpDownloadPort(8443);
        // The configuration is fetched again after the setters, so the second line prints the
        // values as the discovery service now reports them.
        smartLocation = discovery.GetConfiguration();
        Console.WriteLine($"changed to: {smartLocation.MaxSmartLocationsToReturn()} locations, ping mode {smartLocation.PingMode()}, TCP speed test port {smartLocation.TcpSpeedtestPort()}");

        try
        {
            // The result is not used, because this call is expected to throw. Only
            // InstanceDiscoveryException.ExceptionDetails is caught here. Any other exception
            // escapes Run and ends Program before its later steps.
            discovery.GetLocations("subscription-1");
        }
        catch (InstanceDiscoveryException.ExceptionDetails error)
        {
            // The runtime type name of source tells which refusal variant came back.
            Console.WriteLine($"location list refused: {error.source.GetType().Name}");
        }
    }
}

// Part 003 of the example, the services: signs a user in, stores and increments an account property and tracks an
// event, through the SdkManager on the stand-in of the native SDK core; the tracking stand-in sends to the log.
using kp_sdk_manager;
using uniffi.kp_sdk_account_properties;
using uniffi.kp_sdk_configuration;
using uniffi.kp_tracking;

static class UniffiServicesExample
{
    sealed class PrintedLog : LogCallbackProtocol
    {
        public void Log(CallbackLogLevel level, string message)
        {
            if (message.StartsWith("tracked ")) Console.WriteLine($"  log ({level}): {message}");
        }
    }

    public static void Run()
    {
        var configuration = new Configuration();
        configuration.SetBrandId("acme");
        configuration.SetLogCallback(new PrintedLog());
        var manager = new SdkManager(configuration);

        var auth = manager.Authentication();
        auth.OpenidAuthenticateWithUsernamePassword("ann@example.test", "secret");
        Console.WriteLine($"Signed in: {auth.GetAuthenticationSession()}");

        var properties = manager.AccountProperties();
        properties.Put("visits", "41");
        Console.WriteLine($"Account property visits incremented to {properties.Increment("visits", 1)}");
        foreach (var (key, value) in properties.GetAll().properties) Console.WriteLine($"  {key} = {value}");

        var tracking = manager.Tracking();
        tracking.Initialize(new MixpanelConfiguration("acme-project", null, null));
        Console.WriteLine($"Tracking as {tracking.GetDistinctId()}");
        tracking.TrackEvent("app_opened", "{\"screen\": \"home\"}", EventCategory.NAVIGATION);
        tracking.Flush();
    }
}

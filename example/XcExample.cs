// Part 001 of the example: starts Xc.Client on the stand-in of the native client core and runs each of its jobs.
using Xc;
using Xc.Soldavel;
using XcImpl;

static class XcExample
{
    /// <summary>
    /// Each handle obtained from a Copy call is released with the matching Delete. Items are freed
    /// before their list, and every list before the root it came from.
    /// </summary>
    public static void Run()
    {
        var client = new Client();

        Console.WriteLine("VPN location tree:");
        var root = client.CopyVpnRoot();
        var continents = vpn_root.XcVpnRootCopyContinentList(root);
        // Counts and indexes are ulong, so the loop variable is ulong too. The count is re-read on
        // each pass.
        for (ulong i = 0; i < continent_list.XcContinentListGetCount(continents); i++)
        {
            var continent = continent_list.XcContinentListCopyItemAtIndex(continents, i);
            // The class is qualified with XcImpl because the local variable continent hides the
            // class named continent. The server loop below has the same issue.
            var countries = XcImpl.continent.XcContinentCopyCountryList(continent);
            Console.WriteLine($"  continent {XcImpl.continent.XcContinentGetId(continent)} ({XcImpl.continent.XcContinentGetName(continent)}): {country_list.XcCountryListGetCount(countries)} countries");
            // The country list is deleted before the continent it was copied from.
            country_list.XcCountryListDelete(countries);
            XcImpl.continent.XcContinentDelete(continent);
        }
        // The continent list is freed only after the loop, once every item copied from it has been
        // deleted.
        continent_list.XcContinentListDelete(continents);
        var recommended = vpn_root.XcVpnRootCopyRecommendedList(root);
        Console.WriteLine($"  recommended countries: {country_list.XcCountryListGetCount(recommended)}");
        country_list.XcCountryListDelete(recommended);
        var servers = vpn_root.XcVpnRootCopyServerList(root);
        for (ulong i = 0; i < server_list.XcServerListGetCount(servers); i++)
        {
            var server = server_list.XcServerListCopyItemAtIndex(servers, i);
            var ips = XcImpl.server.XcServerCopyIpAddressList(server);
            var addresses = new List<string>();
            for (ulong j = 0; j < ip_address_list.XcIpAddressListGetCount(ips); j++)
                addresses.Add(ip_address_list.XcIpAddressListGetItemAtIndex(ips, j));
            Console.WriteLine($"  server at location {XcImpl.server.XcServerGetLocationId(server)}: {string.Join(", ", addresses)}");
            ip_address_list.XcIpAddressListDelete(ips);
            XcImpl.server.XcServerDelete(server);
        }
        server_list.XcServerListDelete(servers);
        // The root is deleted last, after every continent, country and server list taken from it.
        vpn_root.XcVpnRootDelete(root);

        var session = client.CreateVpnSession();
        // Result blocks this thread until the task completes. A failure surfaces as an
        // AggregateException.
        var permission = session.RequestPermissionToConnectAsync().Result;
        Console.WriteLine($"Permission to connect: allowed {permission.Value}, reason {permission.Reason}");

        var manager = client.SoldavelManager;
        manager.Init(true, NetworkLockState.Off, false, 80, false, SplitTunnelingMode.Off, NetworkType.Wifi,
            "home", NetworkReachabilityState.HasInternet, "example", "system");
        // The ids are chained: the session id opens the connection, and the connection id opens
        // the attempt.
        var sessionId = manager.SessionBeginWithDetails(ConnectReason.Manual, "Germany");
        var connectionId = manager.ConnectionBeginWithDetails(sessionId, ConnectReason.Manual, "Germany", ConnectionMethod.Serial);
        var attemptId = manager.AttemptBeginWithDetails(connectionId, "de.example", "Germany", 443, VpnProtocol.OpenVpnUdp, VpnObfuscationMethod.None);
        Console.WriteLine($"Soldavel: session {sessionId}, connection {connectionId}, attempt {attemptId}; current ids {manager.CurrentSessionId}/{manager.CurrentConnectionId}/{manager.CurrentAttemptId}");
        // The three levels are ended in reverse order: attempt, then connection, then session.
        manager.AttemptEnd(attemptId, AttemptResult.Connected, 120, null);
        manager.ConnectionEnd(connectionId, DisconnectReason.UserDisconnect, null);
        manager.SessionEnd(sessionId);
        // A null result is printed as "Success"; any other result prints its own text.
        Console.WriteLine($"Soldavel: events sent, reason {manager.SendEventsAsync().Result?.ToString() ?? "Success"}");

        // The request is only built and filled in here; this code never sends it.
        var request = client.CreateWebSignInRequest("user@example.com");
        request.SetDeviceName("example device");
        request.SetOSName("Linux");
        request.SetOSVersion(Environment.OSVersion.VersionString);
        Console.WriteLine("Web sign-in request created for user@example.com");
    }
}

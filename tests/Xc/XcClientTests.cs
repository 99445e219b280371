// Tests of 001_XcImpl through Xc.Client, on the stand-in of the native client core (stubs/xc).
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Xc;
using Xc.Soldavel;
using XcImpl;
using SocketType = System.Net.Sockets.SocketType;
using Xunit;

namespace Tests.Xc;

// The stand-in's account state is global: the tests that depend on it run one after another.
[CollectionDefinition("Xc stand-in", DisableParallelization = true)]
public class XcStandInCollection { }

[Collection("Xc stand-in")]
public class XcClientTests
{
    // Test-only: writes the stand-in's account state (signed in or out), so that permission to connect is given.
    private static void SetSignedIn(int value) => Marshal.WriteInt32(NativeLibrary.GetExport(
        NativeLibrary.Load("libxvclient.dll", typeof(Client).Assembly, null), "xc_stand_in_signed_in"), value);

    /// <summary>
    /// xUnit builds a new instance of the class for each test, so each test gets its own `Client`.
    /// The account flag is process-wide, which is why the collection turns off parallel runs.
    /// </summary>
    private readonly Client client = new Client();

    [Fact]
    public void LocationTreeGivesContinentsCountriesAndServers()
    {
        var root = client.CopyVpnRoot();
        var continents = vpn_root.XcVpnRootCopyContinentList(root);
        // The lists report counts as `ulong`, so the expected values carry the `ul` suffix.
        // `Assert.Equal` would not match a plain `int`.
        Assert.Equal(3ul, continent_list.XcContinentListGetCount(continents));
        var europe = continent_list.XcContinentListCopyItemAtIndex(continents, 0);
        Assert.Equal("eu", continent.XcContinentGetId(europe));
        Assert.Equal("Europe", continent.XcContinentGetName(europe));
        var countries = continent.XcContinentCopyCountryList(europe);
        Assert.Equal(3ul, country_list.XcCountryListGetCount(countries));
        Assert.NotNull(country_list.XcCountryListCopyItemAtIndex(countries, 2));
        Assert.Null(country_list.XcCountryListCopyItemAtIndex(countries, 3));
        Assert.Null(continent_list.XcContinentListCopyItemAtIndex(continents, 3));
        Assert.Equal(2ul, country_list.XcCountryListGetCount(vpn_root.XcVpnRootCopyRecommendedList(root)));

        var servers = vpn_root.XcVpnRootCopyServerList(root);
        var last = server_list.XcServerListCopyItemAtIndex(servers, 2);
        var ips = server.XcServerCopyIpAddressList(last);
        Assert.Equal(201u, server.XcServerGetLocationId(last));
        Assert.Equal(3ul, ip_address_list.XcIpAddressListGetCount(ips));
        Assert.Equal("203.0.113.33", ip_address_list.XcIpAddressListGetItemAtIndex(ips, 2));
        Assert.Null(ip_address_list.XcIpAddressListGetItemAtIndex(ips, 3));
        // Deleting the root does not invalidate items already copied out of it. The `europe`
        // continent copied earlier still returns its name afterwards.
        vpn_root.XcVpnRootDelete(root);
        Assert.Equal("Europe", continent.XcContinentGetName(europe));
    }

    [Fact]
    public async Task VpnSessionIsRefusedWithoutSignInAndDisconnectGivesTheReason()
    {
        var session = client.CreateVpnSession();
        var permission = await session.RequestPermissionToConnectAsync();
        session.Heartbeat();
        Assert.False(permission.Value);
        Assert.Equal(Reason.AuthenticationFailed, permission.Reason);
        Assert.Equal(Reason.AuthenticationFailed, await session.DisconnectedAsync());
    }

    [Fact]
    public async Task VpnSessionIsAllowedWhenSignedInAndDisconnectSucceeds()
    {
        // The flag has to be set before `CreateVpnSession` and `RequestPermissionToConnectAsync`
        // for permission to be given.
        SetSignedIn(1);
        try
        {
            var session = client.CreateVpnSession();
            var permission = await session.RequestPermissionToConnectAsync();
            session.Heartbeat();
            Assert.True(permission.Value);
            Assert.Equal(Reason.Success, permission.Reason);
            // A successful session reports no reason when it disconnects, so the awaited result is
            // null.
            Assert.Null(await session.DisconnectedAsync());
        }
        finally
        {
            // Resetting in `finally` restores the signed-out state even when an assertion fails.
            // Without it, the refusal test would fail if it ran afterwards.
            SetSignedIn(0);
        }
    }

    [Fact]
    public async Task SoldavelManagerKeepsSessionConnectionAndAttempt()
    {
        var manager = client.SoldavelManager;
        manager.Init(true, NetworkLockState.Off, false, 50, false, SplitTunnelingMode.Off, NetworkType.Wifi, "net",
            NetworkReachabilityState.HasInternet, "brand", "system");
        manager.ExperimentName = "experiment";
        // Each begin call returns a handle that the next level takes as its parent: session, then
        // connection, then attempt.
        var session = manager.SessionBeginWithDetails(ConnectReason.Manual, "Germany");
        var connection = manager.ConnectionBeginWithDetails(session, ConnectReason.Manual, "Germany", ConnectionMethod.Serial);
        var attempt = manager.AttemptBeginWithDetails(connection, "host", "Germany", 443, VpnProtocol.OpenVpnUdp, VpnObfuscationMethod.None);
        // The current-id properties hold the string form of the handle that was begun last.
        Assert.Equal(session.ToString(), client.SoldavelManager.CurrentSessionId);
        Assert.Equal(connection.ToString(), manager.CurrentConnectionId);
        Assert.Equal(attempt.ToString(), manager.CurrentAttemptId);
        manager.LinkSwitched(LinkSwitchReason.LinkQuality, LinkSwitchResult.Success);
        manager.LinkQualityCompleted("ping", LinkQualityTestReason.UserInitiated, LinkQualityCcbType.NoCcb, 3, "ok");
        // A null result from `SendEventsAsync` is what this test expects when the send succeeds.
        Assert.Null(await manager.SendEventsAsync());
        // The items are ended from the inside out: attempt, connection, session. Each end returns
        // true for a live id of the right kind, and afterwards the current ids go back to null.
        Assert.True(manager.AttemptEnd(attempt, AttemptResult.Connected, 90, null));
        Assert.True(manager.ConnectionEnd(connection, DisconnectReason.UserDisconnect, "logs"));
        Assert.True(manager.SessionEnd(session));
        Assert.Null(manager.CurrentSessionId);
        Assert.Null(manager.CurrentConnectionId);
    }

    [Fact]
    public void SoldavelManagerRefusesToEndUnknownOrEndedIds()
    {
        var manager = client.SoldavelManager;
        var session = manager.SessionBeginWithDetails(ConnectReason.Manual, "France");
        var connection = manager.ConnectionBeginWithDetails(session, ConnectReason.Manual, "France", ConnectionMethod.Parallel);
        var attempt = manager.AttemptBeginWithDetails(connection, "host", "France", 1194, VpnProtocol.OpenVpnUdp, VpnObfuscationMethod.None);
        // Ending a session with an attempt id returns false, and so does ending an attempt with a
        // connection id on the next line. The ids are matched by kind, not just by being live.
        Assert.False(manager.SessionEnd(attempt));
        Assert.False(manager.AttemptEnd(connection, AttemptResult.Unknown, 0, null));
        Assert.True(manager.ConnectionEnd(connection, DisconnectReason.UserCancel, null));
        // Ending the same connection a second time returns false.
        Assert.False(manager.ConnectionEnd(connection, DisconnectReason.UserCancel, null));
        // Once its connection has ended, the attempt can no longer be ended and the current
        // attempt id is cleared. The session stays current because it was never ended.
        Assert.False(manager.AttemptEnd(attempt, AttemptResult.Unknown, 0, null));
        Assert.Null(manager.CurrentAttemptId);
        Assert.Equal(session.ToString(), manager.CurrentSessionId);
    }

    [Fact]
    public async Task AccdTestConnectsToAnOpenPortAndFailsOnAClosedOne()
    {
        var manager = client.SoldavelManager;
        // Port 0 lets the operating system choose a free loopback port. That port is then read
        // back from `LocalEndpoint`.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
        Assert.Equal(AccdResult.Success, await manager.StartAccdTestWithDetailsAsync("127.0.0.1", "here", port, VpnProtocol.OpenVpnTcp));
        listener.Stop();
        // After `Stop`, nothing listens on the port and the same test reports `Unknown` instead of
        // `Success`.
        Assert.Equal(AccdResult.Unknown, await manager.StartAccdTestWithDetailsAsync("127.0.0.1", "here", port, VpnProtocol.OpenVpnTcp));
    }

    [Fact]
    public async Task AccdTestCancelFiresThePendingTestOnceWithCancelled()
    {
        var manager = client.SoldavelManager;
        // A listener whose accept queue is full leaves the test's connection pending.
        using var listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        listener.Bind(new IPEndPoint(IPAddress.Loopback, 0));
        listener.Listen(0);
        var endpoint = (IPEndPoint)listener.LocalEndPoint;
        using var filler = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        filler.Connect(endpoint);
        // The task is deliberately not awaited, so this test stays in progress while the next call
        // is made.
        var pending = manager.StartAccdTestWithDetailsAsync("127.0.0.1", "here", (ushort)endpoint.Port, VpnProtocol.OpenVpnTcp);
        // A second test started while one is still in progress is answered at once with `Busy`.
        Assert.Equal(AccdResult.Busy, await manager.StartAccdTestWithDetailsAsync("127.0.0.1", "here", (ushort)endpoint.Port, VpnProtocol.OpenVpnTcp));
        Assert.False(pending.IsCompleted);
        manager.CancelAccdTest(DisconnectReason.UserCancel);
        Assert.Equal(AccdResult.Cancelled, await pending);
    }

    [Fact]
    public void WebSignInRequestIsCreatedForAnEmail()
    {
        var request = client.CreateWebSignInRequest("user@example.com");
        request.SetDeviceName("device");
        request.SetOSName("Linux");
        request.SetOSVersion("6");
        // The setters return nothing here, so the test only checks that the created object is a
        // `WebSignInRequest`.
        Assert.IsType<WebSignInRequest>(request);
    }
}

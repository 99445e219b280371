// Tests of SdkManager on the stand-in of the native SDK core (stubs/kp).
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using kp_sdk_manager;
using uniffi.kp_sdk_configuration;
using Xunit;

namespace Tests.Uniffi.StandIn;

/// <summary>
/// Checks SdkManager: it keeps the configuration it was built from, creates the login realm once
/// and stores it through the storage callback, reports a network change to the state callback, runs
/// a connectivity test against a domain that cannot resolve and one served by a local socket, and
/// hands out service objects. ConfigurationFor gives each test brand "acme" and an
/// instance-discovery domain, which is the domain the connectivity test probes.
/// </summary>
public class SdkManagerTests {
    sealed class Storage : StorageCallbackProtocol {
        public readonly Dictionary<string, string> Data = new();
        public void StoreData(string key, string data) => Data[key] = data;
        /// <summary>
        /// RetrieveData answers null for an unknown key, which is what the first manager meets
        /// before any realm has been stored.
        /// </summary>
        public string RetrieveData(string key) => Data.TryGetValue(key, out var data) ? data : null;
    }

    sealed class States : StateCallbackProtocol {
        public readonly List<string> Seen = new();
        public void ProcessState(string state) => Seen.Add(state);
    }

    static Configuration ConfigurationFor(string discoveryDomain) {
        var configuration = new Configuration();
        configuration.SetBrandId("acme");
        configuration.Domains().SetInstanceDiscoveryApiDomain(discoveryDomain);
        return configuration;
    }

    [Fact]
    public void ManagerKeepsItsConfiguration() {
        var manager = new SdkManager(ConfigurationFor("https://discovery.example.test"));
        Assert.Equal(manager.GetConfiguration().SdkVersion(), manager.GetSdkVersion());
        Assert.Equal("acme", manager.GetConfiguration().BrandId());
        Assert.Equal("https://discovery.example.test", manager.GetConfiguration().Domains().GetInstanceDiscoveryApiDomain());
    }

    [Fact]
    public void LoginRealmIsMadeOnceAndReadBackFromStorage() {
        var storage = new Storage();
        var first = ConfigurationFor("https://discovery.example.test");
        first.SetStorageCallback(storage);
        // The first manager creates a realm and stores it under "login_realm". The second manager,
        // sharing the same storage, reads that value back instead of creating a new one.
        var realm = new SdkManager(first).GetConfiguration().LoginRealm();
        Assert.Equal(realm, storage.Data["login_realm"]);

        var second = ConfigurationFor("https://discovery.example.test");
        second.SetStorageCallback(storage);
        Assert.Equal(realm, new SdkManager(second).GetConfiguration().LoginRealm());
    }

    [Fact]
    public void NetworkChangeIsToldToTheStateCallback() {
        var configuration = ConfigurationFor("https://discovery.example.test");
        var states = new States();
        configuration.SetStateCallback(states);
        var manager = new SdkManager(configuration);
        manager.NetworkChanged();
        // Seen holds two states, and the second is the network change, so one state was already
        // reported before NetworkChanged was called.
        Assert.Equal(2, states.Seen.Count);
        Assert.Contains("network changed", states.Seen[1]);
    }

    [Fact]
    public void ConnectivityTestOfADomainThatDoesNotResolve() {
        // The .invalid top-level domain never resolves, so the single tier has no addresses, no
        // HTTP status and no working resolver, while the report still counts as configured.
        var report = new SdkManager(ConfigurationFor("http://nothing.invalid")).RunConnectivityTest();
        Assert.True(report.configured);
        Assert.Equal("nothing.invalid", report.domain);
        var tier = Assert.Single(report.tiers);
        Assert.IsNotType<DnsOutcome.Resolved>(tier.dns);
        Assert.Empty(tier.resolvedIps);
        Assert.Null(tier.httpStatus);
        Assert.False(tier.works);
        Assert.Null(report.workingResolver);
    }

    [Fact]
    public void ConnectivityTestOfADomainServedHere() {
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint. The
        // server task accepts one connection, takes a single read of up to 4096 bytes as the
        // request, answers 204 with Connection: close, and returns the request text.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var served = Task.Run(() => {
            using var client = listener.AcceptTcpClient();
            var stream = client.GetStream();
            var request = new byte[4096];
            var read = stream.Read(request, 0, request.Length);
            stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 204 No Content\r\nConnection: close\r\n\r\n"));
            return Encoding.ASCII.GetString(request, 0, read);
        });

        var configuration = ConfigurationFor($"http://127.0.0.1:{port}/probe");
        // The YAML names only client_details, so the probe domain stays, and app_version 7.1
        // appears in the User-Agent checked below.
        configuration.LoadFromYaml("client_details:\n  app_version: 7.1\n");
        var report = new SdkManager(configuration).RunConnectivityTest();
        listener.Stop();
        var tier = Assert.Single(report.tiers);
        Assert.IsType<DnsOutcome.Resolved>(tier.dns);
        Assert.Contains("127.0.0.1", tier.resolvedIps);
        Assert.Equal((ushort)204, tier.httpStatus);
        Assert.True(tier.works);
        Assert.Equal(ProbeResolver.System, report.workingResolver);
        // served.Result waits for the server task, so the request line and User-Agent are checked
        // after the probe has been answered.
        Assert.StartsWith("GET /probe HTTP/1.1", served.Result);
        Assert.Contains("User-Agent: acme/7.1 ", served.Result);
    }

    [Fact]
    public void EachServiceAccessorHandsOutANewObject() {
        var manager = new SdkManager(ConfigurationFor("https://discovery.example.test"));
        // Only Authentication is checked for returning a new object on each call; the other
        // accessors are checked only for being non-null.
        Assert.NotSame(manager.Authentication(), manager.Authentication());
        Assert.NotNull(manager.AccountProperties());
        Assert.NotNull(manager.AntiCensorship());
        Assert.NotNull(manager.Dip());
        Assert.NotNull(manager.Ess());
        Assert.NotNull(manager.ExpressAi());
        Assert.NotNull(manager.Iap());
        Assert.NotNull(manager.Idp());
        Assert.NotNull(manager.InstanceDiscovery());
        Assert.NotNull(manager.LogsCollector());
        Assert.NotNull(manager.OtpEsim());
        Assert.NotNull(manager.Speedtest());
        Assert.NotNull(manager.Subscriptions());
        Assert.NotNull(manager.Support());
        Assert.NotNull(manager.Tokens());
        Assert.NotNull(manager.Tracking());
    }
}

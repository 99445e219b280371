using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xc
{
    // A base class for visual places.
    public interface IPlace
    {

        uint PlaceId { get; }
    };

    // A client location (server). This struct does not contain the connectable ones, just the visual one.
    // The fields you probably care about are Id, Name and IconPath as
    // everything comes from there and you want to know what name and icon to draw.
    public interface ILocation
    : IPlace
    {

        // The server ID
        ulong Id { get; }

        // The user visible name for the server (location)
        string Name { get; }

        // The path from which the icon for this location can be downloaded (e.g. for caching locally)
        string IconPath { get; }
    };

    // A list of locations which may also be synchronised through the middleware.
    public interface IPlaceList
    {
        void Add(IPlace p);
        void Remove(IPlace p);
        bool Contains(IPlace p);
    }

    // A country icon list and its name.  It also maintains a list of
    // visual locations within that country which are populated by xv_client_ng during synchronisation.
    public interface ICountry
    : IPlace
    {
        string Id { get; }

        string Code { get; }

        // A user visible name for this country.
        string Name { get; }

        // The path at which the icon for this country may be downloaded (for caching locally)
        string IconPath { get; }

        // A list of locations.
        List<ILocation> Locations { get; }
    };

    // A continent, which lists a number of countries.
    public interface IContinent
    {
        // A unique identifier for this continent.
        string Id { get; }

        // A visible name for this continent.
        string Name { get; }

        // All countries present within this continent.
        List<ICountry> Countries { get; }
    };

    // A server and the IP addresses it can be reached at.
    public interface IServer
    {
        uint LocationId { get; }

        List<string> IPAddresses { get; }
    };

    // The root of the VPN location tree.
    public interface IVpnRoot
    {
        List<IContinent> Continents { get; }

        List<ICountry> RecommendedCountries { get; }

        List<IServer> Servers { get; }
    };

    // An endpoint used for speed tests.
    public interface ISpeedTestEndpoint
    {
        ulong LocationId { get; }

        string IP { get; }
    };

    // Credentials for a VPN endpoint.
    public interface IVpnEndpointCredentials
    {
        string Username { get; }

        string Password { get; }
    };

    // A connectable VPN endpoint.
    public interface IVpnEndpoint
    {
        string LocationName { get; }

        string Host { get; }

        string IP { get; }

        ushort Port { get; }

        VpnProtocol Protocol { get; }

        string ObfsMethodName { get; }

        string Config { get; }

        string SharedSecret { get; }

        string Description { get; }

        IVpnEndpointCredentials Credentials { get; }

        string GetOption(string o);
    };

    // A VPN session.
    public interface IVpnSession
    {
        void Heartbeat();

        Task<ApiResult<bool>> RequestPermissionToConnectAsync();

        Task<Reason?> DisconnectedAsync();
    };

    // The user's subscription.
    public interface ISubscription
    {
        ulong Id { get; }

        bool IsBusiness { get; }

        bool IsFreemium { get; }

        int BillingCycle { get; }

        DateTime Expiry { get; }

        bool IsSatisfied { get; }

        bool IsRenewable { get; }

        bool IsAutoBill { get; }

        string ReferralDashboardUrl { get; }

        string ReferralUrl { get; }

        string WebsiteUrl { get; }

        FreeTrialStatus FreeTrialStatus { get; }

        string LastInAppPurchaseTransactionId { get; }

        string OriginalInAppPurchaseTransactionId { get; }

        bool IsUsingInAppPurchase { get; }

        bool IsLastAutoBillFailure { get; }

        bool IsPasswordSet { get; }

        PaymentMethod CurrentPaymentMethod { get; }

        IDictionary<string, string> Experiments { get; }

        string GetExperiment(string key);
    };

    // An instance of an active web sign-in token.
    public interface IWebSignInToken
    {
    };

    public interface IConnStatus
    {
        bool IsConnectedToVpn { get; }
        string LocationName { get; }
        string IP { get; }

        string CountryCode { get; }
        string City { get; }
        string Isp { get; }
        string Region { get; }
        string Asn { get; }
        string ConnectionType { get; }
    };

    public interface IAutoUpdate
    {
        string Version { get; }
        string InstallerUrl { get; }
        ulong InstallerSize { get; }
    }

    public interface ILatestApp
    {
        string Version { get; }
        string WebsiteUrl { get; }
    }

    // An In App Message
    public interface IInAppMessage
    {
        string Id { get; }
        string Message { get; }
        string ButtonText { get; }
        string ButtonUrl { get; }
    }

    // A user credentials which can be used in external systems
    public interface ICredentials
    {
        string AccessToken { get; }
    }

    // A web sign in request to aid the creation of a web sign in token
    public interface IWebSignInRequest
    {
        void SetDeviceName(string device_name);
        void SetOSName(string os_name);
        void SetOSVersion(string os_version);
    }
}

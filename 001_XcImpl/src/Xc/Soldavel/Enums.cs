/*
 * Seven enums supply argument types for IManager: the lock, reachability and split tunnelling
 * states set on it, and the link switch and link quality values passed to its logging calls. Each
 * member matches the number of its like-named XcSoldavel*T member in XcImpl.
 */
namespace Xc.Soldavel
{
    public enum LinkQualityCcbType
    {
        NoCcb = 0,
        ClientNoInternet = 1,
        TunnelBroken = 2,
        ServerNoInternet = 3,
        DnsServer = 4,
        ClientConfig = 5,
        Mtu = 6,
        Unknown = 7,
        Inconclusive = 8
    }

    public enum LinkQualityTestReason
    {
        UserInitiated = 0,
        NewConnection = 1,
        AppReconnect = 2,
        NetworkChange = 3,
        TimerScheduled = 4,
        NoIncomingTraffic = 5,
        PmtudSearchComplete = 6
    }

    public enum LinkSwitchReason
    {
        MissedKeepAlives = 0,
        /// <summary>
        /// Apart from zero, members here and in LinkSwitchResult are negative, so code must not
        /// assume these values are non-negative.
        /// </summary>
        LinkQuality = -1,
        Timer = -2
    }

    public enum LinkSwitchResult
    {
        Success = 0,
        NoStandbyLinks = -2,
        Unknown = -1
    }

    public enum NetworkLockState
    {
        Off = 0,
        FailureAllowLocal = 1,
        FailureBlockLocal = 2,
        DisconnectAllowLocal = 3,
        DisconnectBlockLocal = 4
    }

    public enum NetworkReachabilityState
    {
        Unknown = 0,
        HasInternet = 1,
        NoInternet = 2,
        CaptivePortal = 3,
        UnknownError = 4
    }

    public enum SplitTunnelingMode
    {
        Off = 0,
        All = 1,
        BlockSelected = 2,
        AllowSelected = 3,
        Unavailable = 4
    }
}

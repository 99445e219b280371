// The nested __Internal structs of the handle classes: opaque native objects, so they hold no field.
namespace XcImpl
{
    public unsafe partial class XcClient { public struct __Internal { } }
    public unsafe partial class XcContinent { public struct __Internal { } }
    public unsafe partial class XcContinentList { public struct __Internal { } }
    public unsafe partial class XcCountryList { public struct __Internal { } }
    public unsafe partial class XcIpAddressList { public struct __Internal { } }
    public unsafe partial class XcServer { public struct __Internal { } }
    public unsafe partial class XcServerList { public struct __Internal { } }
    public unsafe partial class XcVpnRoot { public struct __Internal { } }
    public unsafe partial class XcVpnSession { public struct __Internal { } }
}

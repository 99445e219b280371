// C# version of XcVpnEndpoint: holds the native endpoint that the Soldavel manager tests and reports.
namespace Xc
{
    public partial class VpnEndpoint
    {
        internal XcImpl.XcVpnEndpoint impl;
    }
}

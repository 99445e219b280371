// C# version of XcClient: creates the native client and hands out the objects of it that this code binds.
namespace Xc
{
    public partial class Client
    {
        internal XcImpl.XcClient impl;

        public Client()
        {
            impl = XcImpl.client.XcClientNew();
        }

        public IVpnSession CreateVpnSession()
        {
            return VpnSession.New(impl);
        }

        public Soldavel.IManager SoldavelManager
        {
            get { return Soldavel.Manager.New(impl); }
        }

        public IWebSignInRequest CreateWebSignInRequest(string email)
        {
            return WebSignInRequest.NewFromEmail(impl, email);
        }

        // The VPN location tree; the caller releases it with XcImpl.vpn_root.XcVpnRootDelete.
        public XcImpl.XcVpnRoot CopyVpnRoot()
        {
            return XcImpl.client.XcClientCopyVpnRoot(impl);
        }

        public class HttpGetRequestResult
        {
        }
    }
}

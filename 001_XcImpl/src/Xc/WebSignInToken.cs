/*
 * Wraps a native web sign-in token handle; NewFromConstImpl wraps an existing pointer rather than
 * creating one, and the finalizer deletes that handle, so the wrapper takes over its release.
 */
using System;

namespace Xc
{
    using XcImpl;
    using ImplType = XcImpl.XcWebSignInToken;

    public partial class WebSignInToken : IWebSignInToken
    {
        internal ImplType impl;

        private WebSignInToken(ImplType _impl)
        {
            impl = _impl;
        }

        protected WebSignInToken(IntPtr _impl)
        {
            impl = new ImplShim(_impl);
        }

        internal static WebSignInToken NewFromConstImpl(IntPtr impl)
        {
            return new WebSignInToken(impl);
        }

        ~WebSignInToken()
        {
            XcImpl.web_sign_in_token.XcWebSignInTokenDelete(this.impl);
        }
    }
}

/*
 * Wraps a native web sign-in request created from a client and an email address, letting callers
 * attach a device name, OS name and OS version. Each setter forwards its value to the native
 * request, and the finalizer deletes the native request when the wrapper is collected.
 */
using System;

namespace Xc
{
    using XcImpl;
    using ImplRef = XcImpl.XcWebSignInRequestRef;

    public partial class WebSignInRequest : IWebSignInRequest
    {
        internal ImplRef impl;

        private WebSignInRequest(ImplRef _impl)
        {
            impl = _impl;
        }

        protected WebSignInRequest(IntPtr _impl)
        {
            impl = new ImplShim(_impl);
        }

        internal static WebSignInRequest NewFromEmail(XcClient client, string email)
        {
            var impl = XcImpl.client.XcClientCreateWebSignInRequest(client, email);
            return new WebSignInRequest(impl);
        }

        public void SetDeviceName(string device_name)
        {
            // Null or empty values are skipped, so the native request keeps whatever it already
            // held; SetDeviceName("") does nothing.
            if (!string.IsNullOrEmpty(device_name))
            {
                XcImpl.web_sign_in_request.XcWebSignInRequestSetDeviceName(this.impl, device_name);
            }
        }

        public void SetOSName(string os_name)
        {
            // Same null-or-empty skip as the device name.
            if (!string.IsNullOrEmpty(os_name))
            {
                XcImpl.web_sign_in_request.XcWebSignInRequestSetOsName(this.impl, os_name);
            }
        }

        public void SetOSVersion(string os_version)
        {
            // Same null-or-empty skip as the device name.
            if (!string.IsNullOrEmpty(os_version))
            {
                XcImpl.web_sign_in_request.XcWebSignInRequestSetOsVersion(this.impl, os_version);
            }
        }

        ~WebSignInRequest()
        {
            XcImpl.web_sign_in_request.XcWebSignInRequestDelete(this.impl);
        }
    }
}

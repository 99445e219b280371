// Wraps a native pointer that a wrapper is made from, as the handle type the wrapper holds.
using System;

namespace Xc
{
    internal class ImplShim
    {
        private readonly IntPtr native;

        internal ImplShim(IntPtr native)
        {
            this.native = native;
        }

        public static implicit operator XcImpl.XcVpnSession(ImplShim s) => XcImpl.XcVpnSession.__CreateInstance(s.native);

        public static implicit operator XcImpl.XcSoldavelMgrT(ImplShim s) => XcImpl.XcSoldavelMgrT.__CreateInstance(s.native);

        public static implicit operator XcImpl.XcWebSignInRequestRef(ImplShim s) => XcImpl.XcWebSignInRequestRef.__CreateInstance(s.native);

        public static implicit operator XcImpl.XcWebSignInToken(ImplShim s) => XcImpl.XcWebSignInToken.__CreateInstance(s.native);
    }
}

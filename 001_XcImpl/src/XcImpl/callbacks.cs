// The callback types that the native functions call back once when they are done (context is the caller's).
using System;
using System.Runtime.InteropServices;

namespace XcImpl
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void XcVpnSessionConnectPermissionCb(IntPtr context, XcImpl.XcClientReason reason,
        [MarshalAs(UnmanagedType.I1)] bool allowed);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void XcVpnSessionDisconnectCb(IntPtr context, XcImpl.XcClientReason reason);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void XcSoldavelSendSoldavelEventsDoneCb(IntPtr context, XcImpl.XcClientReason reason);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void XcSoldavelAccdResultCb(IntPtr context, XcImpl.XcSoldavelAccdResultT result);
}

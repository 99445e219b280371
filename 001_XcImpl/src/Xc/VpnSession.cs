/*
 * Wraps a native VPN session handle created from a client, forwarding heartbeats and turning the
 * native callback-based permission and disconnect requests into awaitable tasks. Each async method
 * builds a completion source, passes the callback it wraps to the native call with a zero
 * user-data pointer, and awaits the task that callback completes. The finalizer deletes the native
 * handle, so the handle is released once the wrapper is collected.
 */
using Xc;
using Xc.Soldavel;
using System;
using System.Threading.Tasks;

namespace Xc
{
	// C# version of XcVpnSession

	public partial class VpnSession
        : IVpnSession
	{
		internal XcImpl.XcVpnSession impl;
        internal static VpnSession New(XcImpl.XcClient client)
		{
			var cs_impl = XcImpl.client.XcClientCreateVpnSession(client);
			return new VpnSession(cs_impl);
        }

		~VpnSession()
		{
			XcImpl.vpn_session.XcVpnSessionDelete(this.impl);
		}

		private VpnSession(XcImpl.XcVpnSession _impl)
		{
			impl = _impl;
		}

        protected VpnSession(IntPtr _impl)
        {
            impl = new ImplShim(_impl);
        }

		public void Heartbeat()
		{
			XcImpl.vpn_session.XcVpnSessionHeartbeat(this.impl);
		}

		public async Task<ApiResult<bool>> RequestPermissionToConnectAsync()
		{
			var task = new TaskCompletionSourceWithAsyncDelegate<ApiResult<bool>, XcImpl.XcVpnSessionConnectPermissionCb>();

			XcImpl.vpn_session.XcVpnSessionRequestPermissionToConnect(
						this.impl,
						IntPtr.Zero,
						task.WithDelegate((_, impl_reason, allowed) =>
						{
							try
							{
								task.SetResult(new ApiResult<bool>(impl_reason, allowed));
							}
							catch (Exception e)
							{
								// Exceptions raised while building the result fault the awaited
								// task instead of propagating back into the native caller of the
								// callback.
								task.SetException(e);
							}
						}));
			return await task.Task;
		}

		public async Task<Reason?> DisconnectedAsync()
		{
			var task = new TaskCompletionSourceWithAsyncDelegate<Reason?, XcImpl.XcVpnSessionDisconnectCb>();

			XcImpl.vpn_session.XcVpnSessionDisconnected(
						this.impl,
						IntPtr.Zero,
						task.WithDelegate((_, impl_reason) =>
						{
							try
							{
								var csharp_reason = (Reason)impl_reason;
								// A Success reason maps to null and any other reason is returned
								// as is, so callers read null as a clean disconnect.
								if (csharp_reason == Reason.Success)
								{
									task.SetResult(null);
								}
								else
								{
									task.SetResult(csharp_reason);
								}
							}
							catch (Exception e)
							{
								task.SetException(e);
							}
						}));
			return await task.Task;
		}
	}
}

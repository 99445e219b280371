using System;

namespace Xc
{
    // Platform sockaddr sa_family values, from Windows SDK.
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1716:Identifiers should not match keywords", Justification = "Naming guidelines not important for win32-matching defines")]
    public enum PlatformSockAddr : ushort
    {
        AF_INET = 2,
        AF_INET6 = 23
    };

    // Callback called after a socket create via the API start is used to process/track creation (as needed by app)
    public class SocketCreateArgs
        : EventArgs
    {
        public IntPtr socket;
        public SocketType type;
        public PlatformSockAddr platform_addr_family;
    };

    // Callback called when a tracked socket is closed
    public class SocketCloseArgs
        : EventArgs
    {
        public IntPtr socket;
    };
}

namespace Xc
{
	internal static class Memory
	{
		[System.Runtime.InteropServices.DllImport("Kernel32.dll", EntryPoint = "RtlZeroMemory")]
		internal static extern void Zero(IntPtr dest, IntPtr size);

		[System.Runtime.InteropServices.DllImport("Kernel32.dll", EntryPoint = "RtlFillMemory")]
		internal static extern void Fill(IntPtr dest, IntPtr size, int fill);
    }
}

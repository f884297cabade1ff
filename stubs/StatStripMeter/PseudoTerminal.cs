// A pseudo-terminal for the serial device stand-ins: the device end is a stream, and the other
// end is a terminal device (/dev/pts/N) that a program opens as its serial port.
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

static class PseudoTerminal
{
    [DllImport("libc", SetLastError = true)]
    private static extern int openpty(out int device, out int terminal, IntPtr name, IntPtr termios, IntPtr size);

    [DllImport("libc", SetLastError = true)]
    private static extern int ttyname_r(int fd, byte[] name, nint length);

    [DllImport("libc", SetLastError = true)]
    private static extern int tcgetattr(int fd, byte[] termios);

    [DllImport("libc")]
    private static extern void cfmakeraw(byte[] termios);

    [DllImport("libc", SetLastError = true)]
    private static extern int tcsetattr(int fd, int actions, byte[] termios);

    /// <summary>
    /// Opens a raw pseudo-terminal and gives the device end; path is the terminal to open. The
    /// terminal end stays open here too, so the device end outlives a program closing its port.
    /// </summary>
    public static FileStream Open(out string path)
    {
        var name = new byte[256];
        // Room for the platform's termios structure, which is only handed back and forth.
        var termios = new byte[256];
        if (openpty(out var device, out var terminal, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero) != 0
            || ttyname_r(terminal, name, name.Length) != 0
            || tcgetattr(device, termios) != 0)
        {
            throw new IOException($"No pseudo-terminal: error {Marshal.GetLastPInvokeError()}");
        }
        cfmakeraw(termios);
        tcsetattr(device, 0, termios);
        path = System.Text.Encoding.ASCII.GetString(name, 0, Array.IndexOf(name, (byte)0));
        return new FileStream(new SafeFileHandle(device, true), FileAccess.ReadWrite, 1);
    }
}

// Part of the stand-in for WMI: the C library calls it makes to read a process's executable and to end a process.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace WmiStandIn
{
    internal static class Libc
    {
        public const int c_eperm = 1;
        public const int c_eacces = 13;
        private const int c_sigkill = 9;

        [DllImport("libc", EntryPoint = "readlink", SetLastError = true)]
        private static extern IntPtr ReadLink(string path, byte[] buffer, IntPtr size);

        [DllImport("libc", EntryPoint = "kill", SetLastError = true)]
        private static extern int Kill(int processId, int signal);

        public static string ReadLink(string path)
        {
            var buffer = new byte[4096];
            var length = ReadLink(path, buffer, new IntPtr(buffer.Length)).ToInt64();
            return length < 0 ? null : Encoding.UTF8.GetString(buffer, 0, (int)length);
        }

        public static int KillProcess(int processId)
        {
            return Kill(processId, c_sigkill) == 0 ? 0 : Marshal.GetLastWin32Error();
        }
    }
}

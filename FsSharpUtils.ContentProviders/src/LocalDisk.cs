/*
 * Opens a device or file path through the Win32 CreateFile call for read-only access, wraps the
 * handle in a FileStream and serves positioned reads from it while counting bytes and calls. Seek
 * and Read share the stream position without a lock, so one instance should be read by one caller
 * at a time.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using CommonFsSharp.Interfaces;
using Microsoft.Win32.SafeHandles;
using Ixdavan.Infra.DataStructures;
using Ixdavan.VbaComm.DataContract;

namespace FsSharpUtils.ContentProviders
{
    public class LocalDisk : IDiskContentProvider
    {
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern SafeFileHandle CreateFile(
            string lpFileName,
            int dwDesiredAccess,
            int dwShareMode,
            IntPtr lpSecurityAttributes,
            uint dwCreationDisposition,
            uint dwFlagsAndAttributes,
            SafeFileHandle hTemplateFile
        );

        private const int GENERIC_READ = unchecked((int) 0x80000000);
        private const int OPEN_EXISTING = 3;
        private const int FILE_ATTRIBUTE_NORMAL = 0x80;

        private FileStream m_stream;

        public LocalDisk(string path)
        {
            SafeFileHandle handle = null;
            // Share mode 0 requests exclusive access, so other opens of the same path fail while
            // this handle is held, and OPEN_EXISTING fails when the path does not exist.
            handle = CreateFile(
                path,
                GENERIC_READ,
                0,
                IntPtr.Zero, OPEN_EXISTING,
                FILE_ATTRIBUTE_NORMAL,
                new SafeFileHandle(IntPtr.Zero, true)
            );
            // Any nonzero last error after the call is turned into a Win32Exception carrying that
            // error code.
            if (Marshal.GetLastWin32Error() != 0)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }

            m_stream = new FileStream(handle, FileAccess.Read);
        }

        public void Dispose()
        {
            m_stream.Dispose();
        }

        public Size Size => Size.FromBytes(m_stream.Length);
        private ReadIoStatisticsBase m_statisticsBase = new ReadIoStatisticsBase();

        public ReadIoStatistics GetStatistics()
        {
            return m_statisticsBase.GetStatistics();
        }

        /// <summary>
        /// An offset above long.MaxValue makes the checked cast throw OverflowException before any
        /// seek happens. The Debug lines are emitted only in debug builds and log the requested
        /// range and the position reached.
        /// </summary>
        public uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
        {
            // Mapping precision loss unsigned to signed
            m_stream.Seek(checked((long) offsetInDiskInBytes), SeekOrigin.Begin);

            Debug.WriteLine(
                $"Reading. Disk offset = {offsetInDiskInBytes}, length = {lengthBytes}, array offset = {startOffsetInArr}, position = {m_stream.Position}");
            uint actuallyRead = checked((uint) m_stream.Read(arr, startOffsetInArr, (int) lengthBytes));
            Debug.WriteLine($"Result = {actuallyRead}");
            m_statisticsBase.AddTotalBytesRead(actuallyRead);
            m_statisticsBase.IncTotalReads();
            return actuallyRead;
        }
    }
}

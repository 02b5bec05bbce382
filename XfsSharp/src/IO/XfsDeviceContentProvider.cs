/*
 * Pairs a device type and byte size with an IContentProvider and passes each read straight through
 * to it.
 */
using CommonFsSharp;
using CommonFsSharp.Interfaces;
using System;

namespace XfsSharp.IO
{
    internal class XfsDeviceContentProvider : IXfsDeviceContentProvider
    {
        public XfsDeviceType Type { get; }
        private IContentProvider Reader { get; }

        public ulong SizeInBytes { get; }

        public XfsDeviceContentProvider(XfsDeviceType type, IContentProvider reader, ulong sizeInBytes)
        {
            Type = type;
            // A null reader is rejected here, so Read can forward without checking it.
            Reader = reader ?? throw new ArgumentNullException(nameof(reader));
            SizeInBytes = sizeInBytes;
        }

        public uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
        {
            return Reader.Read(arr, startOffsetInArr, offsetInDiskInBytes, lengthBytes);
        }
    }
}

/*
 * Serves reads from an in-memory byte array, using the disk offset directly as the index into that
 * array, and reports the array length as Size.
 */
using CommonFsSharp.Interfaces;
using System;
using Ixdavan.Infra.DataStructures;

namespace CommonFsSharp.ContentProviders
{
    public class ByteArrayContentProvider : IContentProvider
    {
        private byte[] m_data;

        public ByteArrayContentProvider(byte[] data)
        {
            m_data = data;
        }

        public Size Size => Size.FromBytes(m_data.Length);

        public uint Read(byte[] arr, int startOffsetInArr, ulong offsetInDiskInBytes, uint lengthBytes)
        {
            // Array.ConstrainedCopy throws if either range runs past its array and leaves the
            // destination unchanged, so a call that returns has filled exactly lengthBytes.
            Array.ConstrainedCopy(m_data, (int)offsetInDiskInBytes, arr, startOffsetInArr, (int)lengthBytes);
            return lengthBytes;
        }
    }
}

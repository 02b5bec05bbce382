using System;

namespace CommonFsSharp
{
    /// <summary>
    /// A window of Length bytes at Offset in Arr; the To* readers take offsets relative to the
    /// window and read little-endian values unless named otherwise.
    /// </summary>
    public class PartialArray
    {
        public byte[] Arr;
        public int Offset;
        public int Length;

        public PartialArray()
        {
        }

        public PartialArray(byte[] arr) : this(arr, 0)
        {
        }

        public PartialArray(byte[] arr, int offset) : this(arr, offset, arr.Length - offset)
        {
        }

        public PartialArray(byte[] arr, int offset, int length)
        {
            Arr = arr;
            Offset = offset;
            Length = length;
        }

        public byte ToByte(int offset)
        {
            return Arr[Offset + offset];
        }

        public ushort ToUInt16(int offset)
        {
            return (ushort)(Arr[Offset + offset] | (Arr[Offset + offset + 1] << 8));
        }

        public uint ToUInt32()
        {
            return ToUInt32(0);
        }

        public uint ToUInt32(int offset)
        {
            return ToUInt32LittleEndian(offset);
        }

        public uint ToUInt32LittleEndian(int offset)
        {
            return ToUInt16(offset) | ((uint)ToUInt16(offset + 2) << 16);
        }

        public ulong ToUInt64(int offset)
        {
            return ToUInt32(offset) | ((ulong)ToUInt32(offset + 4) << 32);
        }

        public Guid ToGuid(int offset)
        {
            var bytes = new byte[16];
            Array.Copy(Arr, Offset + offset, bytes, 0, bytes.Length);
            return new Guid(bytes);
        }
    }
}

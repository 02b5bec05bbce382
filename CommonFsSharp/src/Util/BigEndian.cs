using System;
using System.Text;

namespace CommonFsSharp.Util
{
    public static class BigEndian
    {
        public static ushort ToUInt16(byte[] arr, int offset)
        {
            return (ushort)ToUInt(arr, offset, 2);
        }

        public static uint ToUInt32(byte[] arr, int offset)
        {
            return (uint)ToUInt(arr, offset, 4);
        }

        public static ulong ToUInt64(byte[] arr, int offset)
        {
            return ToUInt(arr, offset, 8);
        }

        public static ushort ToUInt16(byte[] arr, uint offset)
        {
            return ToUInt16(arr, (int)offset);
        }

        public static uint ToUInt32(byte[] arr, uint offset)
        {
            return ToUInt32(arr, (int)offset);
        }

        public static ulong ToUInt64(byte[] arr, uint offset)
        {
            return ToUInt64(arr, (int)offset);
        }

        /// <summary>
        /// Reads an unsigned value of length bytes (at most 8), most significant byte first.
        /// </summary>
        public static ulong ToUInt(byte[] arr, int offset, int length)
        {
            ulong value = 0;
            for (int i = 0; i < length; i++)
            {
                value = (value << 8) | arr[offset + i];
            }
            return value;
        }

        /// <summary>
        /// The 16 bytes as they lie on disk, so ToByteArray gives them back unchanged.
        /// </summary>
        public static Guid ToGuid(byte[] arr, int offset)
        {
            var bytes = new byte[16];
            Array.Copy(arr, offset, bytes, 0, bytes.Length);
            return new Guid(bytes);
        }

        public static string GetNullTerminatedString(byte[] arr, int offset, int maxLength)
        {
            int length = Array.IndexOf(arr, (byte)0, offset, maxLength) - offset;
            return Encoding.UTF8.GetString(arr, offset, length < 0 ? maxLength : length);
        }
    }
}

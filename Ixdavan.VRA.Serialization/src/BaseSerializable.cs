/*
 * Lays the groundwork for types that write themselves as nested text to a StreamWriter and read
 * themselves back from a StreamReader, and holds the static readers those types share. Every value
 * sits between '<' and '>': integers as uppercase hex digits, strings as <"...">, and a whole
 * object as '<', its fields in order, then '>'. Each reader first consumes one char. If that char
 * equals the caller's end char, the reader returns false with a default value; otherwise a missing
 * delimiter throws FormatException. The random helpers feed SetRandom, and the byte-array helpers
 * move raw data as two hex chars per byte in fixed-size chunks.
 */
using System;
using System.IO;
using System.Globalization;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public abstract class BaseSerializable : IComparable
    {
        /// <summary>
        /// Serialize and Deserialize must agree on field order, because the text carries no field
        /// names.
        /// </summary>
        abstract public void Serialize(StreamWriter s);
        abstract public void Deserialize(StreamReader s);
        abstract public int CompareTo(Object o);
        abstract public void SetRandom(Random rand);


        // deserialize helpers:
        #region deserialize helpers:
        public static bool DeserializeEnum<T>(StreamReader s, char containerEndChar, out T val)
        {
            int localVal;
            // The int is boxed and then unboxed as T, which succeeds only when T is int or an enum
            // backed by int. When the end char is found, val becomes (T)0.
            bool returnCode = BaseSerializable.DeserializeInt(s, containerEndChar, out localVal);
            val = (T)(object)localVal;

            return returnCode;
        }

        public static bool DeserializeInt(StreamReader s, char containerEndChar, out int iOut)
        {
            char[] c = new char[1];
            StringBuilder sb = new StringBuilder();

            // This first char is consumed either way: it is either the enclosing list's end char
            // or the opening '<'.
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
            {
                iOut = 0;
                return false;
            }

            if (c[0] != '<')
            {
                throw new FormatException("int serailization does not start with '<'");
            }

            s.Read(c, 0, 1);



            // Collects chars up to '>'. An empty "<>" leaves nothing to parse and fails TryParse
            // below.
            while (c[0] != '>')
            {
                sb.Append(c[0]);
                ReadNextChar(s, c);
            }

            uint outVal;
            // Parsing as unsigned hex restores the two's-complement digits that {0:X} writes for a
            // negative int: "FFFFFFFF" parses to 4294967295, and the cast turns it into -1.
            if (!uint.TryParse(sb.ToString(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out outVal))
            {
                throw new FormatException(@"int serialization """ + sb + @""" does not evaluate to a number");
            }

            iOut = (int)outVal;

            return true;
        }

        public static bool DeserializeLong(StreamReader s, char containerEndChar, out long iOut)
        {
            char[] c = new char[1];
            StringBuilder sb = new StringBuilder();

            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
            {
                iOut = 0;
                return false;
            }

            if (c[0] != '<')
            {
                throw new FormatException("long serailization does not start with '<'");
            }

            s.Read(c, 0, 1);


            while (c[0] != '>')
            {
                sb.Append(c[0]);
                ReadNextChar(s, c);
            }
            ulong outVal;
            if (!ulong.TryParse(sb.ToString(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out outVal))
            {
                throw new FormatException(@"long serialization """ + sb + @""" does not evaluate to a number");
            }

            iOut = (long)outVal;

            return true;
        }

        public static bool DeserializeUint(StreamReader s, char containerEndChar, out uint iOut)
        {
            char[] c = new char[1];
            StringBuilder sb = new StringBuilder();

            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
            {
                iOut = 0;
                return false;
            }

            if (c[0] != '<')
            {
                throw new FormatException("uint serailization does not start with '<'");
            }

            s.Read(c, 0, 1);



            while (c[0] != '>')
            {
                sb.Append(c[0]);
                ReadNextChar(s, c);
            }

            // A non-hex char, or a value above uint's range such as "100000000", fails TryParse
            // and throws.
            if (!uint.TryParse(sb.ToString(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out iOut))
            {
                throw new FormatException(@"uint serialization """ + sb + @""" does not evaluate to a number");
            }

            return true;
        }

        public static bool DeserializeUlong(StreamReader s, char containerEndChar, out ulong iOut)
        {
            char[] c = new char[1];
            StringBuilder sb = new StringBuilder();

            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
            {
                iOut = 0;
                return false;
            }

            if (c[0] != '<')
            {
                throw new FormatException("ulong serailization does not start with '<'");
            }

            s.Read(c, 0, 1);



            while (c[0] != '>')
            {
                sb.Append(c[0]);
                ReadNextChar(s, c);
            }

            if (!ulong.TryParse(sb.ToString(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out iOut))
            {
                throw new FormatException(@"ulong serialization """ + sb + @""" does not evaluate to a number");
            }

            return true;
        }

        public static bool DeserializeString(StreamReader s, char containerEndChar, out string sOut)
        {
            char[] c = new char[1];
            sOut = "";
            StringBuilder sb = new StringBuilder();


            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
            {
                return false;
            }


            if (c[0] != '<')
            {
                throw new FormatException(@"string serialization does not start with '<'");
            }

            s.Read(c, 0, 1);
            // A quote right after '<' marks a string value. The body runs to the next quote, so it
            // can never contain '"'.
            if (c[0] != '"')
            {
                throw new FormatException(@"string serialization does not start with ""<""""");
            }

            s.Read(c, 0, 1);

            while (c[0] != '"')
            {
                sb.Append(c[0]);
                ReadNextChar(s, c);
            }

            // After the closing quote, '>' must follow: <"ab"> gives "ab", and <""> gives the
            // empty string.
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException(@"string serialization does not end with """">""");
            }

            sOut = sb.ToString();

            return true;
        }

        public static bool DeserializeBool(StreamReader s, char containerEndChar, out bool bOut)
        {
            int iVal;
            bOut = false;
            if (!DeserializeInt(s, containerEndChar, out iVal))
            {
                return false;
            }
            // Any nonzero value, such as <1> or <FF>, reads as true.
            bOut = (iVal != 0);
            return true;
        }

        /// <summary>
        /// Used for every char after a value's first one. When Read returns 0 it leaves c
        /// unchanged, so without this throw a loop would keep seeing the stale char.
        /// </summary>
        private static void ReadNextChar(StreamReader s, char[] c)
        {
            if (s.Read(c, 0, 1) != 1)
            {
                throw new FormatException("serialization ended before its closing delimiter");
            }
        }
        #endregion

        // other helpers

        #region Rand Generation

        protected static long NextInt64(Random rnd)
        {
            // Filling all eight bytes lets any long value come out, negatives included.
            byte[] buffer = new byte[sizeof(long)];
            rnd.NextBytes(buffer);
            return BitConverter.ToInt64(buffer, 0);
        }

        protected static ulong NextUInt64(Random rnd)
        {
            byte[] buffer = new byte[sizeof(ulong)];
            rnd.NextBytes(buffer);
            return BitConverter.ToUInt64(buffer, 0);
        }

        protected static uint NextUInt32(Random rnd)
        {
            byte[] buffer = new byte[sizeof(uint)];
            rnd.NextBytes(buffer);
            return BitConverter.ToUInt32(buffer, 0);
        }

        protected string RandomString(Random rnd)
        {
            // Length is 1 to 99, because the upper bound of Next is exclusive.
            int size = rnd.Next(1, 100);


            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < size; i++)
            {
                // NextDouble is below 1, so the code is 65 to 90, 'A' to 'Z'. Even positions are
                // lowered, giving for example "aBcDe". No quote is ever produced.
                var c = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * rnd.NextDouble() + 65)));
                if (i % 2 == 0)
                {
                    c = Char.ToLower(c);
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
        #endregion

        /*
         * Serialize and Deserialize byte array helpers
         */
        #region Helpers for serialize and deserialize byte arrays

        protected static void SerializeByteArray(StreamWriter s, byte[] Data)
        {
            int nBytesRead = 0;
            // The helper holds at most helperByteSize chars, two per byte. An empty Data array
            // gets a zero-length helper, and the loop never runs.
            var helper = new char[Math.Min(helperByteSize, Data.Length * 2)];

            while (nBytesRead < Data.Length)
            {
                // Each pass handles up to Helper.Length / 2 bytes, so the helper must hold at
                // least two chars for the loop to advance.
                nBytesRead += SerializeByteArray(s, Data, nBytesRead, helper);
            }


        }

        // return - amount of actual bytes writen
        protected static unsafe Int32 SerializeByteArray(StreamWriter s, byte[] Data, Int32 offsetInData, char[] Helper)
        {
            Int32 low, high;

            // Bytes for this pass are the rest of Data, capped by the helper: 5000 bytes with a
            // 6144-char helper take 3072 bytes, then 1928.
            Int32 lastStreamArrayelement = Math.Min(Data.Length - offsetInData, Helper.Length / 2);

            fixed (char* hp = Helper)
            {
                fixed (byte* bp = Data)
                {
                    for (var i = 0; i < lastStreamArrayelement; i++)
                    {
                        // Converts a nibble to an uppercase hex char without a branch. Below 10,
                        // (h - 10) >> 31 is -1 and -1 & -7 is -7, giving 48 + h, '0' to '9'. For
                        // 10 to 15 the mask is 0, giving 55 + h, 'A' to 'F'. Byte 0x3C writes '3'
                        // then 'C'.
                        high = (*(bp + offsetInData + i)) >> 4;
                        *((UInt16*)(hp + (i * 2))) = (UInt16)(55 + high + (((high - 10) >> 31) & -7));

                        low = (*(bp + offsetInData + i)) & 0xF;
                        *((UInt16*)(hp + (i * 2 + 1))) = (UInt16)(55 + low + (((low - 10) >> 31) & -7));
                    }

                }
            }


            // Only the chars filled on this pass are written, so a short last chunk never emits
            // leftover helper chars.
            s.Write(Helper, 0, lastStreamArrayelement * 2);

            return lastStreamArrayelement;
        }


        protected static void DeserializeToByteArray(StreamReader s, byte[] Data)
        {
            Int32 nBytesRead = 0;
            var helper = new char[Math.Min(helperByteSize, Data.Length * 2)];
            while (nBytesRead < Data.Length)
            {
                nBytesRead += DeserializeToByteArray(s, Data, nBytesRead, helper);
            }

        }

        // return - amount of actual bytes writen
        protected static unsafe Int32 DeserializeToByteArray(StreamReader s, byte[] Data, Int32 offsetInData, char[] Helper)
        {
            int high, low;

            Int32 lastHelperElement = Math.Min(Data.Length - offsetInData, Helper.Length / 2);
            fixed (char* hp = Helper)
            {
                fixed (byte* bp = Data)
                {
                    // Reads until the chars for this pass are all in the buffer; a stream that
                    // ends first gives a FormatException.
                    int nCharsRead = 0;
                    while (nCharsRead < 2 * lastHelperElement)
                    {
                        int n = s.Read(Helper, nCharsRead, 2 * lastHelperElement - nCharsRead);
                        if (n <= 0)
                        {
                            throw new FormatException("serialization ended before its closing delimiter");
                        }
                        nCharsRead += n;
                    }


                    // The low four bits of a digit char give its value, and bit 0x40 (set for
                    // letters) adds 9. '7' (0x37) gives 7, 'C' (0x43) gives 3 + 9 = 12, and
                    // lowercase 'c' (0x63) also gives 12.
                    for (var i = 0; i < lastHelperElement; i++)
                    {
                        high = hp[i * 2];
                        low = (hp + i * 2)[1];

                        // calculate hex digit values:
                        high = (high & 0xF) + (((high & 0x40) >> 6) * 9);
                        low = (low & 0xF) + (((low & 0x40) >> 6) * 9);


                        *(bp + offsetInData + i) = (byte)((high << 4) | low);

                    }
                }

            }

            return lastHelperElement;
        }

        #endregion
        protected const char typeContainerStart = '<';
        protected const char typeContainerEnd = '>';
        /// <summary>
        /// '*' is the end char that every Deserialize call shown passes to the readers.
        /// </summary>
        protected const char deserializeValueEnd = '*';
        protected const char dictionaryStart = '{';
        protected const char dictionaryEnd = '}';
        protected const string naString = "NA";
        protected const string mappingChar = "=>";

        /// <summary>
        /// Chunk size in chars for the byte-array helpers, two chars per byte, so 6144 moves up to
        /// 3072 bytes per pass. Because it is public and static, a change affects every later call.
        /// </summary>
        public static int helperByteSize = 6144;

        /// <summary>
        /// Sums the hashes of a map's entries, so maps that compare equal hash alike whatever
        /// their insertion order. A null value counts as 0.
        /// </summary>
        public static int EntriesHash<TKey, TValue>(System.Collections.Generic.IDictionary<TKey, TValue> map)
        {
            int hash = 0;
            foreach (System.Collections.Generic.KeyValuePair<TKey, TValue> entry in map)
            {
                hash += entry.Key.GetHashCode() ^ (entry.Value == null ? 0 : entry.Value.GetHashCode());
            }
            return hash;
        }

    }
}

/*
 * Stores four 64-bit values: an offset, a length and two reserved fields. It moves them to and
 * from the angle-bracket hexadecimal text. Serialize writes the fields in a fixed order, each as
 * '<HEX>', inside one outer '<' and '>'. An offset of 16, a length of 8 and both reserved fields 0
 * give <<10><8><0><0>>. Deserialize must read the fields back in that same order.
 * SendCscanBlocks_SR reads lists of these blocks through the two-argument Deserialize, passing
 * ']'.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Ixdavan.VRA.Serialization
{
    public class CscanBlock_SR : BaseSerializable
    {
        public ulong OffsetLBs { get; protected set; }
        public ulong LengthLBs { get; protected set; }
        public ulong Reserved1 { get; protected set; }
        public ulong Reserved2 { get; protected set; }
        public CscanBlock_SR()
        {
            OffsetLBs = 0;
            LengthLBs = 0;
            Reserved1 = 0;
            Reserved2 = 0;
        }

        /// <summary>
        /// All four values are stored as given, with no range check. Any ulong round-trips through
        /// the hexadecimal text.
        /// </summary>
        public CscanBlock_SR(ulong offsetLBs, ulong lengthLBs, ulong reserved1, ulong reserved2)
        {
            OffsetLBs = offsetLBs;
            LengthLBs = lengthLBs;
            Reserved1 = reserved1;
            Reserved2 = reserved2;
        }


        /// <summary>
        /// The order of writes must match the read order in Deserialize. The text has no field
        /// names, so changing one order without the other assigns values to the wrong fields.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");

            s.Write(String.Format("<{0:X}>", OffsetLBs));
            s.Write(String.Format("<{0:X}>", LengthLBs));
            s.Write(String.Format("<{0:X}>", Reserved1));
            s.Write(String.Format("<{0:X}>", Reserved2));

            s.Write(">");
        }

        /// <summary>
        /// Returns false without reading further when the first character is containerEndChar,
        /// which lets a containing list stop at its ']'. A first character other than '&lt;' throws
        /// FormatException. At end of stream, Read leaves '\0' in c, which also throws.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
            {
                // finished
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            // The four fields are read in the order Serialize wrote them, since only position
            // tells them apart.
            ulong tmpOffsetLBs = 0;
            DeserializeUlong(s, '*', out tmpOffsetLBs);
            OffsetLBs = tmpOffsetLBs;
                    
            ulong tmpLengthLBs = 0;
            DeserializeUlong(s, '*', out tmpLengthLBs);
            LengthLBs = tmpLengthLBs;
                    
            ulong tmpReserved1 = 0;
            DeserializeUlong(s, '*', out tmpReserved1);
            Reserved1 = tmpReserved1;
                    
            ulong tmpReserved2 = 0;
            DeserializeUlong(s, '*', out tmpReserved2);
            Reserved2 = tmpReserved2;
                    

            // Read returns 0 at end of stream and leaves the earlier '<' in c, so truncated input
            // fails this check with FormatException.
            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true; // more members to completer
        }


        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }



        /// <summary>
        /// Orders lexicographically: offset first, then length, then the two reserved fields.
        /// Blocks therefore sort by offset before any other field matters. The cast throws
        /// InvalidCastException for other types.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            CscanBlock_SR rhs = (CscanBlock_SR)o;

            res = OffsetLBs.CompareTo(rhs.OffsetLBs);
            if (res != 0)
            {
                return res;
            }

            res = LengthLBs.CompareTo(rhs.LengthLBs);
            if (res != 0)
            {
                return res;
            }
                        
            res = Reserved1.CompareTo(rhs.Reserved1);
            if (res != 0)
            {
                return res;
            }
                        
            res = Reserved2.CompareTo(rhs.Reserved2);
            if (res != 0)
            {
                return res;
            }
                        

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            return CompareTo(obj) == 0;
        }
        public override int GetHashCode()
        {
            // Sums the four field hashes. Equal blocks get equal hashes because each equal field
            // hashes alike.
            return 0 + OffsetLBs.GetHashCode() + LengthLBs.GetHashCode() + Reserved1.GetHashCode() + Reserved2.GetHashCode();
        }

        public override string ToString()
        {
            System.Text.StringBuilder outStr = new System.Text.StringBuilder();
            outStr.Append("<");

            outStr.Append("OffsetLBs=");
            outStr.Append(OffsetLBs.ToString());
            outStr.Append(" ");

            outStr.Append("LengthLBs=");
            outStr.Append(LengthLBs.ToString());
            outStr.Append(" ");

            outStr.Append("Reserved1=");
            outStr.Append(Reserved1.ToString());
            outStr.Append(" ");

            outStr.Append("Reserved2=");
            outStr.Append(Reserved2.ToString());
            outStr.Append(" ");

            outStr.Append(">");
            return outStr.ToString();
        }

        /// <summary>
        /// Overwrites all four fields, drawing from rand in field order.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            OffsetLBs = NextUInt64(rand);            
            LengthLBs = NextUInt64(rand);            
            Reserved1 = NextUInt64(rand);            
            Reserved2 = NextUInt64(rand);            
        }

    }
}

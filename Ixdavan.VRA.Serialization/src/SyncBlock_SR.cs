/*
 * Holds an offset, a length and an Md5 string, and moves them through the angle-bracket text.
 * Numbers are written in hexadecimal and the string inside double quotes, so offset 16, length 8
 * and Md5 "ab" serialize as <<10><8><"ab">>. SendSyncBlocks_SR writes and reads lists of these. It
 * calls the two-argument Deserialize with ']', so a closing bracket ends its list.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Ixdavan.VRA.Serialization
{
    public class SyncBlock_SR : BaseSerializable
    {
        public ulong OffsetLBs { get; protected set; }
        public ulong LengthLBs { get; protected set; }
        public string Md5 { get; protected set; }
        public SyncBlock_SR()
        {
            OffsetLBs = 0;
            LengthLBs = 0;
            // An empty Md5 keeps Serialize, CompareTo and GetHashCode working on a default
            // instance, since each of them calls a method on Md5.
            Md5 = "";
        }

        /// <summary>
        /// A null md5 is stored as given. Serialize and GetHashCode then throw
        /// NullReferenceException when they call methods on it.
        /// </summary>
        public SyncBlock_SR(ulong offsetLBs, ulong lengthLBs, string md5)
        {
            OffsetLBs = offsetLBs;
            LengthLBs = lengthLBs;
            Md5 = md5;
        }


        public override void Serialize(StreamWriter s)
        {
            s.Write("<");

            s.Write(String.Format("<{0:X}>", OffsetLBs));
            s.Write(String.Format("<{0:X}>", LengthLBs));
            // The string is written between quotes with no escaping, so a quote inside it would
            // end the value early. Such a value is refused with a plain Exception, after the
            // opening '<' and both numbers have already been written to s.
            if (Md5.Contains("\""))
                throw new Exception("serializer cannot serialize strings with double quotes (\") member name=Md5 val=" + Md5);
            s.Write("<\"" + Md5 + "\">");


            s.Write(">");
        }

        /// <summary>
        /// Returns false when the first character is containerEndChar, and throws FormatException
        /// unless the text opens with '&lt;' and closes with '&gt;'. Otherwise it reads offset,
        /// length and Md5 in the written order.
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

            ulong tmpOffsetLBs = 0;
            DeserializeUlong(s, '*', out tmpOffsetLBs);
            OffsetLBs = tmpOffsetLBs;
                    
            ulong tmpLengthLBs = 0;
            DeserializeUlong(s, '*', out tmpLengthLBs);
            LengthLBs = tmpLengthLBs;
                    
            string tmpMd5 = "";
            DeserializeString(s, '*', out tmpMd5);
            Md5 = tmpMd5;
                    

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
        /// Orders by offset, then length, then Md5. String.CompareTo uses the current culture, so
        /// the order of Md5 values can differ between cultures.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            SyncBlock_SR rhs = (SyncBlock_SR)o;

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
                        
            res = Md5.CompareTo(rhs.Md5);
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
            // Sums the three field hashes, so equal blocks always hash alike.
            return 0 + OffsetLBs.GetHashCode() + LengthLBs.GetHashCode() + Md5.GetHashCode();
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

            outStr.Append("Md5=");
            outStr.Append(Md5.ToString());
            outStr.Append(" ");

            outStr.Append(">");
            return outStr.ToString();
        }

        public override void SetRandom(Random rand)
        {
            // Overwrites offset and length with NextUInt64 draws, and Md5 with a RandomString
            // value, in that order from rand.
            OffsetLBs = NextUInt64(rand);            
            LengthLBs = NextUInt64(rand);            
            Md5 = RandomString(rand);            
        }

    }
}

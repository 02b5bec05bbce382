/*
 * Pairs a log volume id with a byte offset and converts them to and from the bracketed hex text
 * form used by the types that embed it. As a list element, its Deserialize takes the list's
 * closing character as the end marker and returns false on it. That is how containing types detect
 * the end of a segment list. CompareTo orders by volume, then by offset.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Example: volume 10 at offset 4096 serializes to "&lt;&lt;A&gt;&lt;1000&gt;&gt;", two hex
    /// tokens inside one pair of angle brackets.
    /// </summary>
    public class LogSegment_SR : BaseSerializable
    {
        // <LogSegment_SR> // 1 metadata log, 4 grain log, +1 spare for reorganizing
        //    <uint64>     // volume id
        //    <uint64>     // slot offset in bytes
        // </LogSegment_SR>
       
        public ulong LogVolumeIdentifier { get; protected set; }
        public ulong Offset { get; protected set; }
        

        public LogSegment_SR()
        {
            LogVolumeIdentifier = 0;
            Offset = 0;
        }
        
        public LogSegment_SR(ulong logVolumeIdentifier, ulong offset)
        {
            LogVolumeIdentifier = logVolumeIdentifier;
            Offset = offset;
        }
        
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
        
            // serialize class members
            s.Write(String.Format("<{0:X}>", LogVolumeIdentifier));
            s.Write(String.Format("<{0:X}>", Offset));

            s.Write(">");
        }
        
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] cb = new char[2];
            // One character decides the outcome. The caller's end marker, e.g. ']' after the last
            // list element, makes this return false with the marker consumed and the fields
            // untouched.
            s.Read(cb, 0, 1);
            if (cb[0] == containerEndChar)
            {
                return false;
            }
        
            if (cb[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }
        
            ulong Tmp_ulong = 0;
            // The volume is read first and then the offset, matching the order Serialize writes
            // them.
            DeserializeUlong(s, '*', out Tmp_ulong);
            LogVolumeIdentifier = Tmp_ulong;
            Tmp_ulong = 0;
            DeserializeUlong(s, '*', out Tmp_ulong);
            Offset = Tmp_ulong;
            // serialize class end hevel
            s.Read(cb, 0, 1);
            if (cb[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }
        
        public override int CompareTo(object o)
        {
            int res;
            LogSegment_SR m = (LogSegment_SR)o;


            // The volume id takes precedence, so (1, 0xFFFF) sorts before (2, 0).
            res = LogVolumeIdentifier.CompareTo(m.LogVolumeIdentifier);
            if (res != 0)
            {
                return res;
            }
            res = Offset.CompareTo(m.Offset);
            if (res != 0)
            {
                return res;
            }

            return 0;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return (CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            int hash_val = 0;
            // Sum of the two hashes, so swapped small values such as (1, 2) and (2, 1) give the
            // same hash; equality is still decided by CompareTo.
            hash_val += LogVolumeIdentifier.GetHashCode();
            hash_val += Offset.GetHashCode();
            return hash_val;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<");

            sb.Append("LogVolumeIdentifier=");
            sb.Append(LogVolumeIdentifier.ToString());
            sb.Append(" ");
            sb.Append("Offset=");
            sb.Append(Offset.ToString());
            sb.Append(" ");
            sb.Append(">");

            return sb.ToString();
        }
        
        public override void SetRandom(Random rand)
        {
            LogVolumeIdentifier = NextUInt64(rand);
            Offset = NextUInt64(rand);
        }
    }
}

/*
 * Carries one unsigned 64-bit volume identifier as a BaseSerializable message. Serialize writes
 * the number in upper-case hex inside an inner pair of angle brackets, and wraps that in the
 * class's own brackets. The two-argument Deserialize reads the same shape back through
 * DeserializeUlong. CompareTo, Equals and GetHashCode all rest on the identifier alone, so two
 * instances that hold the same number are interchangeable.
 */
using System;
using System.Text;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    public class QueryLogVolume_SR : BaseSerializable
    {
        public UInt64 VolumeIdentifier { get; protected set; }

        public QueryLogVolume_SR()
        {
            VolumeIdentifier = 0;
        }
        public QueryLogVolume_SR(UInt64 volumeIdentifier)
        {
            VolumeIdentifier = volumeIdentifier;
        }
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            // With the outer brackets, an identifier of 255 is written as <<FF>>, and the default
            // 0 is written as <<0>>.
            s.Write(string.Format("<{0:X}>", VolumeIdentifier));
            s.Write(">");
        }
        //
        // This function deserializes. It handles a first character of 
        // containerEndChar by returning false - telling its caller 
        // there is no more to de-serialize in this container.
        // 
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] cbuf = new char[2];
            s.Read(cbuf, 0, 1);
            if (cbuf[0] == containerEndChar)
                return false;

            if (cbuf[0] != '<')
                throw new FormatException("class serialization does not start with '<'");

            UInt64 volumeIdentifier;
            // The inner <hex> field is parsed here with '*' passed as its end character; the outer
            // '>' is checked right after.
            DeserializeUlong(s, '*', out volumeIdentifier);
            VolumeIdentifier = volumeIdentifier;
            s.Read(cbuf, 0, 1);
            if (cbuf[0] != '>')
                throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            // Returns false only when the first character is '*', and at top level that means no
            // object was present.
            if (!Deserialize(s, '*'))
                throw new FormatException("main class deserialization failed");
        }

        public override int CompareTo(object o)
        {
            int comp;
            QueryLogVolume_SR x = (QueryLogVolume_SR)o;

            comp = VolumeIdentifier.CompareTo(x.VolumeIdentifier);
            if (comp != 0)
                return comp;

            return 0;
        }

        public override bool Equals(object obj)
        {
            // The runtime types must match exactly before the identifier comparison is trusted,
            // since CompareTo casts without checking.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int hash = 0;
            // The hash is the identifier's own hash, so two instances that are Equal always hash
            // alike.
            hash += VolumeIdentifier.GetHashCode();
            return hash;
        }

        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append("<");
            s.Append("VolumeIdentifier=");
            s.Append(VolumeIdentifier.ToString());
            s.Append(" ");
            s.Append(">");
            return s.ToString();
        }

        public override void SetRandom(Random rand)
        {            
            // NextUInt64 from the base class supplies the value; the identifier is the only field
            // randomised.
            VolumeIdentifier = NextUInt64(rand);
        }
    }
}

/*
 * Wraps a single 64-bit volume id and converts it to and from the bracketed hex text form. The
 * whole instance is "<", then the id as "<hex>", then ">". Deserialize checks the opening and
 * closing characters around that one field, and CompareTo, Equals and GetHashCode all reduce to
 * the id.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Example: id 4096 serializes to "&lt;&lt;1000&gt;&gt;", and id 0 to "&lt;&lt;0&gt;&gt;".
    /// </summary>
    public class DestroyProtectedVolume_SR : BaseSerializable
    {
        // <DestroyProtectedVolume_SR>
        //    <uint64>  // volume id
        // </DestroyProtectedVolume_SR>
       
        public ulong VolumeIdentifier { get; protected set; }
        

        public DestroyProtectedVolume_SR()
        {
            VolumeIdentifier = 0;
        }
        
        public DestroyProtectedVolume_SR(ulong volumeIdentifier)
        {
            VolumeIdentifier = volumeIdentifier;
        }
        
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
        
            // serialize class members
            s.Write(String.Format("<{0:X}>", VolumeIdentifier));

            s.Write(">");
        }
        
        /// <summary>
        /// Returns false without reading further when the first character is the container's end
        /// marker; any other character except '&lt;' throws FormatException.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] cb = new char[2];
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
            DeserializeUlong(s, '*', out Tmp_ulong);
            VolumeIdentifier = Tmp_ulong;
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
            // Uses '*' as the end marker, so a stream starting with '*' is reported as a failed
            // deserialization rather than an empty one.
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }
        
        public override int CompareTo(object o)
        {
            int res;
            // The cast throws InvalidCastException for another type; Equals screens out null and
            // other types first.
            DestroyProtectedVolume_SR m = (DestroyProtectedVolume_SR)o;


            res = VolumeIdentifier.CompareTo(m.VolumeIdentifier);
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
            // The hash is just the id's own hash, so equal ids hash alike.
            hash_val += VolumeIdentifier.GetHashCode();
            return hash_val;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<");

            sb.Append("VolumeIdentifier=");
            sb.Append(VolumeIdentifier.ToString());
            sb.Append(" ");
            sb.Append(">");

            return sb.ToString();
        }
        
        public override void SetRandom(Random rand)
        {
            VolumeIdentifier = NextUInt64(rand);
        }
    }
}

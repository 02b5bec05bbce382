/*
 * Wraps a single volume id so it can be written as "<<hex>>", read back, compared, hashed and
 * printed, with equality, ordering and hashing all based on that one value.
 */
using System;
using System.IO;
using System.Text;
namespace Ixdavan.VRA.Serialization
{
    public class EnterBitmap_SR : BaseSerializable
    {
        public UInt64 VolumeIdentifier { get; protected set; }
        public EnterBitmap_SR()
        {
            this.VolumeIdentifier = 0;
        }
        public EnterBitmap_SR(UInt64 volumeIdentifier)
        {
            this.VolumeIdentifier = volumeIdentifier;
        }
        public override void Serialize(StreamWriter s) 
        {
            s.Write("<"); // container start
            // Id 255 becomes "<<FF>>".
            s.Write(String.Format("<{0:X}>", this.VolumeIdentifier));
            s.Write(">"); // container end
        }
        /// <summary>
        /// If the one character read is containerEndChar, returns false without reading further;
        /// any other first character except '&lt;' throws.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] arr = new char[2];
            s.Read(arr, 0, 1);
            if (arr[0] == containerEndChar)
            {
                return false;
            }
            if (arr[0] != '<') // '<'
            {
                throw new FormatException("class serialization does not start with '<'");
            }
            UInt64 tmpVolumeIdentifier = 0;
            DeserializeUlong(s, '*', out tmpVolumeIdentifier);
            VolumeIdentifier = tmpVolumeIdentifier;
            s.Read(arr, 0, 1);
            if (arr[0] != '>') // '>'
            {
                throw new FormatException("class serialization does not end with '>'");
            }
            return true;
        }
        public override void Deserialize(StreamReader s)
        {
            // '*' is the end mark at top level, so a stream beginning with '*' is reported as a
            // failure.
            if (!this.Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }
        public override int CompareTo(object o)
        {
            int ret;
            var other = (EnterBitmap_SR)o;
            ret = VolumeIdentifier.CompareTo(other.VolumeIdentifier);
            if (ret != 0)
            {
                return ret;
            }
            return 0;
        }
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            return (this.CompareTo(obj) == 0);
        }
        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                // The hash comes from the id alone, which matches CompareTo, since CompareTo also
                // looks only at the id.
                hashCode +=  VolumeIdentifier.GetHashCode();
            }
            return hashCode;
        }
        public override string ToString()
        {
            System.Text.StringBuilder retVal = new System.Text.StringBuilder();
            retVal.Append("<");
            retVal.Append("VolumeIdentifier=");
            // ToString prints the id in decimal, unlike the hex that Serialize writes.
            retVal.Append(VolumeIdentifier.ToString());
            retVal.Append(" ");
            retVal.Append(">");
            return retVal.ToString();   
        }
        public override void SetRandom(System.Random rand)
        {
            // Overwrites the id, so repeated calls do not accumulate.
            VolumeIdentifier = BaseSerializable.NextUInt64(rand);
        }

    }
}

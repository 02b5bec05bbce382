/*
 * Pairs a volume identifier with a 64-bit size and converts them to and from the bracketed hex
 * text form, identifier first and size second. Serialize and the two-argument Deserialize must
 * keep that order. CompareTo orders by identifier and only then by size.
 */
using Ixdavan.VRA.Serialization;
using System;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class ModifyProtectedVolumeSize_SR : BaseSerializable
    {
        public ModifyProtectedVolumeSize_SR()
        {
            VolumeIdentifier = 0;
            SizeInLb = 0;
        }

        public ModifyProtectedVolumeSize_SR(UInt64 volumeIdentifier, UInt64 sizeInLb)
        {
            VolumeIdentifier = volumeIdentifier;
            SizeInLb = sizeInLb;
        }

        public UInt64 VolumeIdentifier { get; protected set; }
        public UInt64 SizeInLb { get; protected set; }

        /// <summary>
        /// For example, identifier 3 and size 4096 give "&lt;&lt;3&gt;&lt;1000&gt;&gt;"; both
        /// values are written as uppercase hex without leading zeros.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            
            s.Write(String.Format("<{0:X}>", VolumeIdentifier));
            s.Write(String.Format("<{0:X}>", SizeInLb));
            
            s.Write(">");
        }

        /// <summary>
        /// A leading containerEndChar returns false with nothing else read, which lets a list
        /// reader detect its end. Otherwise the object must be bracketed by '&lt;' and '&gt;', or a
        /// FormatException is thrown.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s, Char containerEndChar)
        {
            char[] readChars = new Char[2];
            s.Read(readChars, 0, 1);

            if (readChars[0] == containerEndChar)
                return false;
            
            if (readChars[0] != '<')
                throw new FormatException("class serialization does not start with '<'");

            {
                UInt64 val = 0;
                DeserializeUlong(s, '*', out val);
                VolumeIdentifier = val;
            }
            {
                UInt64 val = 0;
                DeserializeUlong(s, '*', out val);
                SizeInLb = val;
            }

            // Reading the closing '>' right after the second field catches a stream that holds
            // more or fewer fields than this layout.
            s.Read(readChars, 0, 1);

            if (readChars[0] != '>')
                throw new FormatException("class serialization does not end with '>'");

            return true;
        }

        #region IBinarySerializable
        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// For example, identifier 5 with size 10 against identifier 5 with size 20 ties on the
        /// identifier, and the size comparison returns a negative value.
        /// </summary>
        public override Int32 CompareTo(object o)
        {
            int retval;

            ModifyProtectedVolumeSize_SR obj = (ModifyProtectedVolumeSize_SR)o;

            retval = VolumeIdentifier.CompareTo(obj.VolumeIdentifier);
            if (retval != 0)
                return retval;

            retval = SizeInLb.CompareTo(obj.SizeInLb);
            if (retval != 0)
                return retval;

            return 0;
        }

        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return (CompareTo(obj) == 0);
        }

        /// <summary>
        /// Summing both field hashes keeps hashes consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int retval = 0;

            retval += VolumeIdentifier.GetHashCode();
            retval += SizeInLb.GetHashCode();
            
            return retval;
        }
        #endregion //IBinarySerializable

        #region Overrides

        /// <summary>
        /// Shows both values in decimal, for example "&lt;VolumeIdentifier=3 SizeInLb=4096 &gt;".
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("<");
            
            builder.Append("VolumeIdentifier=");
            builder.Append(VolumeIdentifier.ToString());
            builder.Append(" ");
            builder.Append("SizeInLb=");
            builder.Append(SizeInLb.ToString());
            builder.Append(" ");
            
            builder.Append(">");

            return builder.ToString();
        }
        #endregion //Overrides

        #region UnitTest

        public override void SetRandom(Random rand)
        {
            VolumeIdentifier = BaseSerializable.NextUInt64(rand);
            SizeInLb = BaseSerializable.NextUInt64(rand);
        }

        #endregion //UnitTest    
    }
}

/*
 * Wraps a single unsigned bandwidth limit and converts it to and from the bracketed hex text form.
 * With one field, CompareTo, Equals and GetHashCode all reduce to that value.
 */
using Ixdavan.VRA.Serialization;
using System;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class ModifyBandwidthLimit_SR : BaseSerializable
    {
        public ModifyBandwidthLimit_SR()
        {
            BandwidthLimitInLbs = 0;
        }

        public ModifyBandwidthLimit_SR(uint bandwidthLimitInLbs)
        {
            BandwidthLimitInLbs = bandwidthLimitInLbs;
        }

        public uint BandwidthLimitInLbs { get; protected set; }

        /// <summary>
        /// For example, a limit of 1000 is written as "&lt;&lt;3E8&gt;&gt;": the outer brackets
        /// mark the object and the inner ones the field.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            
            s.Write(String.Format("<{0:X}>", BandwidthLimitInLbs));
            
            s.Write(">");
        }

        /// <summary>
        /// Returns false if the first character is containerEndChar, so a caller can stop reading a
        /// list. Otherwise it expects '&lt;', one hex field read with '*' as end character, then
        /// '&gt;', and throws a FormatException on either bracket mismatch.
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
                UInt32 val = 0;
                DeserializeUint(s, '*', out val);
                BandwidthLimitInLbs = val;
            }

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
        /// Compares the two limits numerically. The cast throws for an object of another type,
        /// which Equals rules out beforehand.
        /// </summary>
        public override Int32 CompareTo(object o)
        {
            int retval;

            ModifyBandwidthLimit_SR obj = (ModifyBandwidthLimit_SR)o;

            retval = BandwidthLimitInLbs.CompareTo(obj.BandwidthLimitInLbs);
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
        /// Equal limits give equal hashes, which matches Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int retval = 0;

            retval += BandwidthLimitInLbs.GetHashCode();
            
            return retval;
        }
        #endregion //IBinarySerializable

        #region Overrides

        /// <summary>
        /// The readable form shows the limit in decimal, as in "&lt;BandwidthLimitInLbs=1000 &gt;",
        /// while Serialize writes hex.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("<");
            
            builder.Append("BandwidthLimitInLbs=");
            builder.Append(BandwidthLimitInLbs.ToString());
            builder.Append(" ");
            
            builder.Append(">");

            return builder.ToString();
        }
        #endregion //Overrides

        #region UnitTest

        public override void SetRandom(Random rand)
        {
            BandwidthLimitInLbs = BaseSerializable.NextUInt32(rand);
        }

        #endregion //UnitTest    
    }
}

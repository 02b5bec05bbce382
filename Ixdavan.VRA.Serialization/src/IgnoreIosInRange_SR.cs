/*
 * Holds a volume identifier and two 64-bit bounds, MinLb and MaxLb, and moves them to and from a
 * bracketed text form on a stream. Serialize writes each value as hex inside its own angle
 * brackets, between an outer '<' and '>'. Deserialize reads them back positionally through the
 * base class ulong helper. The two-argument Deserialize can report an empty slot when it meets the
 * container end character. CompareTo orders by volume, then MinLb, then MaxLb, and equality and
 * hashing follow from those same three values.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    // SR version should be incremented every time a class is added or changed

    /// <summary>
    /// Serialization Class IgnoreIosInRange_SR
    /// </summary>
    public class IgnoreIosInRange_SR : BaseSerializable
    {
        #region Properties

        public UInt64 VolumeIdentifier
        {
            get;

            protected set;
        }

        /// <summary>
        /// No ordering between MinLb and MaxLb is enforced anywhere in this class, so MinLb may be
        /// greater than MaxLb.
        /// </summary>
        public UInt64 MinLb
        {
            get;

            protected set;
        }

        public UInt64 MaxLb
        {
            get;

            protected set;
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// The default instance has all three values at zero and serializes as
        /// "&lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;".
        /// </summary>
        public IgnoreIosInRange_SR()
        {
            VolumeIdentifier = 0;
            MinLb = 0;
            MaxLb = 0;
        }

        public IgnoreIosInRange_SR(UInt64 volumeIdentifier, UInt64 minLb, UInt64 maxLb)
        {
            VolumeIdentifier = volumeIdentifier;
            MinLb = minLb;
            MaxLb = maxLb;
        }

        #endregion Constructors

        #region SerializationMethods

        /// <summary>
        /// Serialize 
        /// </summary>
        /// <param name="s">stream</param>
        public override void Serialize(StreamWriter s)
        {
            // Worked example: volume 10, MinLb 256 and MaxLb 4095 produce "<<A><100><FFF>>". The
            // three fields must keep this order for Deserialize to read them correctly.
            s.Write("<");
            s.Write(string.Format("<{0:X}>", VolumeIdentifier));
            s.Write(string.Format("<{0:X}>", MinLb));
            s.Write(string.Format("<{0:X}>", MaxLb));

            s.Write(">");
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="s">stream</param>
        /// <param name="containerEndChar">container's end char displayed in simple serialization </param>
        /// <returns>true if succeeded to deserialize, false otherwise </returns>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] inArray = new char[2];
            s.Read(inArray, 0, 1);
            // The container end character in first position means there is no entry to read, and
            // no property is touched. Any other character except '<' is a format error.
            if (inArray[0] == containerEndChar)
            {
                return false;
            }
            else if (inArray[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 VolumeIdentifier_ = 0;
            // Each bound is read into a local first because out arguments cannot be properties.
            // The order volume, MinLb, MaxLb matches Serialize.
            DeserializeUlong(s, '*', out VolumeIdentifier_);
            VolumeIdentifier = VolumeIdentifier_;

            UInt64 MinLb_ = 0;
            DeserializeUlong(s, '*', out MinLb_);
            MinLb = MinLb_;

            UInt64 MaxLb_ = 0;
            DeserializeUlong(s, '*', out MaxLb_);
            MaxLb = MaxLb_;


            // The outer '>' must follow MaxLb directly; an extra or missing field makes this check
            // throw.
            s.Read(inArray, 0, 1);

            if (inArray[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="s">stream</param>
        public override void Deserialize(StreamReader s)
        {
            // With '*' as the end character, a stream that begins with '*' is treated as failed.
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        #endregion SerializationMethods

        #region OtherMethods


        public override int CompareTo(object o)
        {
            int cmp;
            // A null or differently typed argument throws here, so callers outside Equals must
            // pass a non-null IgnoreIosInRange_SR.
            IgnoreIosInRange_SR object2 = (IgnoreIosInRange_SR)o;
            cmp = VolumeIdentifier.CompareTo(object2.VolumeIdentifier);
            if (cmp != 0)
            {
                return cmp;
            }
            // MinLb breaks ties between equal volumes, and MaxLb breaks ties only when both the
            // volume and MinLb are equal.
            cmp = MinLb.CompareTo(object2.MinLb);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = MaxLb.CompareTo(object2.MaxLb);
            if (cmp != 0)
            {
                return cmp;
            }
            return 0;
        }

        // override object.Equals
        public override bool Equals(object obj)
        {
            //
            // See the full list of guidelines at
            //   http://go.microsoft.com/fwlink/?LinkID=85237
            // and also the guidance for operator== at
            //   http://go.microsoft.com/fwlink/?LinkId=85238
            //

            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            // Objects are equal exactly when CompareTo returns zero, meaning all three values
            // match.
            return this.CompareTo(obj) == 0;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            int res = 0;
            // Adding the three hashes gives equal objects the same hash. A range whose MinLb and
            // MaxLb are swapped hashes the same as the original.
            res += VolumeIdentifier.GetHashCode();
            res += MinLb.GetHashCode();
            res += MaxLb.GetHashCode();
            return res;
        }

        /// <summary>
        /// Create string from class instance
        /// </summary>
        /// <returns> string </returns>
        public override string ToString()
        {
            // Prints decimal values with names, for example "<VolumeIdentifier=10 MinLb=256
            // MaxLb=4095 >", while Serialize uses hex with no names.
            StringBuilder objectString = new StringBuilder();
            objectString.Append("<");
            objectString.Append("VolumeIdentifier=");
            objectString.Append(VolumeIdentifier.ToString());
            objectString.Append(" ");
            objectString.Append("MinLb=");
            objectString.Append(MinLb.ToString());
            objectString.Append(" ");
            objectString.Append("MaxLb=");
            objectString.Append(MaxLb.ToString());
            objectString.Append(" ");
            objectString.Append(">");
            return objectString.ToString();
        }

        /// <summary>
        /// Set random values to class members for testing  purposes
        /// </summary>
        /// <param name="rand">random seed</param>
        public override void SetRandom(Random rand)
        {
            // The three values are drawn independently, so random instances often have MinLb above
            // MaxLb.
            VolumeIdentifier = NextUInt64(rand);
            MinLb = NextUInt64(rand);
            MaxLb = NextUInt64(rand);
        }

        #endregion OtherMethods
    }
}

/*
 * Holds a volume identifier and a boolean flag and moves them to and from a bracketed text form on
 * a stream. Serialize writes the volume as hex and the flag as 1 or 0, each in its own angle
 * brackets, inside an outer '<' and '>'. Deserialize reads the volume with the base class ulong
 * helper and the flag with the bool helper, in that order. CompareTo orders by volume and then by
 * the flag, and Equals and GetHashCode follow from it.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    // SR version should be incremented every time a class is added or changed

    /// <summary>
    /// Serialization Class SetBmOnly_SR
    /// </summary>
    public class SetBmOnly_SR : BaseSerializable
    {
        #region Properties

        public UInt64 VolumeIdentifier
        {
            get;

            protected set;
        }

        /// <summary>
        /// On the wire this is "&lt;1&gt;" for true and "&lt;0&gt;" for false, while ToString
        /// prints "True" or "False".
        /// </summary>
        public bool IsSetBmOnly
        {
            get;

            protected set;
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// A default object is volume 0 with the flag false, serialized as
        /// "&lt;&lt;0&gt;&lt;0&gt;&gt;".
        /// </summary>
        public SetBmOnly_SR()
        {
            VolumeIdentifier = 0;
            IsSetBmOnly = false;
        }

        public SetBmOnly_SR(UInt64 volumeIdentifier, bool isSetBmOnly)
        {
            VolumeIdentifier = volumeIdentifier;
            IsSetBmOnly = isSetBmOnly;
        }

        #endregion Constructors

        #region SerializationMethods

        /// <summary>
        /// Serialize 
        /// </summary>
        /// <param name="s">stream</param>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(string.Format("<{0:X}>", VolumeIdentifier));
            // The bool is mapped to an int before formatting, because the hex format specifier
            // applies to integers. Worked example: volume 31 with the flag set gives "<<1F><1>>".
            s.Write(string.Format("<{0:X}>", (IsSetBmOnly) ? 1 : 0));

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
            // The container end character at the start means no entry follows; the method returns
            // false without reading further.
            if (inArray[0] == containerEndChar)
            {
                return false;
            }
            else if (inArray[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 VolumeIdentifier_ = 0;
            DeserializeUlong(s, '*', out VolumeIdentifier_);
            VolumeIdentifier = VolumeIdentifier_;

            bool IsSetBmOnly_ = false;
            // The flag is read after the volume, matching the write order in Serialize.
            DeserializeBool(s, '*', out IsSetBmOnly_);
            IsSetBmOnly = IsSetBmOnly_;


            // The '>' must follow the flag directly; extra fields would make this check throw.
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
            // '*' is the end character, so a stream that starts with '*' is rejected here.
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
            SetBmOnly_SR object2 = (SetBmOnly_SR)o;
            cmp = VolumeIdentifier.CompareTo(object2.VolumeIdentifier);
            if (cmp != 0)
            {
                return cmp;
            }
            // bool.CompareTo puts false before true, so for equal volumes an unset flag sorts
            // first.
            cmp = IsSetBmOnly.CompareTo(object2.IsSetBmOnly);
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

            // Equal means the same volume and the same flag value.
            return this.CompareTo(obj) == 0;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            int res = 0;
            res += VolumeIdentifier.GetHashCode();
            // A true flag adds 1 and a false flag adds 0, so volume v with the flag set can hash
            // the same as volume v+1 without it.
            res += IsSetBmOnly.GetHashCode();
            return res;
        }

        /// <summary>
        /// Create string from class instance
        /// </summary>
        /// <returns> string </returns>
        public override string ToString()
        {
            StringBuilder objectString = new StringBuilder();
            objectString.Append("<");
            objectString.Append("VolumeIdentifier=");
            objectString.Append(VolumeIdentifier.ToString());
            objectString.Append(" ");
            objectString.Append("IsSetBmOnly=");
            // bool.ToString prints "True" or "False", unlike the 1 and 0 used on the wire.
            objectString.Append(IsSetBmOnly.ToString());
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
            VolumeIdentifier = NextUInt64(rand);
            // rand.Next(0, 2) returns 0 or 1, giving false or true with roughly equal chance.
            IsSetBmOnly = rand.Next(0, 2) > 0 ? true : false;
        }

        #endregion OtherMethods
    }
}

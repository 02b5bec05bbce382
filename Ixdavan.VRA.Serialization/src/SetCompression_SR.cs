/*
 * Holds a volume identifier and an integer compression setting and moves them to and from a
 * bracketed text form on a stream. Serialize writes both as uppercase hex, each in its own angle
 * brackets, inside an outer '<' and '>'. Deserialize reads them back in the same order through the
 * base class ulong and int helpers. CompareTo orders by volume and then by the setting, and
 * equality and hashing follow from those two values.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    // SR version should be incremented every time a class is added or changed

    /// <summary>
    /// Serialization Class SetCompression_SR
    /// </summary>
    public class SetCompression_SR : BaseSerializable
    {
        #region Properties

        public UInt64 VolumeIdentifier
        {
            get;

            protected set;
        }

        /// <summary>
        /// The setting is kept as a plain int; no range or set of allowed values is checked in this
        /// class.
        /// </summary>
        public int UseCompression
        {
            get;

            protected set;
        }

        #endregion Properties

        #region Constructors

        public SetCompression_SR()
        {
            VolumeIdentifier = 0;
            // The default is volume 0 with setting 0, serialized as "<<0><0>>".
            UseCompression = 0;
        }

        public SetCompression_SR(UInt64 volumeIdentifier, int useCompression)
        {
            VolumeIdentifier = volumeIdentifier;
            UseCompression = useCompression;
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
            // The int is formatted in hex, so 1 writes "<1>" and 26 writes "<1A>". A negative
            // value is written in its 32-bit two's complement form, for example -1 as
            // "<FFFFFFFF>".
            s.Write(string.Format("<{0:X}>", UseCompression));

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
            // When the first character is the container end character, the method reports that no
            // object is present and leaves both properties unchanged.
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

            int UseCompression_ = 0;
            // Read with the int helper, not the ulong one, matching the property type, and after
            // the volume as in Serialize.
            DeserializeInt(s, '*', out UseCompression_);
            UseCompression = UseCompression_;


            // The closing '>' must come right after the setting.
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
            // A leading '*' cannot mean an empty slot here, so it is turned into a
            // FormatException.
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
            // A null or differently typed argument throws; only Equals guards against both.
            SetCompression_SR object2 = (SetCompression_SR)o;
            cmp = VolumeIdentifier.CompareTo(object2.VolumeIdentifier);
            if (cmp != 0)
            {
                return cmp;
            }
            // Only reached for equal volumes; it compares the settings numerically as signed ints.
            cmp = UseCompression.CompareTo(object2.UseCompression);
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

            // Equal only when both the volume and the setting match.
            return this.CompareTo(obj) == 0;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            int res = 0;
            res += VolumeIdentifier.GetHashCode();
            // int.GetHashCode is the value itself, so the setting adds directly to the volume's
            // hash.
            res += UseCompression.GetHashCode();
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
            objectString.Append("UseCompression=");
            // Printed in decimal, for example "UseCompression=26", while the wire form is "<1A>".
            objectString.Append(UseCompression.ToString());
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
            // Draws from 0 up to int.MaxValue minus one, so random instances never carry a
            // negative setting.
            UseCompression = rand.Next(0, int.MaxValue);
        }

        #endregion OtherMethods
    }
}

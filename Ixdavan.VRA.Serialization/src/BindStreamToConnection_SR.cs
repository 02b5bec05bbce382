/*
 * Holds three 64-bit identifiers (volume, mirror and server connection) and moves them to and from
 * a bracketed text form on a stream. Serialize writes an opening '<', then each field as an
 * uppercase hex number in its own angle brackets, then a closing '>'. Deserialize reads the same
 * layout back in the same field order, using the base class helpers for each number. The
 * two-argument Deserialize lets a caller reading a list stop on a container end character, while
 * the one-argument overload treats such a stop as an error. CompareTo orders by the fields in
 * declaration order, and Equals builds on it.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    // SR version should be incremented every time a class is added or changed

    /// <summary>
    /// Serialization Class BindStreamToConnection_SR
    /// </summary>
    public class BindStreamToConnection_SR : BaseSerializable
    {
        #region Properties

        /// <summary>
        /// The setters are protected, so code outside the class hierarchy gets values only through
        /// a constructor, Deserialize or SetRandom.
        /// </summary>
        public UInt64 VolumeIdentifier
        {
            get;

            protected set;
        }

        public UInt64 MirrorIdentifier
        {
            get;

            protected set;
        }

        public UInt64 ServerConnectionId
        {
            get;

            protected set;
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// All three identifiers start at zero, which serializes as
        /// "&lt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;".
        /// </summary>
        public BindStreamToConnection_SR()
        {
            VolumeIdentifier = 0;
            MirrorIdentifier = 0;
            ServerConnectionId = 0;
        }

        public BindStreamToConnection_SR(UInt64 volumeIdentifier, UInt64 mirrorIdentifier, UInt64 serverConnectionId)
        {
            VolumeIdentifier = volumeIdentifier;
            MirrorIdentifier = mirrorIdentifier;
            ServerConnectionId = serverConnectionId;
        }

        #endregion Constructors

        #region SerializationMethods

        /// <summary>
        /// Serialize 
        /// </summary>
        /// <param name="s">stream</param>
        public override void Serialize(StreamWriter s)
        {
            // Worked example: identifiers 255, 1 and 16 produce "<<FF><1><10>>". The fields carry
            // no names, so Deserialize depends on this exact order.
            s.Write("<");
            s.Write(string.Format("<{0:X}>", VolumeIdentifier));
            s.Write(string.Format("<{0:X}>", MirrorIdentifier));
            s.Write(string.Format("<{0:X}>", ServerConnectionId));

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
            // A first character equal to containerEndChar means no object is present here, so the
            // method returns false before any property changes. At end of stream Read stores
            // nothing and inArray[0] stays '\0', so the start check below throws.
            if (inArray[0] == containerEndChar)
            {
                return false;
            }
            else if (inArray[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 VolumeIdentifier_ = 0;
            // Each value is read into a local and then assigned, because an out argument cannot be
            // a property. The read order must match the write order in Serialize.
            DeserializeUlong(s, '*', out VolumeIdentifier_);
            VolumeIdentifier = VolumeIdentifier_;

            UInt64 MirrorIdentifier_ = 0;
            DeserializeUlong(s, '*', out MirrorIdentifier_);
            MirrorIdentifier = MirrorIdentifier_;

            UInt64 ServerConnectionId_ = 0;
            DeserializeUlong(s, '*', out ServerConnectionId_);
            ServerConnectionId = ServerConnectionId_;


            // After the last field the next character must be the outer '>'. Any other character
            // means the field count or layout differs from what Serialize wrote.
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
            // Passing '*' here means a leading '*' is reported as a failure instead of as an empty
            // slot.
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
            // The cast throws InvalidCastException for another type, and a null argument fails as
            // soon as its properties are read. Equals checks both of these before it calls this
            // method.
            BindStreamToConnection_SR object2 = (BindStreamToConnection_SR)o;
            // The order is lexicographic: the mirror identifier decides only when the volume
            // identifiers are equal, and the connection id decides only when both earlier fields
            // are equal.
            cmp = VolumeIdentifier.CompareTo(object2.VolumeIdentifier);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = MirrorIdentifier.CompareTo(object2.MirrorIdentifier);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = ServerConnectionId.CompareTo(object2.ServerConnectionId);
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

            // Equality is a CompareTo result of zero, so it agrees with the ordering on all three
            // fields.
            return this.CompareTo(obj) == 0;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            int res = 0;
            // Summing the field hashes keeps equal objects at equal hashes. Values that differ
            // only in which field holds them collide, for example volume 1 with mirror 2 against
            // volume 2 with mirror 1.
            res += VolumeIdentifier.GetHashCode();
            res += MirrorIdentifier.GetHashCode();
            res += ServerConnectionId.GetHashCode();
            return res;
        }

        /// <summary>
        /// Create string from class instance
        /// </summary>
        /// <returns> string </returns>
        public override string ToString()
        {
            // Unlike Serialize, this prints named decimal values, for example
            // "<VolumeIdentifier=255 MirrorIdentifier=1 ServerConnectionId=16 >", so Deserialize
            // cannot read this output.
            StringBuilder objectString = new StringBuilder();
            objectString.Append("<");
            objectString.Append("VolumeIdentifier=");
            objectString.Append(VolumeIdentifier.ToString());
            objectString.Append(" ");
            objectString.Append("MirrorIdentifier=");
            objectString.Append(MirrorIdentifier.ToString());
            objectString.Append(" ");
            objectString.Append("ServerConnectionId=");
            objectString.Append(ServerConnectionId.ToString());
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
            // Draws the fields in declaration order from the shared Random through the base class
            // NextUInt64.
            VolumeIdentifier = NextUInt64(rand);
            MirrorIdentifier = NextUInt64(rand);
            ServerConnectionId = NextUInt64(rand);
        }

        #endregion OtherMethods
    }
}

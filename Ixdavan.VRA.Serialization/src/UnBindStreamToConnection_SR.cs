/*
 * Holds a volume identifier and a mirror identifier and moves them to and from a bracketed text
 * form on a stream. Serialize writes each as uppercase hex in its own angle brackets, inside an
 * outer '<' and '>'. Deserialize reads them back in the same order through the base class ulong
 * helper. The two-argument overload can report an empty slot when it sees the container end
 * character, and the one-argument overload treats that as failure. CompareTo orders by volume and
 * then by mirror, and equality and hashing rest on the same two fields.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    // SR version should be incremented every time a class is added or changed

    /// <summary>
    /// Serialization Class UnBindStreamToConnection_SR
    /// </summary>
    public class UnBindStreamToConnection_SR : BaseSerializable
    {
        #region Properties

        public UInt64 VolumeIdentifier
        {
            get;

            protected set;
        }

        /// <summary>
        /// The setter is protected, so from outside the hierarchy this value is set only by a
        /// constructor, Deserialize or SetRandom.
        /// </summary>
        public UInt64 MirrorIdentifier
        {
            get;

            protected set;
        }

        #endregion Properties

        #region Constructors

        public UnBindStreamToConnection_SR()
        {
            // Both identifiers start at zero, serialized as "<<0><0>>".
            VolumeIdentifier = 0;
            MirrorIdentifier = 0;
        }

        public UnBindStreamToConnection_SR(UInt64 volumeIdentifier, UInt64 mirrorIdentifier)
        {
            VolumeIdentifier = volumeIdentifier;
            MirrorIdentifier = mirrorIdentifier;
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
            // Worked example: volume 4096 and mirror 3 give "<<1000><3>>". The fields have no
            // names, so this order is the contract with Deserialize.
            s.Write(string.Format("<{0:X}>", VolumeIdentifier));
            s.Write(string.Format("<{0:X}>", MirrorIdentifier));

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
            // Returns false without changing either identifier when the slot starts with the
            // container end character. At end of stream inArray[0] stays '\0', so the start check
            // throws instead.
            if (inArray[0] == containerEndChar)
            {
                return false;
            }
            else if (inArray[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 VolumeIdentifier_ = 0;
            // Read into a local because an out argument cannot be a property; the volume comes
            // first, as in Serialize.
            DeserializeUlong(s, '*', out VolumeIdentifier_);
            VolumeIdentifier = VolumeIdentifier_;

            UInt64 MirrorIdentifier_ = 0;
            DeserializeUlong(s, '*', out MirrorIdentifier_);
            MirrorIdentifier = MirrorIdentifier_;


            // The outer '>' has to follow the mirror field, or the layout does not match this
            // class.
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
            // A leading '*' turns into a FormatException, because a standalone object must be
            // present.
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
            // The cast and the property reads throw for a wrong type or a null argument.
            UnBindStreamToConnection_SR object2 = (UnBindStreamToConnection_SR)o;
            cmp = VolumeIdentifier.CompareTo(object2.VolumeIdentifier);
            if (cmp != 0)
            {
                return cmp;
            }
            // The mirror identifier decides only when the volumes are equal.
            cmp = MirrorIdentifier.CompareTo(object2.MirrorIdentifier);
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

            // Equal exactly when both identifiers match, which is the same test CompareTo uses.
            return this.CompareTo(obj) == 0;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            int res = 0;
            res += VolumeIdentifier.GetHashCode();
            // Summing the two hashes means swapped values, such as volume 1 with mirror 2 against
            // volume 2 with mirror 1, share a hash; equal objects still always share one.
            res += MirrorIdentifier.GetHashCode();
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
            // Printed in decimal with names, for example "<VolumeIdentifier=4096
            // MirrorIdentifier=3 >", a form that Deserialize does not read.
            objectString.Append(VolumeIdentifier.ToString());
            objectString.Append(" ");
            objectString.Append("MirrorIdentifier=");
            objectString.Append(MirrorIdentifier.ToString());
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
            // The two identifiers are drawn one after the other from the shared Random, volume
            // first.
            VolumeIdentifier = NextUInt64(rand);
            MirrorIdentifier = NextUInt64(rand);
        }

        #endregion OtherMethods
    }
}

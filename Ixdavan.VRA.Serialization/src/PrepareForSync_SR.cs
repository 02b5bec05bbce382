/*
 * Pairs a volume identifier with a nested MirrorSettings_SR and moves both to and from a bracketed
 * text form on a stream. Serialize writes the volume as hex in its own angle brackets and then
 * lets the settings object write itself with the same writer, all inside one outer pair of
 * brackets. Deserialize reads the volume and then parses a new settings instance from the
 * following text. CompareTo orders by volume and then by the settings' own ordering, and Equals,
 * GetHashCode and ToString build on the same two members.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    // SR version should be incremented every time a class is added or changed

    /// <summary>
    /// Serialization Class PrepareForSync_SR
    /// </summary>
    public class PrepareForSync_SR : BaseSerializable
    {
        #region Properties

        public UInt64 VolumeIdentifier
        {
            get;

            protected set;
        }

        /// <summary>
        /// There is no presence flag for this member, so it must be non-null whenever the object is
        /// serialized, compared, hashed or printed.
        /// </summary>
        public MirrorSettings_SR MirrorSettings
        {
            get;

            protected set;
        }

        #endregion Properties

        #region Constructors

        public PrepareForSync_SR()
        {
            VolumeIdentifier = 0;
            // A settings object is created here, so a default instance is complete and can be
            // serialized immediately.
            MirrorSettings = new MirrorSettings_SR();
        }

        /// <summary>
        /// The reference is kept without copying, so the caller and this object share the same
        /// settings instance.
        /// </summary>
        public PrepareForSync_SR(UInt64 volumeIdentifier, MirrorSettings_SR mirrorSettings)
        {
            VolumeIdentifier = volumeIdentifier;
            MirrorSettings = mirrorSettings;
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
            // The settings text follows the volume field directly; Deserialize depends on this
            // order.
            MirrorSettings.Serialize(s);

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
            // A leading container end character means an empty slot: the method returns false and
            // nothing is changed.
            if (inArray[0] == containerEndChar)
            {
                return false;
            }
            else if (inArray[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 VolumeIdentifier_ = 0;
            // Read before the settings, in the same order Serialize wrote it.
            DeserializeUlong(s, '*', out VolumeIdentifier_);
            VolumeIdentifier = VolumeIdentifier_;

            // The settings are parsed into a new instance with '*' as their end character and only
            // then stored.
            MirrorSettings_SR MirrorSettings_ = new MirrorSettings_SR();
            MirrorSettings_.Deserialize(s, '*');
            MirrorSettings = MirrorSettings_;


            // The outer closing '>' comes after everything the nested settings consumed.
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
            // Any leading '*' is turned into a FormatException, because a standalone message must
            // contain an object.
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
            // Throws on a null argument or another type; Equals filters out both cases before
            // calling.
            PrepareForSync_SR object2 = (PrepareForSync_SR)o;
            cmp = VolumeIdentifier.CompareTo(object2.VolumeIdentifier);
            if (cmp != 0)
            {
                return cmp;
            }
            // Only reached when the volumes are equal; the result then comes entirely from the
            // settings' own ordering.
            cmp = MirrorSettings.CompareTo(object2.MirrorSettings);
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

            return this.CompareTo(obj) == 0;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            int res = 0;
            res += VolumeIdentifier.GetHashCode();
            // Equal volumes plus equal settings give equal sums, as long as the settings class
            // hashes consistently with its own comparison.
            res += MirrorSettings.GetHashCode();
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
            objectString.Append("MirrorSettings=");
            // The nested ToString is inserted directly after "MirrorSettings=", inside the outer
            // angle brackets.
            objectString.Append(MirrorSettings.ToString());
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
            // Randomizes the existing settings instance in place instead of replacing it, so any
            // other holder of that reference sees the new values.
            MirrorSettings.SetRandom(rand);
        }

        #endregion OtherMethods
    }
}

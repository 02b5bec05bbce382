/*
 * Pairs a volume identifier with a nested MirrorSettingsV2_SR and moves both to and from a
 * bracketed text form on a stream. Serialize writes the volume as hex in angle brackets and then
 * hands the same writer to the nested settings object, so its text sits inside this object's outer
 * brackets. Deserialize mirrors this by reading the volume and then letting a fresh settings
 * instance consume its share of the stream. Ordering, equality, hashing and the readable form all
 * delegate the settings part to the nested object.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    // SR version should be incremented every time a class is added or changed

    /// <summary>
    /// Serialization Class PrepareForSyncV2_SR
    /// </summary>
    public class PrepareForSyncV2_SR : BaseSerializable
    {
        #region Properties

        public UInt64 VolumeIdentifier
        {
            get;

            protected set;
        }

        /// <summary>
        /// Unlike the optional bitmap elsewhere, this value has no presence flag, so serialization
        /// and comparison expect it to be non-null.
        /// </summary>
        public MirrorSettingsV2_SR MirrorSettingsV2
        {
            get;

            protected set;
        }

        #endregion Properties

        #region Constructors

        public PrepareForSyncV2_SR()
        {
            VolumeIdentifier = 0;
            // The default constructor creates a settings instance, so a default object can be
            // serialized, compared and hashed straight away.
            MirrorSettingsV2 = new MirrorSettingsV2_SR();
        }

        /// <summary>
        /// The given settings reference is stored as is. A null here makes Serialize, CompareTo,
        /// GetHashCode and ToString throw NullReferenceException.
        /// </summary>
        public PrepareForSyncV2_SR(UInt64 volumeIdentifier, MirrorSettingsV2_SR mirrorSettingsV2)
        {
            VolumeIdentifier = volumeIdentifier;
            MirrorSettingsV2 = mirrorSettingsV2;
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
            // The nested object writes its own text at this point, directly after the volume field
            // and before the outer '>'.
            MirrorSettingsV2.Serialize(s);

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
            // If the container end character comes first, the method returns false and both
            // properties keep their earlier values.
            if (inArray[0] == containerEndChar)
            {
                return false;
            }
            else if (inArray[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 VolumeIdentifier_ = 0;
            // The volume is read first because Serialize writes it before the nested settings.
            DeserializeUlong(s, '*', out VolumeIdentifier_);
            VolumeIdentifier = VolumeIdentifier_;

            // A new settings instance is always built, so the one created by the constructor is
            // replaced and never reused.
            MirrorSettingsV2_SR MirrorSettingsV2_ = new MirrorSettingsV2_SR();
            MirrorSettingsV2_.Deserialize(s, '*');
            MirrorSettingsV2 = MirrorSettingsV2_;


            // This '>' closes the outer object, read after the nested settings have consumed their
            // own closing text.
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
            // Failure is reported only for a leading '*'. Other malformed input surfaces as a
            // FormatException from the checks above.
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
            PrepareForSyncV2_SR object2 = (PrepareForSyncV2_SR)o;
            // Volume decides first, and the nested CompareTo decides only when the volumes are
            // equal.
            cmp = VolumeIdentifier.CompareTo(object2.VolumeIdentifier);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = MirrorSettingsV2.CompareTo(object2.MirrorSettingsV2);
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

            // Equality goes through CompareTo, so it depends on the nested settings comparison as
            // well as the volume.
            return this.CompareTo(obj) == 0;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            int res = 0;
            res += VolumeIdentifier.GetHashCode();
            // The nested object's hash is added to the volume hash, so equal settings must hash
            // equally for this sum to stay consistent with Equals.
            res += MirrorSettingsV2.GetHashCode();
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
            objectString.Append("MirrorSettingsV2=");
            // The nested ToString is embedded as is, for example "<VolumeIdentifier=5
            // MirrorSettingsV2=... >".
            objectString.Append(MirrorSettingsV2.ToString());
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
            // The settings are randomized in place, so an instance passed into the constructor and
            // still held by the caller changes as well.
            MirrorSettingsV2.SetRandom(rand);
        }

        #endregion OtherMethods
    }
}

/*
 * Holds a request that names a repository by a 64-bit id and carries two yes/no flags, and
 * converts it to and from the angle-bracket text form shared by the other message types. Serialize
 * writes the id in hexadecimal and each flag as 1 or 0. Deserialize reads the three tokens back in
 * that order and checks the enclosing brackets. CompareTo orders by id, then by the two flags, and
 * Equals relies on it.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class DssQueryRepositoryPropertiesReqV2_SR : BaseSerializable
    {
        public ulong RepositoryId { get; protected set; }
        public bool RequiresDefaultTier { get; protected set; }
        public bool RequiresImmutabilityAvailability { get; protected set; }

        public DssQueryRepositoryPropertiesReqV2_SR()
        {
            this.RepositoryId = 0;
            this.RequiresDefaultTier = false;
            this.RequiresImmutabilityAvailability = false;
        }

        public DssQueryRepositoryPropertiesReqV2_SR(
            ulong repositoryId,
            bool requiresDefaultTier,
            bool requiresImmutabilityAvailability)
        {
            this.RepositoryId = repositoryId;
            this.RequiresDefaultTier = requiresDefaultTier;
            this.RequiresImmutabilityAvailability = requiresImmutabilityAvailability;
        }

        /// <summary>
        /// For RepositoryId 26, RequiresDefaultTier true and RequiresImmutabilityAvailability
        /// false, the whole output is &lt;&lt;1A&gt;&lt;1&gt;&lt;0&gt;&gt;.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            s.Write("<{0:X}>", RepositoryId);
            // Flags are written as the digits 1 and 0 rather than as words. The token at this
            // position is read back by DeserializeBool below.
            s.Write("<{0:X}>", RequiresDefaultTier ? 1 : 0);
            s.Write("<{0:X}>", RequiresImmutabilityAvailability ? 1 : 0);
            s.Write(">");
        }

        /// <summary>
        /// If the first character equals containerEndChar, it is consumed and false is returned,
        /// which lets an enclosing list of these requests stop. Any other character except '&lt;'
        /// is rejected.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] state = new char[2];
            s.Read(state, 0, 1);
            if (state[0] == containerEndChar) return false;
            if (state[0] != '<') throw new FormatException("class serialization does not start with '<'");

            // These three reads must stay in the order Serialize writes the tokens, since the
            // tokens carry no field names.
            ulong RepositoryIdDeserializeUlong;
            DeserializeUlong(s, '*', out RepositoryIdDeserializeUlong);
            this.RepositoryId = RepositoryIdDeserializeUlong;
            bool RequiresDefaultTierDeserializeBool;
            DeserializeBool(s, '*', out RequiresDefaultTierDeserializeBool);
            this.RequiresDefaultTier = RequiresDefaultTierDeserializeBool;
            bool RequiresImmutabilityAvailabilityDeserializeBool;
            DeserializeBool(s, '*', out RequiresImmutabilityAvailabilityDeserializeBool);
            this.RequiresImmutabilityAvailability = RequiresImmutabilityAvailabilityDeserializeBool;
            s.Read(state, 0, 1);
            if (state[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Returns the first non-zero field comparison. bool.CompareTo puts false before true, so
        /// with equal ids a request without the default-tier flag sorts first.
        /// </summary>
        public override int CompareTo(object o)
        {
            int val;
            DssQueryRepositoryPropertiesReqV2_SR other = (DssQueryRepositoryPropertiesReqV2_SR)o;
            val = RepositoryId.CompareTo(other.RepositoryId); if (val != 0) return val;
            val = RequiresDefaultTier.CompareTo(other.RequiresDefaultTier); if (val != 0) return val;
            val = RequiresImmutabilityAvailability.CompareTo(other.RequiresImmutabilityAvailability); if (val != 0) return val;

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) return false;
            return CompareTo(obj) == 0;
        }

        /// <summary>
        /// All three fields are plain values, so instances that compare as equal have equal fields
        /// and give the same sum.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + this.RepositoryId.GetHashCode()
                + RequiresDefaultTier.GetHashCode()
                + RequiresImmutabilityAvailability.GetHashCode()
            ;
        }

        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append("<");
            s.Append("RepositoryId="); s.Append(RepositoryId.ToString()); s.Append(" ");
            s.Append("RequiresDefaultTier="); s.Append(RequiresDefaultTier.ToString()); s.Append(" ");
            s.Append("RequiresImmutabilityAvailability="); s.Append(RequiresImmutabilityAvailability.ToString()); s.Append(" ");
            s.Append(">");
            return s.ToString();
        }

        /// <summary>
        /// Random.Next(0, 2) yields 0 or 1, so each flag is true for about half the rolls.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            this.RepositoryId = NextUInt64(rand);
            this.RequiresDefaultTier = rand.Next(0, 2) != 0;
            this.RequiresImmutabilityAvailability = rand.Next(0, 2) != 0;
        }
    } // DssQueryRepositoryPropertiesReqV2_SR
} // namespace Ixdavan.VRA.Serialization

/*
 * Holds a request that carries only a 64-bit repository id, and converts it to and from the
 * angle-bracket text form used by the sibling message types. Serialize writes the id once in
 * hexadecimal, and Deserialize checks the brackets around it. Ordering, equality and hashing all
 * rest on that one value.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class DssQueryRepositoryPropertiesReq_SR : BaseSerializable
    {
        public ulong RepositoryId { get; protected set; }

        public DssQueryRepositoryPropertiesReq_SR()
        {
            this.RepositoryId = 0;
        }

        public DssQueryRepositoryPropertiesReq_SR(
            ulong repositoryId)
        {
            this.RepositoryId = repositoryId;
        }

        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            // An id of 10 produces <<A>> as the whole message.
            s.Write("<{0:X}>", RepositoryId);
            s.Write(">");
        }

        /// <summary>
        /// If the first character is containerEndChar, it is consumed and false is returned.
        /// Otherwise the method needs '&lt;', then the id token, then a final '&gt;'.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] state = new char[2];
            s.Read(state, 0, 1);
            if (state[0] == containerEndChar) return false;
            if (state[0] != '<') throw new FormatException("class serialization does not start with '<'");

            ulong RepositoryIdDeserializeUlong;
            DeserializeUlong(s, '*', out RepositoryIdDeserializeUlong);
            this.RepositoryId = RepositoryIdDeserializeUlong;
            s.Read(state, 0, 1);
            if (state[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Only the id takes part, so two requests with the same id compare as 0 and are equal.
        /// </summary>
        public override int CompareTo(object o)
        {
            int val;
            DssQueryRepositoryPropertiesReq_SR other = (DssQueryRepositoryPropertiesReq_SR)o;
            val = RepositoryId.CompareTo(other.RepositoryId); if (val != 0) return val;

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) return false;
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            return 0
                + this.RepositoryId.GetHashCode()
            ;
        }

        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append("<");
            s.Append("RepositoryId="); s.Append(RepositoryId.ToString()); s.Append(" ");
            s.Append(">");
            return s.ToString();
        }

        public override void SetRandom(Random rand)
        {
            this.RepositoryId = NextUInt64(rand);
        }
    } // DssQueryRepositoryPropertiesReq_SR
} // namespace Ixdavan.VRA.Serialization

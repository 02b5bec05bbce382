/*
 * Holds a response that is an ordered list of TweakMetadataV2_SR records, and converts it to and
 * from the angle-bracket text form. Serialize writes the records between square brackets by
 * calling each record's own Serialize. Deserialize reads records until one of them finds ']' in
 * place of its opening '<', then expects the outer '>'. CompareTo, Equals and GetHashCode all
 * follow list order, so the same records in a different order are not equal.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
    public class GetAllTweaksMetadataRspV2_SR : BaseSerializable
    {
        public List<TweakMetadataV2_SR> AllTweaksMetadata { get; protected set; }

        public GetAllTweaksMetadataRspV2_SR()
        {
            this.AllTweaksMetadata = new List<TweakMetadataV2_SR>();
        }

        public GetAllTweaksMetadataRspV2_SR(
            List<TweakMetadataV2_SR> allTweaksMetadata)
        {
            // The caller's list is stored as a reference, not copied.
            this.AllTweaksMetadata = allTweaksMetadata;
        }

        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            s.Write("[");

            // Two records give <[<...><...>]>, and an empty list gives <[]>.
            for (int i = 0; i < this.AllTweaksMetadata.Count; i++)
                AllTweaksMetadata[i].Serialize(s);

            s.Write("]");
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] state = new char[2];
            s.Read(state, 0, 1);
            if (state[0] == containerEndChar) return false;
            if (state[0] != '<') throw new FormatException("class serialization does not start with '<'");


            // Records are appended to the list, so it must start empty, as it does on a new
            // instance.
            if (this.AllTweaksMetadata.Count > 0) throw new FormatException("AllTweaksMetadata is not empty");

            s.Read(state, 0, 1);
            if (state[0] != '[') throw new FormatException("List serialization does not start with '['");
            while (true)
            {
                // Each element's Deserialize is given ']' as its end character. Reading ']' there
                // returns false and has already consumed the bracket, so the next read below sees
                // the outer '>'.
                TweakMetadataV2_SR lAllTweaksMetadataDeserializeClassArray = new TweakMetadataV2_SR();
                if (!lAllTweaksMetadataDeserializeClassArray.Deserialize(s, ']')) break;
                AllTweaksMetadata.Add(lAllTweaksMetadataDeserializeClassArray);
            }
            s.Read(state, 0, 1);
            if (state[0] != '>') throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*')) throw new FormatException("main class deserialization failed");
        }

        public override int CompareTo(object o)
        {
            int val;
            GetAllTweaksMetadataRspV2_SR other = (GetAllTweaksMetadataRspV2_SR)o;
            // A shorter list sorts first: 2 records against 4 gives -2 before any element is
            // examined.
            if (this.AllTweaksMetadata.Count != other.AllTweaksMetadata.Count)
                return this.AllTweaksMetadata.Count - other.AllTweaksMetadata.Count;
            for (int i = 0; i < this.AllTweaksMetadata.Count; i++)
            {
                // With equal counts, elements are compared at the same index, and the first pair
                // that differs decides.
                val = AllTweaksMetadata[i].CompareTo(other.AllTweaksMetadata[i]); if (val != 0) return val;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) return false;
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // Hashes the list contents.
            int hash = 0;
            for (int i = 0; i < this.AllTweaksMetadata.Count; i++)
                hash = unchecked(hash * 31 + (AllTweaksMetadata[i]?.GetHashCode() ?? 0));
            return hash;
        }

        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append("<");
            s.Append("AllTweaksMetadata="); s.Append("["); for (int i = 0; i < this.AllTweaksMetadata.Count; i++) s.Append(AllTweaksMetadata[i]?.ToString() + " "); s.Append("]"); s.Append(" ");
            s.Append(">");
            return s.ToString();
        }

        /// <summary>
        /// Appends between 0 and 999 random records to the existing list, since the upper bound of
        /// Random.Next is exclusive.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            int i = rand.Next(0, 1000);
            for (; i-- > 0;)
            {
                TweakMetadataV2_SR elem_AllTweaksMetadata = new TweakMetadataV2_SR();
                elem_AllTweaksMetadata.SetRandom(rand);
                this.AllTweaksMetadata.Add(elem_AllTweaksMetadata);
            }
        }
    } // GetAllTweaksMetadataRspV2_SR
} // namespace Ixdavan.VRA.Serialization

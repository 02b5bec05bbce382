/*
 * Holds a response that is an ordered list of TweakMetadata_SR records, and converts it to and
 * from the angle-bracket text form. The outer brackets enclose a square-bracketed run of records,
 * each of which writes and reads itself. When reading, the list ends when an element finds ']'
 * where its '<' would be. Comparison, equality and hashing all go element by element in list
 * order.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
    public class GetAllTweaksMetadataRsp_SR : BaseSerializable
    {
        public List<TweakMetadata_SR> AllTweaksMetadata { get; protected set; }

        public GetAllTweaksMetadataRsp_SR()
        {
            this.AllTweaksMetadata = new List<TweakMetadata_SR>();
        }

        public GetAllTweaksMetadataRsp_SR(
            List<TweakMetadata_SR> allTweaksMetadata)
        {
            // The caller's list is kept as the same reference.
            this.AllTweaksMetadata = allTweaksMetadata;
        }

        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            s.Write("[");

            // Each record writes its own brackets, so the pair here only marks where the list
            // starts and ends. A list of one record becomes <[<...>]>.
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


            // Deserialize appends and never clears, so a list that already holds records is
            // refused.
            if (this.AllTweaksMetadata.Count > 0) throw new FormatException("AllTweaksMetadata is not empty");

            s.Read(state, 0, 1);
            if (state[0] != '[') throw new FormatException("List serialization does not start with '['");
            while (true)
            {
                TweakMetadata_SR lAllTweaksMetadataDeserializeClassArray = new TweakMetadata_SR();
                // The ']' that ends the list is consumed inside the element's Deserialize, which
                // then returns false. The outer '>' is read next.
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
            GetAllTweaksMetadataRsp_SR other = (GetAllTweaksMetadataRsp_SR)o;
            // Lists of different length are ordered by count alone; for example, 5 against 3 gives
            // 2.
            if (this.AllTweaksMetadata.Count != other.AllTweaksMetadata.Count)
                return this.AllTweaksMetadata.Count - other.AllTweaksMetadata.Count;
            // With equal counts, the first element pair that differs decides the result.
            for (int i = 0; i < this.AllTweaksMetadata.Count; i++)
            {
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
            // This combines the element hashes, so two lists that are Equal by content hash the
            // same.
            int hash = 0;
            foreach (TweakMetadata_SR e in this.AllTweaksMetadata)
                hash = unchecked(hash * 31 + (e == null ? 0 : e.GetHashCode()));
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

        public override void SetRandom(Random rand)
        {
            // Adds 0 to 999 random records, on top of any that are already present.
            int i = rand.Next(0, 1000);
            for (; i-- > 0;)
            {
                TweakMetadata_SR elem_AllTweaksMetadata = new TweakMetadata_SR();
                elem_AllTweaksMetadata.SetRandom(rand);
                this.AllTweaksMetadata.Add(elem_AllTweaksMetadata);
            }
        }
    } // GetAllTweaksMetadataRsp_SR
} // namespace Ixdavan.VRA.Serialization

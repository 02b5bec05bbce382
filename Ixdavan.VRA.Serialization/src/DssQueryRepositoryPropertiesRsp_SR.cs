/*
 * Holds a response made of a string-to-string property map and a nested RcWithInnerError_SR
 * result, and converts it to and from the angle-bracket text form. Serialize writes the map
 * between braces as alternating quoted key and value tokens, hands the stream to the nested
 * result, then closes the outer bracket. Deserialize follows the same path and needs an empty map
 * to fill. CompareTo compares map sizes, then the entries sorted by key, then the nested result,
 * so the map's insertion order does not affect ordering or equality.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
    public class DssQueryRepositoryPropertiesRsp_SR : BaseSerializable
    {
        public Dictionary<string, string> Properties { get; protected set; }
        public RcWithInnerError_SR Res { get; protected set; }

        public DssQueryRepositoryPropertiesRsp_SR()
        {
            this.Properties = new Dictionary<string, string>();
            this.Res = new RcWithInnerError_SR();
        }

        public DssQueryRepositoryPropertiesRsp_SR(
            Dictionary<string, string> properties,
            RcWithInnerError_SR res)
        {
            // The given dictionary and result object are stored as references, so later changes
            // made by the caller show through this instance.
            this.Properties = properties;
            this.Res = res;
        }

        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            s.Write("{");

            // Entries are written in the dictionary's enumeration order. The reader stores each
            // key by name, so it does not depend on that order. For example, a map {"a"=>"1"} is
            // written as {<"a"><"1">}.
            foreach (var pair in Properties)
            {
                // Keys and values are both wrapped in double quotes, so either one containing a
                // quote aborts with an exception. Earlier pairs may already have been written when
                // that happens.
                if (pair.Key.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=pair.Key val=" + pair.Key);
                s.Write("<\"" + pair.Key + "\">");
                if (pair.Value.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=pair.Value val=" + pair.Value);
                s.Write("<\"" + pair.Value + "\">");
            }
            s.Write("}");
            // The nested result is written inline, after the closing brace and before the outer
            // '>'.
            Res.Serialize(s);
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] state = new char[2];
            s.Read(state, 0, 1);
            if (state[0] == containerEndChar) return false;
            if (state[0] != '<') throw new FormatException("class serialization does not start with '<'");


            // This method only adds entries and never clears them, so the map must be empty. Call
            // it on a newly constructed instance.
            if (this.Properties.Count > 0) throw new FormatException("Properties is not empty");

            s.Read(state, 0, 1);
            if (state[0] != '{') throw new FormatException("Dictionary serialization does not start with '}'");
            while (true)
            {
                string dictKeyDeserializeString;
                // A false result while reading a key ends the map. A key that reads successfully
                // but has no value after it is treated as a format error.
                if (!DeserializeString(s, '}', out dictKeyDeserializeString)) break;
                string dictValueDeserializeString;
                if (!DeserializeString(s, '}', out dictValueDeserializeString)) throw new Exception("Unexpected dictionary value format");
                // The indexer is used, so a key repeated in the stream keeps its last value
                // instead of throwing.
                Properties[dictKeyDeserializeString] = dictValueDeserializeString;
            }
            // A fresh result object is read and then assigned, replacing whatever Res held before.
            RcWithInnerError_SR ResDeserializeClass = new RcWithInnerError_SR();
            ResDeserializeClass.Deserialize(s, '*');
            this.Res = ResDeserializeClass;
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
            DssQueryRepositoryPropertiesRsp_SR other = (DssQueryRepositoryPropertiesRsp_SR)o;
            // Different sizes decide at once: 3 entries against 5 gives -2.
            if (this.Properties.Count != other.Properties.Count)
                return this.Properties.Count - other.Properties.Count;
            // Sorting both maps by key lets entries be compared pair by pair. For example, {b=>1,
            // a=>2} and {a=>2, b=>1} compare as equal.
            SortedDictionary<string, string> Propertiessorted = new SortedDictionary<string, string>(this.Properties);
            SortedDictionary<string, string> Propertiesothersorted = new SortedDictionary<string, string>(other.Properties);
            IEnumerator<KeyValuePair<string, string>> Propertiesenumerator = Propertiessorted.GetEnumerator();
            IEnumerator<KeyValuePair<string, string>> Propertiesotherenumerator = Propertiesothersorted.GetEnumerator();
            // Both maps have the same count here, so the two enumerators run out together.
            while (Propertiesenumerator.MoveNext() && Propertiesotherenumerator.MoveNext())
            {
                KeyValuePair<string, string> thisPair = Propertiesenumerator.Current;
                KeyValuePair<string, string> otherPair = Propertiesotherenumerator.Current;
                val = thisPair.Key.CompareTo(otherPair.Key); if (val != 0) return val;
                val = thisPair.Value.CompareTo(otherPair.Value); if (val != 0) return val;
            }
            val = Res.CompareTo(other.Res); if (val != 0) return val;

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) return false;
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // Pair hashes are summed so that the result does not depend on enumeration order.
            return unchecked(0
                + EntriesHash(this.Properties)
                + this.Res.GetHashCode()
            );
        }

        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append("<");
            s.Append("Properties="); s.Append("{"); foreach (var pair in this.Properties) { s.Append(pair.Key + "=>"); s.Append(pair.Value + " "); } s.Append("}"); s.Append(" ");
            s.Append("Res="); s.Append(Res.ToString()); s.Append(" ");
            s.Append(">");
            return s.ToString();
        }

        /// <summary>
        /// Adds up to 999 random pairs to whatever the map already holds. A repeated random key
        /// overwrites the earlier pair, so the map can gain fewer entries than the roll.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            int i = rand.Next(0, 1000);
            for (; i-- > 0;)
            {
                string dKey = System.String.Empty;
                dKey = RandomString(rand);
                string dValue = System.String.Empty;
                dValue = RandomString(rand);
                Properties[dKey] = dValue;
            }
            Res.SetRandom(rand);
        }
    } // DssQueryRepositoryPropertiesRsp_SR
} // namespace Ixdavan.VRA.Serialization

/*
 * Carries a return code plus a map from ulong keys to CheckpointStatusIteratively_SR entries, and
 * converts it to and from nested angle-bracketed hex text. Serialize and the two-argument
 * Deserialize walk the fields in the same order, and each hands every map value to the entry
 * type's own Serialize or Deserialize. CompareTo supplies both ordering and Equals, GetHashCode is
 * built so that objects equal under CompareTo hash alike, and SetRandom fills an instance with
 * random data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using Ixdavan.VRA.Serialization;

namespace Ixdavan.VRA.Serialization
{
    public class QueryCheckpointsIterativelyRsp_SR : BaseSerializable
    {
        public ReturnCode_SR ReturnCode { get; protected set; }
        public Dictionary<ulong, CheckpointStatusIteratively_SR> MirrorsToCheckpointsStatusMap { get; protected set; }

        public QueryCheckpointsIterativelyRsp_SR()
        {
            ReturnCode = ReturnCode_SR.RC__SUCCESS;
            MirrorsToCheckpointsStatusMap = new Dictionary<ulong, CheckpointStatusIteratively_SR>();
        }

        public QueryCheckpointsIterativelyRsp_SR(
              ReturnCode_SR returnCode
            , Dictionary<ulong, CheckpointStatusIteratively_SR> mirrorsToCheckpointsStatusMap
            )
        {
            ReturnCode = returnCode;
            MirrorsToCheckpointsStatusMap = mirrorsToCheckpointsStatusMap;
        }

        /// <summary>
        /// Output has the form &lt;&lt;RC&gt;{&lt;K&gt;entry&lt;K&gt;entry}&gt;, with numbers in
        /// uppercase hex: ReturnCode 5 with one entry under key 26 gives &lt;&lt;5&gt;{&lt;1A&gt;,
        /// then the entry's own text, then }&gt;. Entries follow the Dictionary's enumeration
        /// order.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write($"<{(int)ReturnCode:X}>");
            s.Write("{");
            foreach (var keyValue in MirrorsToCheckpointsStatusMap)
            {
                s.Write($"<{keyValue.Key:X}>");
                keyValue.Value.Serialize(s);
            }
            s.Write("}");
            s.Write(">");
        }

        /// <summary>
        /// Returns false when the first character is containerEndChar, which lets an enclosing list
        /// or map detect its own end. Otherwise it requires '&lt;', reads the fields, requires
        /// '&gt;' and returns true.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] ch = new char[2];
            s.Read(ch, 0, 1);
            if (ch[0] == containerEndChar)
                return false;
            if (ch[0] != '<')
                throw new FormatException("class serialization does not start with '<'");
            ReturnCode_SR ReturnCode_temp = ReturnCode_SR.RC__SUCCESS;
            DeserializeEnum<ReturnCode_SR>(s, '*', out ReturnCode_temp);
            ReturnCode = ReturnCode_temp;
            // Entries are added to the existing map, so the map must be empty first; reading twice
            // into one instance throws here.
            if (MirrorsToCheckpointsStatusMap.Count > 0)
                throw new FormatException("MirrorsToCheckpointsStatusMap is not empty");
            s.Read(ch, 0, 1);
            if (ch[0] != '{')
                throw new FormatException("Dictionary serialization does not start with '}'");
            // Each pass reads a key and then an entry, and the loop stops when DeserializeUlong,
            // given '}' as its end character, returns false. A key repeated in the text keeps only
            // its last entry, because the indexer overwrites.
            for (;;)
            {
                ulong MirrorsToCheckpointsStatusMap_key = 0;
                if (!DeserializeUlong(s, '}', out MirrorsToCheckpointsStatusMap_key))
                    break;
                CheckpointStatusIteratively_SR MirrorsToCheckpointsStatusMap_value = new CheckpointStatusIteratively_SR();
                if (!MirrorsToCheckpointsStatusMap_value.Deserialize(s, '}'))
                    throw new Exception("Unexpected dictionary value format");
                MirrorsToCheckpointsStatusMap[MirrorsToCheckpointsStatusMap_key] = MirrorsToCheckpointsStatusMap_value;
            }
            s.Read(ch, 0, 1);
            if (ch[0] != '>')
                throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Orders by ReturnCode, then by entry count, then pair by pair in ascending key order,
        /// comparing the key before the entry. Counts of 3 and 5 return 3 - 5 = -2 without looking
        /// at any entry.
        /// </summary>
        public override int CompareTo(object o)
        {
            int result;
            QueryCheckpointsIterativelyRsp_SR other = (QueryCheckpointsIterativelyRsp_SR)o;
            result = ReturnCode.CompareTo(other.ReturnCode);
            if (result != 0)
                return result;
            if (MirrorsToCheckpointsStatusMap.Count != other.MirrorsToCheckpointsStatusMap.Count)
                return MirrorsToCheckpointsStatusMap.Count - other.MirrorsToCheckpointsStatusMap.Count;
            var sortedThis = new SortedDictionary<ulong, CheckpointStatusIteratively_SR>(MirrorsToCheckpointsStatusMap);
            var sortedOther = new SortedDictionary<ulong, CheckpointStatusIteratively_SR>(other.MirrorsToCheckpointsStatusMap);
            IEnumerator<KeyValuePair<ulong, CheckpointStatusIteratively_SR>> thisEnumerator = sortedThis.GetEnumerator();
            IEnumerator<KeyValuePair<ulong, CheckpointStatusIteratively_SR>> otherEnumerator = sortedOther.GetEnumerator();
            // The counts are equal by this point, so both enumerators run out on the same step.
            while (thisEnumerator.MoveNext() && otherEnumerator.MoveNext())
            {
                var thisPair = thisEnumerator.Current;
                var otherPair = otherEnumerator.Current;
                result = thisPair.Key.CompareTo(otherPair.Key);
                if (result != 0)
                    return result;
                result = thisPair.Value.CompareTo(otherPair.Value);
                if (result != 0)
                    return result;
            }
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            return CompareTo(obj) == 0;
        }

        /// <summary>
        /// XOR of the key hashes does not depend on order, so the enumeration order cannot change
        /// the result. Values are left out, which still gives objects equal under CompareTo the
        /// same hash; unchecked lets the sum wrap instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = ReturnCode.GetHashCode() + MirrorsToCheckpointsStatusMap.Count;
                foreach (ulong key in MirrorsToCheckpointsStatusMap.Keys)
                    hash ^= key.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Keys print in decimal, unlike the hex written by Serialize, and a null entry prints as
        /// empty text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append("ReturnCode=");
            sb.Append(ReturnCode.ToString());
            sb.Append(" ");
            sb.Append("MirrorsToCheckpointsStatusMap=");
            sb.Append("{");
            foreach (var keyValue in MirrorsToCheckpointsStatusMap)
            {
                sb.Append(keyValue.Key.ToString() + "=>");
                sb.Append(keyValue.Value?.ToString() + " ");
            }
            sb.Append("}");
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// Adds up to 999 entries to whatever the map already holds; colliding random keys
        /// overwrite, so the final count may be lower. Return codes 0 to 99 need not match named
        /// members.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            ReturnCode = (ReturnCode_SR)rand.Next(0, 100);
            int count = rand.Next(0, 1000);
            for (int i = 0; i < count; i++)
            {
                ulong MirrorsToCheckpointsStatusMap_key = NextUInt64(rand);
                CheckpointStatusIteratively_SR MirrorsToCheckpointsStatusMap_value = new CheckpointStatusIteratively_SR();
                MirrorsToCheckpointsStatusMap_value.SetRandom(rand);
                MirrorsToCheckpointsStatusMap[MirrorsToCheckpointsStatusMap_key] = MirrorsToCheckpointsStatusMap_value;
            }
        }
    }
}

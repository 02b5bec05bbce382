/*
 * Holds a map from 64-bit keys to stride-status entries and converts it to and from the bracketed
 * text form, handing each value to ProtectedVolumeStrideStatus_SR. Unlike
 * CreateProtectedVolumesRsp_SR, the form has no presence flag, so the map is expected to be
 * non-null. The default constructor supplies an empty map, which Deserialize then fills. CompareTo
 * ranks by entry count and then pairs entries in ascending key order, while GetHashCode uses only
 * the count, which still agrees with Equals.
 */
using Ixdavan.VRA.Serialization;
using System;
using System.Collections.Generic;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class QueryProtectedVolumesStrideStatus_Resp_SR : BaseSerializable
    {
        public QueryProtectedVolumesStrideStatus_Resp_SR()
        {
            // Deserialize rejects a map that already has entries, so this empty map is what lets a
            // freshly built instance be read into.
            ResponseMap = new Dictionary<UInt64, ProtectedVolumeStrideStatus_SR>();
        }

        public QueryProtectedVolumesStrideStatus_Resp_SR(Dictionary<UInt64, ProtectedVolumeStrideStatus_SR> responseMap)
        {
            ResponseMap = responseMap;
        }

        public Dictionary<UInt64, ProtectedVolumeStrideStatus_SR> ResponseMap { get; protected set; }

        /// <summary>
        /// For example, one entry with key 7, age 16 and status value 1 gives
        /// "&lt;{&lt;7&gt;&lt;&lt;10&gt;&lt;1&gt;&gt;}&gt;", and an empty map gives "&lt;{}&gt;".
        /// Entries appear in dictionary enumeration order, not sorted.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            s.Write("{");
            foreach (KeyValuePair<UInt64, ProtectedVolumeStrideStatus_SR> entry in ResponseMap)
            {
                s.Write(String.Format("<{0:X}>", entry.Key));
                entry.Value.Serialize(s);
            }
            s.Write("}");

            s.Write(">");
        }

        public bool Deserialize(System.IO.StreamReader s, Char containerEndChar)
        {
            char[] readChars = new Char[2];
            s.Read(readChars, 0, 1);

            if (readChars[0] == containerEndChar)
                return false;
            
            if (readChars[0] != '<')
                throw new FormatException("class serialization does not start with '<'");

            // Reading twice into the same instance fails here on the second call if the first call
            // produced any entries.
            if (ResponseMap.Count > 0)
            throw new FormatException("ResponseMap is not empty");
            s.Read(readChars, 0, 1);
            if (readChars[0] != '{')
                throw new FormatException("Dictionary serialization does not start with '}'");

            // Each pass reads a key with '}' as end character and stops when that read returns
            // false. The value is then read with the same end character, and a false result there
            // throws, because a key has already been consumed.
            while (true)
            {
                UInt64 key = 0;
                if (!DeserializeUlong(s, '}', out key))
                    break;

                ProtectedVolumeStrideStatus_SR value = new ProtectedVolumeStrideStatus_SR();
                if (!value.Deserialize(s, '}'))
                    throw new Exception("Unexpected dictionary value format");

                // A repeated key replaces the earlier value.
                ResponseMap[key] = value;
            }

            s.Read(readChars, 0, 1);

            if (readChars[0] != '>')
                throw new FormatException("class serialization does not end with '>'");

            return true;
        }

        #region IBinarySerializable
        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new FormatException("main class deserialization failed");
        }

        public override Int32 CompareTo(object o)
        {
            int retval;

            QueryProtectedVolumesStrideStatus_Resp_SR obj = (QueryProtectedVolumesStrideStatus_Resp_SR)o;

            // A smaller map sorts first. For equal counts, both maps are copied into sorted
            // dictionaries so entries pair up by ascending key regardless of insertion order.
            if (ResponseMap.Count != obj.ResponseMap.Count)
                return ResponseMap.Count - obj.ResponseMap.Count;

            // We want ResponseMap to be ordered by the id.
            SortedDictionary<UInt64, ProtectedVolumeStrideStatus_SR> orderedImagesMap = new SortedDictionary<UInt64, ProtectedVolumeStrideStatus_SR>(ResponseMap);
            SortedDictionary<UInt64, ProtectedVolumeStrideStatus_SR> orderedImagesMapOther = new SortedDictionary<UInt64, ProtectedVolumeStrideStatus_SR>(obj.ResponseMap);

            var orderedEnum = orderedImagesMap.GetEnumerator();
            var orderedOtherEnum = orderedImagesMapOther.GetEnumerator();

            while (orderedEnum.MoveNext() && orderedOtherEnum.MoveNext())
            {
                KeyValuePair<UInt64, ProtectedVolumeStrideStatus_SR> kvp = orderedEnum.Current;
                KeyValuePair<UInt64, ProtectedVolumeStrideStatus_SR> kvpOther = orderedOtherEnum.Current;

                retval = kvp.Key.CompareTo(kvpOther.Key);
                if (retval != 0)
                    return retval;

                retval = kvp.Value.CompareTo(kvpOther.Value);
                if (retval != 0)
                    return retval;

            }

            return 0;
        }

        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return (CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            int retval = 0;

            // Only the count is hashed, so all maps of the same size collide. Any two instances
            // that Equals accepts always share a count, so the hash stays consistent with Equals.
            retval += ResponseMap.Count;
            
            return retval;
        }
        #endregion //IBinarySerializable

        #region Overrides

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("<");
            
            builder.Append("ResponseMap=");
            builder.Append("{");
            foreach (KeyValuePair<UInt64, ProtectedVolumeStrideStatus_SR> entry in ResponseMap)
            {
                builder.Append(entry.Key.ToString() + "=>");
                // The null-conditional operator prints an empty value for a null entry instead of
                // throwing.
                builder.Append(entry.Value?.ToString() + " ");
            }
            builder.Append("}");
            
            builder.Append(" ");
            
            builder.Append(">");

            return builder.ToString();
        }
        #endregion //Overrides

        #region UnitTest

        /// <summary>
        /// Entries are added to whatever the map already holds. Draws of the same key overwrite
        /// each other, so the map gains at most size new entries.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            int size = rand.Next(0, 1000);
            for (int i = 0; i < size; i++)
            {
                UInt64 key = 0;
                key = BaseSerializable.NextUInt64(rand);

                ProtectedVolumeStrideStatus_SR v = new ProtectedVolumeStrideStatus_SR();
                v.SetRandom(rand);

                ResponseMap[key] = v;
            }
        }

        #endregion //UnitTest    
    }
}

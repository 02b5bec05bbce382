/*
 * Holds a map from pool identifier to pool status and converts it to and from bracketed text on a
 * stream. Serialize writes each key in hex followed by that key's status inside braces.
 * Deserialize reads key and status pairs until the key reader reports the closing brace. CompareTo
 * sorts copies of both maps by key, so equality and ordering do not depend on how the dictionaries
 * enumerate, and Equals and GetHashCode rest on that comparison and on the map contents.
 */
using System;
namespace Ixdavan.VRA.Serialization
{
    public class QueryAllGrainPoolsRsp_SR : BaseSerializable
    {
        // Constructor
        public QueryAllGrainPoolsRsp_SR()
        {
            StatusMap = new System.Collections.Generic.Dictionary<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR>();
        }

        /// <summary>
        /// Constructor.
        /// Initializes all fields.
        /// </summary>
        public QueryAllGrainPoolsRsp_SR(System.Collections.Generic.Dictionary<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR> statusMap)
        {
            StatusMap = statusMap;
        }

        // Map from grain pool ID to status
        public System.Collections.Generic.Dictionary<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR> StatusMap { get; protected set; }


        public override void Serialize(System.IO.StreamWriter s)
        {

            s.Write("<");

            s.Write("{");
            // Pairs come out in the dictionary's enumeration order, which is not sorted. CompareTo
            // sorts before comparing, so the order written does not affect equality after reading
            // back.
            foreach (System.Collections.Generic.KeyValuePair<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR> kvp in StatusMap)
            {
                // Each key is written bare in hex and its status follows directly: key 7 gives
                // "<7>" and then that status's own "<...>" text.
                s.Write(string.Format("<{0:X}>", kvp.Key));
                kvp.Value.Serialize(s);
            }
            s.Write("}");
            s.Write(">");
        
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {

            char[] buf = new char[2];

            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar)
            {
                return false;
            }

            if (buf[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            // Entries are stored into the existing dictionary, so it must start empty, as the
            // default constructor leaves it.
            if (StatusMap.Count > 0)
            {
                throw new System.FormatException("StatusMap is not empty");
            }
            s.Read(buf, 0, 1);
            if (buf[0] != '{')
            {
                throw new System.FormatException("Dictionary serialization does not start with '}'");
            }
            while (true)
            {
                ulong StatusMapK0 = new System.Int64();
                // The key reader is given '}' as its end character. A false return is taken as the
                // end of the map, after which the object's closing '>' is expected.
                if (!BaseSerializable.DeserializeUlong(s, '}', out StatusMapK0))
                {
                    break;
                }
                Ixdavan.VRA.Serialization.GrainPoolStatus_SR statusMapV0 = new Ixdavan.VRA.Serialization.GrainPoolStatus_SR();
                // A key with no status after it is malformed, so reaching the end character here
                // throws instead of ending the loop.
                if (!statusMapV0.Deserialize(s, '}'))
                {
                    throw new System.Exception("Unexpected dictionary value format");
                }

                // Indexer assignment means a key repeated in the stream keeps the last status read
                // for it instead of throwing.
                StatusMap[StatusMapK0] = statusMapV0;
            }

            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {

            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }

        }

        public override int CompareTo(object o)
        {
            int tmpReturn = 0;

            QueryAllGrainPoolsRsp_SR obj = (QueryAllGrainPoolsRsp_SR)o;

            if (StatusMap.Count != obj.StatusMap.Count)
            {
                // Maps of different sizes order by size alone, so a 2-entry map sorts before a
                // 3-entry one whatever their contents.
                return StatusMap.Count - obj.StatusMap.Count;
            }
            // The sorted copies walk both maps in ascending key order. With equal counts both
            // enumerators run out together, so the loop sees every pair once.
            System.Collections.Generic.SortedDictionary<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR> statusMapSorted0 = new System.Collections.Generic.SortedDictionary<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR>(this.StatusMap);
            System.Collections.Generic.SortedDictionary<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR> statusMapSorted1 = new System.Collections.Generic.SortedDictionary<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR>(obj.StatusMap);
            System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR>> enumerator0 = statusMapSorted0.GetEnumerator();
            System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR>> enumerator1 = statusMapSorted1.GetEnumerator();
            while (enumerator0.MoveNext() && enumerator1.MoveNext())
            {
                System.Collections.Generic.KeyValuePair<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR> kvp0 = enumerator0.Current;
                System.Collections.Generic.KeyValuePair<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR> kvp1 = enumerator1.Current;
                // Keys are compared before values, so a map keyed 1 and 4 orders before one keyed
                // 2 and 3 on the first key alone.
                tmpReturn = kvp0.Key.CompareTo(kvp1.Key);
                if (tmpReturn != 0)
                {
                    return tmpReturn;
                }
                tmpReturn = kvp0.Value.CompareTo(kvp1.Value);
                if (tmpReturn != 0)
                {
                    return tmpReturn;
                }
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int tmpHashCode = 0;

            // Built from the map's contents, independent of enumeration order.
            tmpHashCode += EntriesHash(StatusMap);

            return tmpHashCode;
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append("<");

            builder.Append("StatusMap=");
            builder.Append("{");
            foreach (System.Collections.Generic.KeyValuePair<ulong, Ixdavan.VRA.Serialization.GrainPoolStatus_SR> kvp in StatusMap)
            {
                // Each key prints in decimal, followed by "=>" and the status text, in dictionary
                // enumeration order.
                builder.Append(kvp.Key.ToString() + "=>");
                builder.Append(kvp.Value?.ToString() + " ");
            }
            builder.Append("}");
            builder.Append(" ");

            builder.Append(">");

            return builder.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            int StatusMapCount = rand.Next(0, 1000);
            for (int StatusMapIter = 0; StatusMapIter < StatusMapCount; StatusMapIter++)
            {
                ulong StatusMapMapKey = 0;
                // Random keys can repeat, and a repeat replaces the earlier entry, so the map can
                // end with fewer entries than the drawn count of 0 to 999.
                StatusMapMapKey = BaseSerializable.NextUInt64(rand);
                Ixdavan.VRA.Serialization.GrainPoolStatus_SR StatusMapMapInsert = new Ixdavan.VRA.Serialization.GrainPoolStatus_SR();
                StatusMapMapInsert.SetRandom(rand);

                StatusMap[StatusMapMapKey] = StatusMapMapInsert;
            }

        }
    }
}

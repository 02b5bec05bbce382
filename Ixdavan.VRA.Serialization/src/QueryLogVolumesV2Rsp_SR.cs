/*
 * Holds a map from 64-bit volume keys to VolumeStatusV2_SR values, where the map itself may be
 * null, and serializes, parses, orders, hashes and prints it. Serialize writes a presence mask
 * first, then, only when the mask is set, a braced list of <hexkey> and value pairs. Deserialize
 * reads the mask with DeserializeInt, then reads pairs until DeserializeUlong meets '}'. CompareTo
 * puts non-null maps before null ones, then orders by entry count, then compares entry by entry in
 * key order. Equals means CompareTo returned zero.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    public class QueryLogVolumesV2Rsp_SR : BaseSerializable
    {
        public Dictionary<UInt64, VolumeStatusV2_SR> VolumesStatus { get; protected set; }                

        public QueryLogVolumesV2Rsp_SR()
        {
            // Null here is a distinct state from an empty dictionary, and the serialized mask,
            // CompareTo and GetHashCode all keep the two apart.
            VolumesStatus = null;
        }
        public QueryLogVolumesV2Rsp_SR(
        Dictionary<UInt64, VolumeStatusV2_SR> volumesStatus)
        {
            VolumesStatus = volumesStatus;
        }
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            int nonEmptyMask = 0;
            // Bit 0 records whether the map exists, so a reader can tell null from empty: a null
            // map is written as <<0>>, and an empty map as <<1>{}>.
            nonEmptyMask += (VolumesStatus != null) ? (1 << 0) : 0;
            s.Write(string.Format("<{0:X}>", nonEmptyMask));
            if (nonEmptyMask != 0)
            {
                s.Write("{");
                // Entries go out in the dictionary's own enumeration order. The reader does not
                // depend on that order, and CompareTo sorts before comparing. For key 10 the entry
                // starts with <A>, followed by the value's own text.
                foreach (KeyValuePair<UInt64, VolumeStatusV2_SR> kvp in VolumesStatus)
                {
                    s.Write(string.Format("<{0:X}>", kvp.Key));
                    kvp.Value.Serialize(s);
                }
                s.Write("}");
            }
            s.Write(">");
        }
        //
        // This function deserializes. It handles a first character of 
        // containerEndChar by returning false - telling its caller 
        // there is no more to de-serialize in this container.
        // 
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] cbuf = new char[2];
            s.Read(cbuf, 0, 1);
            if (cbuf[0] == containerEndChar)
                return false;

            if (cbuf[0] != '<')
                throw new FormatException("class serialization does not start with '<'");


            int nonEmptyMask = 0;
            DeserializeInt(s, '*', out nonEmptyMask);
            // Any non-zero mask means a map follows, and the property is replaced with a fresh
            // dictionary, so entries from an earlier read are dropped. With mask 0 the property is
            // left as it was.
            if (nonEmptyMask != 0)
            {                                
                VolumesStatus = new Dictionary<UInt64, VolumeStatusV2_SR>();
                if (VolumesStatus.Count > 0)
                    throw new FormatException("VolumesStatus is not empty");
                s.Read(cbuf, 0, 1);
                if (cbuf[0] != '{')
                    throw new FormatException("Dictionary serialization does not start with '}'");
                // Each pass reads one key and then one value. A false return from DeserializeUlong
                // means it met '}', which ends the map. A value that starts with '}' instead has
                // no partner for its key and is rejected.
                for (; ; )
                {
                    UInt64 VolumesStatus_key = 0;
                    // end of dictionary
                    if (!DeserializeUlong(s, '}',out VolumesStatus_key))
                        break;
                    VolumeStatusV2_SR VolumesStatus_value = new VolumeStatusV2_SR();
                    if (!VolumesStatus_value.Deserialize(s, '}'))
                        throw new Exception("Unexpected dictionary value format");
                    // The indexer is used rather than Add, so a key repeated in the stream keeps
                    // its last value instead of throwing.
                    VolumesStatus[VolumesStatus_key] = VolumesStatus_value;
                }
            }

            s.Read(cbuf, 0, 1);
            if (cbuf[0] != '>')
                throw new FormatException("class serialization does not end with '>'");
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new FormatException("main class deserialization failed");
        }

        public override int CompareTo(object o)
        {
            int comp;
            QueryLogVolumesV2Rsp_SR x = (QueryLogVolumesV2Rsp_SR)o;

            bool VolumesStatusIsNull = VolumesStatus == null;
            bool xVolumesStatusIsNull = x.VolumesStatus == null;
            // bool.CompareTo puts false before true. A non-null map therefore sorts before a null
            // one: non-null against null gives -1, and two nulls fall through to 0.
            comp = VolumesStatusIsNull.CompareTo(xVolumesStatusIsNull);
            if (comp != 0)
                return comp;
            if (!VolumesStatusIsNull)
            {
                // Maps of different sizes are ordered by the size difference, so 3 entries against
                // 5 gives -2. Past this point both maps have the same count, so the two
                // enumerators run out together.
                if (VolumesStatus.Count != x.VolumesStatus.Count)
                    return VolumesStatus.Count - x.VolumesStatus.Count;
                // Sorted copies make the result independent of insertion order. Maps holding keys
                // 2 and 1 in either order are both walked as key 1 then key 2, comparing each key
                // and then its value.
                SortedDictionary<UInt64, VolumeStatusV2_SR> sortedVolumesStatus = new SortedDictionary<UInt64, VolumeStatusV2_SR>(VolumesStatus);
                SortedDictionary<UInt64, VolumeStatusV2_SR> sortedXVolumesStatus = new SortedDictionary<UInt64, VolumeStatusV2_SR>(x.VolumesStatus);
                IEnumerator<KeyValuePair<UInt64, VolumeStatusV2_SR>> VolumesStatusEnumerator = sortedVolumesStatus.GetEnumerator();
                IEnumerator<KeyValuePair<UInt64, VolumeStatusV2_SR>> xVolumesStatusEnumerator = sortedXVolumesStatus.GetEnumerator();
                while (VolumesStatusEnumerator.MoveNext() && xVolumesStatusEnumerator.MoveNext())
                {
                    KeyValuePair<UInt64, VolumeStatusV2_SR> VolumesStatus_KVP = VolumesStatusEnumerator.Current;
                    KeyValuePair<UInt64, VolumeStatusV2_SR> xVolumesStatus_KVP = xVolumesStatusEnumerator.Current;
                    comp = VolumesStatus_KVP.Key.CompareTo(xVolumesStatus_KVP.Key);
                    if (comp != 0)
                        return comp;
                    comp = VolumesStatus_KVP.Value.CompareTo(xVolumesStatus_KVP.Value);
                    if (comp != 0)
                        return comp;
                }
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int hash = 0;
            // Hashes the entry count and keys, independent of enumeration order.
            if (VolumesStatus != null)
            {
                // Starting from Count + 1 keeps an empty map (hash 1) apart from a null one (hash
                // 0). Values are left out, so equal maps always hash alike. For example, keys 1
                // and 2 give 3 + 1 + 2 = 6.
                hash = VolumesStatus.Count + 1;
                foreach (UInt64 key in VolumesStatus.Keys)
                    hash = unchecked(hash + key.GetHashCode());
            }
            return hash;
        }

        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append("<");
            s.Append("VolumesStatus=");
            if (VolumesStatus == null)
                s.Append("NA");
            else
            {
                s.Append("{");
                foreach (KeyValuePair<UInt64, VolumeStatusV2_SR> VolumesStatus_KVP in VolumesStatus)
                {
                    s.Append(VolumesStatus_KVP.Key.ToString() + "=>");
                    // A null value prints as an empty string rather than throwing.
                    s.Append((VolumesStatus_KVP.Value ?? (object)"").ToString() + " ");
                }
                s.Append("}");
            }                        
            s.Append(" ");
            s.Append(">");
            return s.ToString();
        }

        public override void SetRandom(Random rand)
        {            
            // An odd draw builds a map and an even draw leaves it null.
            bool VolumesStatusValid = ((rand.Next(0, int.MaxValue) % 2) != 0);
            if (VolumesStatusValid)
            {
                VolumesStatus = new Dictionary<UInt64, VolumeStatusV2_SR>();
                // Up to 999 entries are drawn. A repeated random key overwrites the earlier entry,
                // so Count can end below VolumesStatusLen.
                int VolumesStatusLen = rand.Next(0, 1000);
                for (int index = 0; index < VolumesStatusLen; index++)
                {
                    UInt64 VolumesStatus_Key = 0;                    
                    VolumesStatus_Key = (UInt64)NextUInt64(rand);
                    VolumeStatusV2_SR VolumesStatus_Value = new VolumeStatusV2_SR();
                    VolumesStatus_Value.SetRandom(rand);
                    VolumesStatus[VolumesStatus_Key] = VolumesStatus_Value;
                }
            }
            else
            {
                VolumesStatus = null;
            }
        }


    }
}

/*
 * Holds a map from 64-bit volume keys to VolumeStatusOptimized_SR values, where the map itself may
 * be null, and serializes, parses, orders, hashes and prints it. The wire form is a presence mask
 * followed, when the mask is set, by braced <hexkey> and value pairs. Deserialize walks that form
 * back with DeserializeInt, DeserializeUlong and each value's own Deserialize. Ordering puts
 * non-null maps first, then compares by entry count, then entry by entry in ascending key order.
 * Equals is CompareTo returning zero.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    public class QueryProtectedVolumesOptimizedRsp_SR : BaseSerializable
    {
        public Dictionary<UInt64, VolumeStatusOptimized_SR> VolumesStatus { get; protected set; }                

        public QueryProtectedVolumesOptimizedRsp_SR()
        {
            // Null is kept distinct from an empty dictionary in the wire mask, in CompareTo and in
            // the printed text.
            VolumesStatus = null;
        }
        public QueryProtectedVolumesOptimizedRsp_SR(
        Dictionary<UInt64, VolumeStatusOptimized_SR> volumesStatus)
        {
            VolumesStatus = volumesStatus;
        }
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            int nonEmptyMask = 0;
            // Only bit 0 is used. A null map is written as <<0>> with no braces, and an empty map
            // as <<1>{}>, so a round trip preserves the difference.
            nonEmptyMask += (VolumesStatus != null) ? (1 << 0) : 0;
            s.Write(string.Format("<{0:X}>", nonEmptyMask));
            if (nonEmptyMask != 0)
            {
                s.Write("{");
                // Keys are written as upper-case hex in the dictionary's enumeration order, so key
                // 255 becomes <FF>. Each value then writes its own bracketed text.
                foreach (KeyValuePair<UInt64, VolumeStatusOptimized_SR> kvp in VolumesStatus)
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
            // A set mask replaces the property with a new dictionary. A zero mask leaves the
            // property untouched and goes straight to the closing '>'.
            if (nonEmptyMask != 0)
            {                                
                VolumesStatus = new Dictionary<UInt64, VolumeStatusOptimized_SR>();
                if (VolumesStatus.Count > 0)
                    throw new FormatException("VolumesStatus is not empty");
                s.Read(cbuf, 0, 1);
                if (cbuf[0] != '{')
                    throw new FormatException("Dictionary serialization does not start with '}'");
                // Passing '}' as the end character lets DeserializeUlong signal the end of the map
                // by returning false. The value read is also given '}', and a false result there
                // means a key arrived without a value, which throws.
                for (; ; )
                {
                    UInt64 VolumesStatus_key = 0;
                    // end of dictionary
                    if (!DeserializeUlong(s, '}',out VolumesStatus_key))
                        break;
                    VolumeStatusOptimized_SR VolumesStatus_value = new VolumeStatusOptimized_SR();
                    if (!VolumesStatus_value.Deserialize(s, '}'))
                        throw new Exception("Unexpected dictionary value format");
                    // Assignment through the indexer keeps the last value for a key that repeats
                    // in the stream.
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
            QueryProtectedVolumesOptimizedRsp_SR x = (QueryProtectedVolumesOptimizedRsp_SR)o;

            bool VolumesStatusIsNull = VolumesStatus == null;
            bool xVolumesStatusIsNull = x.VolumesStatus == null;
            // false sorts before true, so a non-null map comes first: non-null against null
            // returns -1, and null against non-null returns 1.
            comp = VolumesStatusIsNull.CompareTo(xVolumesStatusIsNull);
            if (comp != 0)
                return comp;
            if (!VolumesStatusIsNull)
            {
                // The count difference is the result when sizes differ, so 4 entries against 1
                // gives 3. Equal counts mean the two enumerators below end on the same step.
                if (VolumesStatus.Count != x.VolumesStatus.Count)
                    return VolumesStatus.Count - x.VolumesStatus.Count;
                // Copying into SortedDictionary orders both maps by key, so insertion order never
                // affects the result. The first differing key, or the first differing value under
                // an equal key, decides the comparison.
                SortedDictionary<UInt64, VolumeStatusOptimized_SR> sortedVolumesStatus = new SortedDictionary<UInt64, VolumeStatusOptimized_SR>(VolumesStatus);
                SortedDictionary<UInt64, VolumeStatusOptimized_SR> sortedXVolumesStatus = new SortedDictionary<UInt64, VolumeStatusOptimized_SR>(x.VolumesStatus);
                IEnumerator<KeyValuePair<UInt64, VolumeStatusOptimized_SR>> VolumesStatusEnumerator = sortedVolumesStatus.GetEnumerator();
                IEnumerator<KeyValuePair<UInt64, VolumeStatusOptimized_SR>> xVolumesStatusEnumerator = sortedXVolumesStatus.GetEnumerator();
                while (VolumesStatusEnumerator.MoveNext() && xVolumesStatusEnumerator.MoveNext())
                {
                    KeyValuePair<UInt64, VolumeStatusOptimized_SR> VolumesStatus_KVP = VolumesStatusEnumerator.Current;
                    KeyValuePair<UInt64, VolumeStatusOptimized_SR> xVolumesStatus_KVP = xVolumesStatusEnumerator.Current;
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
            // The types must match exactly before CompareTo, which casts without checking.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int hash = 0;
            // Only the entry count feeds the hash, so null and empty both give 0, and any two maps
            // of the same size share a hash. This still agrees with Equals, because equal maps
            // always have equal counts.
            hash += VolumesStatus == null ? 0 : VolumesStatus.Count;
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
                foreach (KeyValuePair<UInt64, VolumeStatusOptimized_SR> VolumesStatus_KVP in VolumesStatus)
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
            // An odd draw builds a map and an even draw leaves the property null.
            bool VolumesStatusValid = ((rand.Next(0, int.MaxValue) % 2) != 0);
            if (VolumesStatusValid)
            {
                VolumesStatus = new Dictionary<UInt64, VolumeStatusOptimized_SR>();
                // Between 0 and 999 entries are drawn. Random keys that repeat overwrite earlier
                // entries, so the final Count can be smaller than VolumesStatusLen.
                int VolumesStatusLen = rand.Next(0, 1000);
                for (int index = 0; index < VolumesStatusLen; index++)
                {
                    UInt64 VolumesStatus_Key = 0;                    
                    VolumesStatus_Key = (UInt64)NextUInt64(rand);
                    VolumeStatusOptimized_SR VolumesStatus_Value = new VolumeStatusOptimized_SR();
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

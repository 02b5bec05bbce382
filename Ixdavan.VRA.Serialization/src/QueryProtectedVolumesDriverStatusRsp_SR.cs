/*
 * Holds a map from 64-bit keys to ProtectedVolumeDriverStatus_SR values and converts it to and
 * from text framed as <{<hexkey>value...}>. Serialize writes each key followed by that value's own
 * serialization, and Deserialize reads the same framing back through
 * BaseSerializable.DeserializeUlong and ProtectedVolumeDriverStatus_SR.Deserialize. CompareTo
 * orders instances by entry count, then by keys and values in key order, and Equals builds on it.
 * Deserialize needs an empty dictionary, as the default constructor leaves it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;

#pragma warning disable 1591

namespace Ixdavan.VRA.Serialization
{
    public class QueryProtectedVolumesDriverStatusRsp_SR : BaseSerializable
    {
        // serialized variables
        public Dictionary<UInt64, ProtectedVolumeDriverStatus_SR> ProtectedVolumesDriverStatus { get; protected set; }


        // default constructor for deserialization
        public QueryProtectedVolumesDriverStatusRsp_SR()
            : base()
        {
            ProtectedVolumesDriverStatus = new Dictionary<UInt64, ProtectedVolumeDriverStatus_SR>();
        }

        // constructor to use when we initialize it
        public QueryProtectedVolumesDriverStatusRsp_SR(
                          Dictionary<UInt64, ProtectedVolumeDriverStatus_SR> protectedVolumesDriverStatus
                                               ) : base()
        {
            // The caller's dictionary is stored by reference, so later changes to it show through
            // this object.
            ProtectedVolumesDriverStatus = protectedVolumesDriverStatus;
        }


        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write("{");
            foreach (KeyValuePair<UInt64, ProtectedVolumeDriverStatus_SR> kv in ProtectedVolumesDriverStatus)
            {
                // Keys are written in uppercase hex, so key 255 becomes "<FF>", with the value's
                // text following directly.
                s.Write(String.Format("<{0:X}>", kv.Key));
                kv.Value.Serialize(s);
            }
            s.Write("}");
            s.Write(">");
        }


        /// <summary>
        /// A parent container passes its closing character so that reading it here returns false
        /// instead of throwing, which marks the container's end.
        /// </summary>
        public bool Deserialize(StreamReader s, Char containerEndChar)
        {
            // Only c[0] is used, since the stream is read one character at a time.
            Char[] c = new Char[2];
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
                return false;
            if (c[0] != '<') { throw new FormatException("class serialization does not start with '<'"); }

            // Entries are never merged, so deserializing into a filled object throws.
            if (ProtectedVolumesDriverStatus.Count > 0) { throw new FormatException("ProtectedVolumesDriverStatus is not empty"); }
            s.Read(c, 0, 1);
            if (c[0] != '{') { throw new FormatException("Dictionary serialization does not start with '}'"); }
            while (true)
            {
                UInt64 key = 0;
                // A false return ends the loop, and the next character read must then be '>', so
                // the dictionary's closing brace has been consumed by then.
                if (!BaseSerializable.DeserializeUlong(s, '}', out key))
                {
                    break;
                }
                ProtectedVolumeDriverStatus_SR value = new ProtectedVolumeDriverStatus_SR();
                // A closing brace where a value is expected cannot be valid, so a false return
                // here is an error, not the end of the dictionary.
                if (!value.Deserialize(s, '}'))
                {
                    throw new Exception("Unexpected dictionary value format");
                }
                // With a repeated key, the last value read wins.
                ProtectedVolumesDriverStatus[key] = value;
            }

            s.Read(c, 0, 1);
            if (c[0] != '>') { throw new FormatException("class serialization does not end with '>'"); }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            // '*' serves as the end character at top level, so input starting with '*' makes this
            // throw.
            if (!Deserialize(s, '*'))
            { throw new FormatException("main class deserialization failed"); }
        }


        public override Int32 CompareTo(Object o)
        {
            Int32 res;
            QueryProtectedVolumesDriverStatusRsp_SR other = (QueryProtectedVolumesDriverStatusRsp_SR)o;
            // Counts decide first, e.g. 3 entries against 5 returns -2. A null or differently
            // typed argument fails at the cast or here.
            if (this.ProtectedVolumesDriverStatus.Count != other.ProtectedVolumesDriverStatus.Count)
            { return this.ProtectedVolumesDriverStatus.Count - other.ProtectedVolumesDriverStatus.Count; }
            // Sorted copies make both sides enumerate in key order, whatever order the entries
            // were inserted in.
            SortedDictionary<UInt64, ProtectedVolumeDriverStatus_SR> a = new SortedDictionary<ulong, ProtectedVolumeDriverStatus_SR>(this.ProtectedVolumesDriverStatus);
            SortedDictionary<UInt64, ProtectedVolumeDriverStatus_SR> b = new SortedDictionary<ulong, ProtectedVolumeDriverStatus_SR>(other.ProtectedVolumesDriverStatus);
            IEnumerator<KeyValuePair<UInt64, ProtectedVolumeDriverStatus_SR>> ita = a.GetEnumerator();
            IEnumerator<KeyValuePair<UInt64, ProtectedVolumeDriverStatus_SR>> itb = b.GetEnumerator();
            // With equal counts both enumerators end together, and the first differing key or
            // value decides the result.
            while (ita.MoveNext() && itb.MoveNext()) 
            {
                KeyValuePair<UInt64, ProtectedVolumeDriverStatus_SR> ka = ita.Current;
                KeyValuePair<UInt64, ProtectedVolumeDriverStatus_SR> kb = itb.Current;
                res = ka.Key.CompareTo(kb.Key);
                if (res != 0) { return res; }
                res = ka.Value.CompareTo(kb.Value);
                if (res != 0) { return res; }
            }
            return 0;
        }

        public override Boolean Equals(object obj)
        {
            // Checking the type first keeps the cast in CompareTo from throwing.
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }
            return (this.CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            // Only count and keys are hashed, so equal objects hash alike, e.g. keys 1 and 2 give
            // 2^1^2 = 1.
            int h = ProtectedVolumesDriverStatus.Count;
            foreach (UInt64 k in ProtectedVolumesDriverStatus.Keys) { h ^= k.GetHashCode(); }
            return h;
        }

        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append("ProtectedVolumesDriverStatus=");
            sb.Append("{");
            foreach (KeyValuePair<UInt64, ProtectedVolumeDriverStatus_SR> kv in ProtectedVolumesDriverStatus)
            {
                sb.Append(kv.Key.ToString() + "=>");
                // Unlike Serialize, keys print in decimal here, and a null value prints as empty
                // text.
                sb.Append(kv.Value?.ToString() + " ");
            }
            sb.Append("}");
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }


        public override void SetRandom(Random rand)
        {
            // Up to 999 entries are added to any existing ones, and a repeated random key
            // overwrites, so fewer may result.
            Int32 cnt = rand.Next(0, 1000);
            for (Int32 i = 0; i < cnt; i++)
            {
                UInt64 k = 0; k = BaseSerializable.NextUInt64(rand);
                ProtectedVolumeDriverStatus_SR v = new ProtectedVolumeDriverStatus_SR(); v.SetRandom(rand);
                ProtectedVolumesDriverStatus[k] = v;
            }
        }


    }
}

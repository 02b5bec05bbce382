/*
 * Carries a map from 64-bit keys to return codes that may itself be null, and converts it to and
 * from a bracketed hex text form. Serialize writes a 1 or 0 presence flag before the entries, so
 * Deserialize can tell a null map from an empty one. The entries sit between braces, each as a key
 * followed by a numeric code. CompareTo ranks a null map after a non-null one, then compares entry
 * counts, then compares entry by entry in ascending key order; Equals, GetHashCode and ToString
 * use the same null handling.
 */
using Ixdavan.VRA.Serialization;
using System;
using System.Collections.Generic;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class CreateProtectedVolumesRsp_SR : BaseSerializable
    {
        public CreateProtectedVolumesRsp_SR()
        {
            // A null map is a valid state here, and the presence flag preserves it across a write
            // and a read.
            ResponseMap = null;
        }

        public CreateProtectedVolumesRsp_SR(Dictionary<UInt64, ReturnCode_SR> responseMap)
        {
            ResponseMap = responseMap;
        }

        public Dictionary<UInt64, ReturnCode_SR> ResponseMap { get; protected set; }

        /// <summary>
        /// For example, a map holding key 10 with code 3 gives
        /// "&lt;&lt;1&gt;{&lt;A&gt;&lt;3&gt;}&gt;", an empty map gives "&lt;&lt;1&gt;{}&gt;", and a
        /// null map gives "&lt;&lt;0&gt;&gt;". Entries follow the dictionary's enumeration order,
        /// which is not sorted, so two equal maps may produce different text.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            int isResponseMapIsNotNull = ResponseMap == null ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isResponseMapIsNotNull)); // 1 = true, 0 = false
            if (isResponseMapIsNotNull == 1)
            {
                s.Write("{");
                foreach (KeyValuePair<UInt64, ReturnCode_SR> entry in ResponseMap)
                {
                    s.Write(String.Format("<{0:X}>", entry.Key));
                    s.Write(String.Format("<{0:X}>", (int)entry.Value));
                }
                s.Write("}");
            }

            s.Write(">");
        }

        /// <summary>
        /// Returns false when the first character is containerEndChar. Otherwise it reads the flag
        /// and, if the flag is nonzero, a fresh dictionary filled from the brace-enclosed entries.
        /// When the flag is zero, nothing more is read before the closing '&gt;', and ResponseMap
        /// is left as it was, which is null on an instance built by the default constructor.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s, Char containerEndChar)
        {
            char[] readChars = new Char[2];
            s.Read(readChars, 0, 1);

            if (readChars[0] == containerEndChar)
                return false;
            
            if (readChars[0] != '<')
                throw new FormatException("class serialization does not start with '<'");

            int isResponseMapIsNotNull;
            DeserializeInt(s, '*', out isResponseMapIsNotNull);
            if (isResponseMapIsNotNull != 0) // if is true
            {
                ResponseMap = new Dictionary<UInt64, ReturnCode_SR>();
        
            if (ResponseMap.Count > 0)
            throw new FormatException("ResponseMap is not empty");
            s.Read(readChars, 0, 1);
            if (readChars[0] != '{')
                throw new FormatException("Dictionary serialization does not start with '}'");

            // Each pass reads one key with '}' as end character, and the loop stops when that read
            // returns false. A key with no readable value after it throws.
            while (true)
            {
                UInt64 key = 0;
                if (!DeserializeUlong(s, '}', out key))
                    break;

                ReturnCode_SR value = ReturnCode_SR.RC__SUCCESS;
                if (!DeserializeEnum<ReturnCode_SR>(s, '}', out value))
                    throw new Exception("Unexpected dictionary value format");

                // Indexer assignment means a repeated key overwrites the earlier entry instead of
                // throwing.
                ResponseMap[key] = value;
            }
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

        /// <summary>
        /// Both maps are copied into sorted dictionaries so the pairing does not depend on
        /// insertion order. For example, {1:A, 3:B} against {1:A, 2:B} has equal counts and matches
        /// on key 1, then key 3 against key 2 gives a positive result.
        /// </summary>
        public override Int32 CompareTo(object o)
        {
            int retval;

            CreateProtectedVolumesRsp_SR obj = (CreateProtectedVolumesRsp_SR)o;

            bool responseMapIsNull = ResponseMap == null;
            bool objResponseMapIsNull = obj.ResponseMap == null;
            // Bool comparison puts false before true, so a null map sorts after a non-null one.
            retval = responseMapIsNull.CompareTo(objResponseMapIsNull);
            if (retval != 0)
                return retval;
            if (responseMapIsNull)
                return 0;

            if (ResponseMap.Count != obj.ResponseMap.Count)
                return ResponseMap.Count - obj.ResponseMap.Count;

            // We want ResponseMap to be ordered by the id.
            SortedDictionary<UInt64, ReturnCode_SR> orderedImagesMap = new SortedDictionary<UInt64, ReturnCode_SR>(ResponseMap);
            SortedDictionary<UInt64, ReturnCode_SR> orderedImagesMapOther = new SortedDictionary<UInt64, ReturnCode_SR>(obj.ResponseMap);

            var orderedEnum = orderedImagesMap.GetEnumerator();
            var orderedOtherEnum = orderedImagesMapOther.GetEnumerator();

            while (orderedEnum.MoveNext() && orderedOtherEnum.MoveNext())
            {
                KeyValuePair<UInt64, ReturnCode_SR> kvp = orderedEnum.Current;
                KeyValuePair<UInt64, ReturnCode_SR> kvpOther = orderedOtherEnum.Current;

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

            // A null map contributes nothing, so every null-map instance hashes to 0, which agrees
            // with Equals treating them as equal.
            if (ResponseMap != null)
                retval += EntriesHash(ResponseMap);
            
            return retval;
        }
        #endregion //IBinarySerializable

        #region Overrides

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("<");
            
            builder.Append("ResponseMap=");
            if (ResponseMap == null)
                builder.Append("NA");
            else
            {
                builder.Append("{");
                foreach (KeyValuePair<UInt64, ReturnCode_SR> entry in ResponseMap)
                {
                    builder.Append(entry.Key.ToString() + "=>");
                    builder.Append(entry.Value.ToString() + " ");
                }
                builder.Append("}");
            }
            builder.Append(" ");
            
            builder.Append(">");

            return builder.ToString();
        }
        #endregion //Overrides

        #region UnitTest

        public override void SetRandom(Random rand)
        {
            // Odd and even draws are about equally likely, so roughly half the instances get a
            // null map. Random keys can repeat, so a map may hold fewer than size entries.
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) // to be or not to be
            {
                ResponseMap = new Dictionary<UInt64, ReturnCode_SR>();
                int size = rand.Next(0, 1000);
                for (int i = 0; i < size; i++)
                {
                    UInt64 key = 0;
                    key = BaseSerializable.NextUInt64(rand);

                    ReturnCode_SR v = ReturnCode_SR.RC__SUCCESS;
                    // Any integer from 0 to 99 is cast to the enum, whether or not it names a
                    // member.
                    v = (ReturnCode_SR)rand.Next(0, 100);

                    ResponseMap[key] = v;
                }
            }
            else
            {
                ResponseMap = null;
            }
        }

        #endregion //UnitTest    
    }
}

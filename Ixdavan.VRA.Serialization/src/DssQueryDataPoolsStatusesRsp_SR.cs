/*
 * Carries the overall return code of a datapool status query, together with a map from datapool ID
 * to that pool's status, and turns them into the same bracketed hexadecimal text form used by
 * DssDataPoolStatus_SR and back. Serialize writes the return code and then the map inside braces
 * as key/value pairs. Deserialize reads them in that order and hands each value to
 * DssDataPoolStatus_SR. Dictionary enumeration order is not sorted, so CompareTo sorts both maps
 * by key before comparing. GetHashCode uses only the return code and the entry count, so two
 * responses with the same entries are equal and hash alike whatever their insertion order.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{

    /// <summary>
    /// Statuses of all datapools
    /// </summary>
    public class DssQueryDataPoolsStatusesRsp_SR : BaseSerializable
    {

        #region properties

        /// <summary>
        /// Overall result of the query - not individual datapools statuses
        /// </summary>
        public ReturnCode_SR ReturnCode { get; protected set; }

        /// <summary>
        /// Datapools. Only existing datapools appear in this list. That means that RepPath is filled.
        /// </summary>
        public Dictionary<UInt64, Ixdavan.VRA.Serialization.DssDataPoolStatus_SR> DataPoolsStatuses { get; protected set; }

        #endregion // properties

        #region constructors

        /// <summary>
        /// default constructor
        /// </summary>
        public DssQueryDataPoolsStatusesRsp_SR()
        {

            // A default instance has an empty map, which Deserialize needs before it fills the
            // map.
            this.ReturnCode = ReturnCode_SR.RC__SUCCESS;
            this.DataPoolsStatuses = new Dictionary<UInt64, Ixdavan.VRA.Serialization.DssDataPoolStatus_SR>();
        } //ctor()

        /// <summary>
        /// constructor from fields
        /// </summary>
        public DssQueryDataPoolsStatusesRsp_SR(
                ReturnCode_SR returnCode,
                Dictionary<UInt64, Ixdavan.VRA.Serialization.DssDataPoolStatus_SR> dataPoolsStatuses)
        {

            // The given dictionary is kept by reference, not copied, so later changes by the
            // caller show up here.
            this.ReturnCode = returnCode;
            this.DataPoolsStatuses = dataPoolsStatuses;
        } // ctor()

        #endregion // constructors


        /// <summary>
        /// Serialize
        /// </summary>
        public override void Serialize(StreamWriter s)
        {

            s.Write("<");

            // ReturnCode_SR ReturnCode
            s.Write(string.Format("<{0:X}>", (int)(this.ReturnCode)));


            // Dictionary<UInt64, Ixdavan.VRA.Serialization.DssDataPoolStatus_SR> DataPoolsStatuses
            {
                // Each entry is written as its key in hexadecimal followed by the value's own
                // serialization, for example key 26 as <1A><...>; entries come in the dictionary's
                // enumeration order, and an empty map is just {}.
                s.Write("{");
                foreach (KeyValuePair<UInt64, Ixdavan.VRA.Serialization.DssDataPoolStatus_SR> entry in this.DataPoolsStatuses)
                {
                    s.Write(string.Format("<{0:X}>", (entry.Key)));

                    // A null value would throw here, so every entry must hold a status object.
                    entry.Value.Serialize(s);
                }
                s.Write("}");
            }

            s.Write(">");
        } // Serialize()


        /// <summary>
        /// Deserialize
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] three = new char[2];

            // (eat start array char)
            s.Read(three, 0, 1);


            // check for end of array
            if (three[0] == containerEndChar)
                return false; // end of array detected


            //- deserialize class: start-tag

            if (three[0] != '<')
                throw new System.FormatException("class serialization does not start with '<'");


            //- deserialize into class fields


            // ReturnCode_SR ReturnCode
            Ixdavan.VRA.Serialization.ReturnCode_SR ReturnCode = Ixdavan.VRA.Serialization.ReturnCode_SR.RC__SUCCESS;
            // ReturnCode comes first, matching the order in which Serialize writes it.
            DeserializeEnum<Ixdavan.VRA.Serialization.ReturnCode_SR>(s, '*', out ReturnCode);
            this.ReturnCode = ReturnCode;


            // Dictionary<UInt64, Ixdavan.VRA.Serialization.DssDataPoolStatus_SR> DataPoolsStatuses
            {
                //- deserialize Dictionary: start

                if (this.DataPoolsStatuses.Count > 0)
                {
                    // Entries are added into the existing map, so it must be empty beforehand; an
                    // instance that already holds entries is rejected.
                    throw new System.FormatException("DataPoolsStatuses is not empty");
                }

                // (eat { char)
                s.Read(three, 0, 1);

                if (three[0] != '{')
                {
                    throw new System.FormatException("Dictionary serialization does not start with '}'");
                }

                //- deserialize Dictionary: data
                while (true)
                {
                    UInt64 key = 0;
                    // Each pass first reads a key with '}' as the end char; a false return means
                    // the closing brace was met and the map is complete.
                    if (false == DeserializeUlong(s, '}', out key))
                    {
                        break;
                    }

                    var val_DataPoolsStatuses_Item = new DssDataPoolStatus_SR();
                    // The value is also read with '}' as its end char, so a brace right after a
                    // key, meaning a key with no value, returns false and is reported as an error.
                    if (!val_DataPoolsStatuses_Item.Deserialize(s, '}'))
                        throw new Exception("Unexpected dictionary value format");

                    // Indexer assignment means a key repeated in the stream keeps the last value
                    // read, instead of throwing as Add would.
                    this.DataPoolsStatuses[key] = val_DataPoolsStatuses_Item;
                }
            }


            //- deserialize class: end-tag


            // (eat > char)
            s.Read(three, 0, 1);

            if (three[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'");


            return true;
        } // Deserialize()

        /// <summary>
        /// Deserialize
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }


        /// <summary>
        /// CompareTo common interface like IComparable, but not from it because it forces you to repeat the type name in the derive lines
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public override int CompareTo(object o)
        {
            int compareRes;
            DssQueryDataPoolsStatusesRsp_SR casted = (DssQueryDataPoolsStatusesRsp_SR)o;

            compareRes = this.ReturnCode.CompareTo(casted.ReturnCode);

            if (compareRes != 0)
                return compareRes;

            {

                // Dictionary<UInt64, DssDataPoolStatus_SR> DataPoolsStatuses, compared in key order
                {
                    // Differing sizes decide first, by their difference: 3 entries against 5 gives
                    // -2.
                    if (this.DataPoolsStatuses.Count != casted.DataPoolsStatuses.Count)
                        return this.DataPoolsStatuses.Count - casted.DataPoolsStatuses.Count;
                    // Both maps are copied into sorted dictionaries, so entries are paired by
                    // ascending key whatever order they were inserted or read in; with equal
                    // counts the two enumerators run out together.
                    var thisOrderedDict = new System.Collections.Generic.SortedDictionary<UInt64, Ixdavan.VRA.Serialization.DssDataPoolStatus_SR>(this.DataPoolsStatuses);
                    var castedOrderedDict = new System.Collections.Generic.SortedDictionary<UInt64, Ixdavan.VRA.Serialization.DssDataPoolStatus_SR>(casted.DataPoolsStatuses);
                    var thisEnum = thisOrderedDict.GetEnumerator();
                    var castedEnum = castedOrderedDict.GetEnumerator();
                    while (thisEnum.MoveNext() && castedEnum.MoveNext())
                    {
                        KeyValuePair<UInt64, Ixdavan.VRA.Serialization.DssDataPoolStatus_SR> i_Item = thisEnum.Current;
                        KeyValuePair<UInt64, Ixdavan.VRA.Serialization.DssDataPoolStatus_SR> c_Item = castedEnum.Current;
                        // The first differing key decides, and after that the first differing
                        // status.
                        compareRes = i_Item.Key.CompareTo(c_Item.Key);
                        if (compareRes != 0)
                            return compareRes;
                        compareRes = i_Item.Value.CompareTo(c_Item.Value);
                        if (compareRes != 0)
                            return compareRes;
                    }
                }

            } // DataPoolsStatuses 

            return 0;
        }


        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType() != obj.GetType())
                return false;

            return (this.CompareTo(obj) == 0);
        }


        /// <summary>
        /// GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
            // Only the return code and the entry count feed the hash, which keeps it independent
            // of entry order; maps of the same size but different contents hash alike.
            return 0
               + (this.ReturnCode == null ? 0 : this.ReturnCode.GetHashCode())
               + this.DataPoolsStatuses.Count;
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            StringBuilder retVal = new StringBuilder();

            retVal.Append("<");

            // ReturnCode_SR ReturnCode
            retVal.Append("ReturnCode=");
            retVal.Append((ReturnCode == null ? "NA" : ReturnCode.ToString()));
            retVal.Append(" ");

            // Dictionary<ulong, DssDataPoolStatus_SR> DataPoolsStatuses
            retVal.Append("DataPoolsStatuses=");
            retVal.Append("{");
            foreach (KeyValuePair<UInt64, Ixdavan.VRA.Serialization.DssDataPoolStatus_SR> entry in DataPoolsStatuses)
            {
                retVal.Append(entry.Key.ToString() + "=>");

                // Unlike Serialize, this tolerates a null value and prints it as empty text.
                retVal.Append(entry.Value?.ToString() + " ");
            }
            retVal.Append("}");
            retVal.Append(" ");

            retVal.Append(">");

            return retVal.ToString();
        } // ToString()

        /// <summary>
        /// SetRandom
        /// </summary>
        public override void SetRandom(Random rand)
        {

            // ReturnCode_SR ReturnCode
            this.ReturnCode = (ReturnCode_SR)rand.Next(0, 100);


            // Dictionary<UInt64, Ixdavan.VRA.Serialization.DssDataPoolStatus_SR> DataPoolsStatuses
            {
                // Up to 999 random keys are drawn, and entries are added to whatever the map
                // already holds; a repeated key overwrites, so the final count can be smaller than
                // the number of draws.
                for (int i = rand.Next(0, 1000), t = 0; t < i; ++t)
                {
                    UInt64 key = 0;
                    {
                        key = NextUInt64(rand);
                    }
                    var val_DataPoolsStatuses_Item = new Ixdavan.VRA.Serialization.DssDataPoolStatus_SR();
                    {
                        val_DataPoolsStatuses_Item.SetRandom(rand);
                    }
                    this.DataPoolsStatuses[key] = val_DataPoolsStatuses_Item;
                }


            } // DataPoolsStatuses
        } // SetRandom()
    }
} // namespace

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{

    /// <summary>
    /// Request status of all datapools
    /// </summary>
    public class DssQueryDataPoolsStatusesReq_SR : BaseSerializable
    {

        #region properties

        /// <summary>
        /// IDs of the datapools
        /// </summary>
        public List<UInt64> DataPoolIds { get; protected set; }

        #endregion // properties

        #region constructors

        /// <summary>
        /// default constructor
        /// </summary>
        public DssQueryDataPoolsStatusesReq_SR()
        {

            // Deserialize refuses to fill a non-empty list, so only a freshly built default
            // instance, or one whose list is empty, can be read into.
            this.DataPoolIds = new List<UInt64>();
        } //ctor()

        /// <summary>
        /// constructor from fields
        /// </summary>
        public DssQueryDataPoolsStatusesReq_SR(
                List<UInt64> dataPoolIds)
        {

            // The caller's list is kept by reference, not copied, so later changes to it show in
            // this request and in its serialized form.
            this.DataPoolIds = dataPoolIds;
        } // ctor()

        #endregion // constructors


        /// <summary>
        /// Serialize
        /// </summary>
        public override void Serialize(StreamWriter s)
        {

            s.Write("<");

            // List<UInt64> DataPoolIds
            {
                s.Write("[");
                for (int i = 0; i < DataPoolIds.Count; i++)
                {
                    // Example: ids 10 and 255 serialize as "<[<A><FF>]>", an empty list as "<[]>".
                    s.Write(string.Format("<{0:X}>", (DataPoolIds[i])));
                }
                s.Write("]");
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


            // List<UInt64> DataPoolIds
            {
                //- deserialize List: start

                if (DataPoolIds.Count > 0)
                {
                    // Reading appends to the existing list, so a second Deserialize on the same
                    // object would otherwise merge two messages.
                    throw new System.FormatException("DataPoolIds is not empty");
                }

                // (eat [ char)
                s.Read(three, 0, 1);

                if (three[0] != '[')
                {
                    throw new System.FormatException("List serialization does not start with '['");
                }


                //- deserialize List: data
                while (true)
                {
                    UInt64 val_DataPoolIds_Item = 0;
                    // The loop stops when DeserializeUlong meets ']' in place of an item's '<', so
                    // the closing bracket is consumed here rather than after the loop.
                    if (false == DeserializeUlong(s, ']', out val_DataPoolIds_Item))
                        break;

                    DataPoolIds.Add(val_DataPoolIds_Item);
                }

                //- deserialize List: end-tag (handled above, because we currently cannot parse empty arrays)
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
            DssQueryDataPoolsStatusesReq_SR casted = (DssQueryDataPoolsStatusesReq_SR)o;

            {

                // List<UInt64> DataPoolIds
                {
                    // Lists of different length order by length first, before any element is
                    // looked at; the int subtraction cannot overflow because both counts are
                    // non-negative.
                    if (this.DataPoolIds.Count != casted.DataPoolIds.Count)
                        return this.DataPoolIds.Count - casted.DataPoolIds.Count;
                    for (int i = 0; i < this.DataPoolIds.Count; i++)
                    {
                        UInt64 val_DataPoolIds_Item = this.DataPoolIds[i];
                        compareRes = val_DataPoolIds_Item.CompareTo(casted.DataPoolIds[i]);
                        if (compareRes != 0)
                            return compareRes;
                    }

                }
            } // DataPoolIds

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
            // This hashes the list contents, so equal requests hash alike even when they hold
            // different list objects.
            int hash = 0;
            foreach (UInt64 id in this.DataPoolIds)
                hash = unchecked(hash * 31 + id.GetHashCode());
            return 0
               + hash;
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            StringBuilder retVal = new StringBuilder();

            retVal.Append("<");

            // List<ulong> DataPoolIds
            retVal.Append("DataPoolIds=");
            retVal.Append("[");
            for (int i = 0; i < DataPoolIds.Count; i++)
            {
                retVal.Append(DataPoolIds[i].ToString() + " ");
            }
            retVal.Append("]");
            retVal.Append(" ");

            retVal.Append(">");

            return retVal.ToString();
        } // ToString()

        /// <summary>
        /// SetRandom
        /// </summary>
        public override void SetRandom(Random rand)
        {

            // List<UInt64> DataPoolIds
            {
                // The count is drawn once up front, 0 to 999 items; items are appended, so this
                // expects an empty list, as after the default constructor.
                for (int i = rand.Next(0, 1000), t = 0; t < i; ++t)
                {
                    UInt64 val_DataPoolIds_Item = 0;

                    {
                        val_DataPoolIds_Item = NextUInt64(rand);
                    }
                    DataPoolIds.Add(val_DataPoolIds_Item);
                }


            } // DataPoolIds

        } // SetRandom()
    }
} // namespace

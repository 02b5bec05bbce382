/*
 * Describes a request to garbage-collect one datapool: its ID, the ValidDoms list of paths, and an
 * optional InvalidDomsHint list of paths, where null means no hint was given. Serialize writes the
 * ID in hexadecimal and ValidDoms as a bracketed list of RepPath_SR serializations.
 * InvalidDomsHint follows as a presence flag and, when present, another bracketed list.
 * Deserialize reads the same sequence and relies on each RepPath_SR.Deserialize call to detect the
 * closing ']'. CompareTo, and through it Equals, compares the ID and then the lists item by item
 * in order, so the same paths in a different order make two requests unequal.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{

    /// <summary>
    /// Start garbage collection of a datapool
    /// </summary>
    public class DssStartDataPoolGarbageCollectionReq_SR : BaseSerializable
    {

        #region properties

        /// <summary>
        /// Unique ID of this datapool
        /// </summary>
        public UInt64 DataPoolId { get; protected set; }

        /// <summary>
        /// All objects in datapool folders, but not in old folders can be deleted if not needed for VMs
        /// </summary>
        public List<RepPath_SR> ValidDoms { get; protected set; }

        /// <summary>
        /// Optional hint of invalid objects
        /// </summary>
        public List<RepPath_SR> InvalidDomsHint { get; protected set; }

        #endregion // properties

        #region constructors

        /// <summary>
        /// default constructor
        /// </summary>
        public DssStartDataPoolGarbageCollectionReq_SR()
        {

            // A default instance has an empty ValidDoms, which Deserialize needs, and a null
            // InvalidDomsHint, which Deserialize leaves null when the stream marks the hint as
            // absent.
            this.DataPoolId = 0;
            this.ValidDoms = new List<RepPath_SR>();
            this.InvalidDomsHint = null;
        } //ctor()

        /// <summary>
        /// constructor from fields
        /// </summary>
        public DssStartDataPoolGarbageCollectionReq_SR(
                UInt64 dataPoolId,
                List<RepPath_SR> validDoms,
                List<RepPath_SR> invalidDomsHint)
        {

            // The lists are stored by reference, not copied; ValidDoms must not be null, because
            // Serialize, CompareTo, GetHashCode and ToString read its Count without a null check.
            this.DataPoolId = dataPoolId;
            this.ValidDoms = validDoms;
            this.InvalidDomsHint = invalidDomsHint;
        } // ctor()

        #endregion // constructors


        /// <summary>
        /// Serialize
        /// </summary>
        public override void Serialize(StreamWriter s)
        {

            // Example: ID 16 with an empty ValidDoms and no hint serializes as <<10>[]<0>>; each
            // list item adds its own RepPath_SR serialization between the brackets.
            s.Write("<");

            // UInt64 DataPoolId
            s.Write(string.Format("<{0:X}>", (this.DataPoolId)));


            // List<RepPath_SR> ValidDoms
            {
                s.Write("[");
                // Items are written back to back with no count or separator, so Deserialize finds
                // the end of the list only by meeting ']'.
                for (int i = 0; i < this.ValidDoms.Count; i++)
                {
                    this.ValidDoms[i].Serialize(s);
                }
                s.Write("]");
            }


            // List<RepPath_SR> InvalidDomsHint
            {
                // Null and empty are kept apart: null writes only <0>, while an empty list writes
                // <1>[].
                int val_InvalidDomsHint_HasValue = (this.InvalidDomsHint == null) ? 0 : 1;
                s.Write(string.Format("<{0:X}>", (val_InvalidDomsHint_HasValue)));
                if (val_InvalidDomsHint_HasValue != 0)
                {
                    s.Write("[");
                    for (int i = 0; i < this.InvalidDomsHint.Count; i++)
                    {
                        this.InvalidDomsHint[i].Serialize(s);
                    }
                    s.Write("]");
                }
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


            // UInt64 DataPoolId
            UInt64 DataPoolId = 0;
            // Fields are read in the same order that Serialize wrote them.
            DeserializeUlong(s, '*', out DataPoolId);
            this.DataPoolId = DataPoolId;


            // List<RepPath_SR> ValidDoms
            {
                //- deserialize List: start

                if (this.ValidDoms.Count > 0)
                {
                    // Items are appended to the existing list, so it must start empty, as it does
                    // after the default constructor.
                    throw new System.FormatException("ValidDoms is not empty");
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
                    var val_ValidDoms_Item = new RepPath_SR();

                    // The loop stops when an item's Deserialize returns false on meeting ']'; the
                    // RepPath_SR created for that last attempt is discarded.
                    if (false == val_ValidDoms_Item.Deserialize(s, ']'))
                        break;

                    this.ValidDoms.Add(val_ValidDoms_Item);
                }

                //- deserialize List: end-tag (handled above, because we currently cannot parse empty arrays)
            }


            // List<RepPath_SR> InvalidDomsHint
            {

                int val_InvalidDomsHint_HasValue;
                // A zero flag means no hint list follows, and InvalidDomsHint keeps its current
                // value, which is null after the default constructor; any non-zero flag creates a
                // fresh list and reads a bracketed list in the same way as ValidDoms.
                DeserializeInt(s, '*', out val_InvalidDomsHint_HasValue);
                if (val_InvalidDomsHint_HasValue != 0)
                {
                    this.InvalidDomsHint = new List<RepPath_SR>();

                    {
                        //- deserialize List: start
                        if (this.InvalidDomsHint.Count > 0)
                        {
                            throw new System.FormatException("InvalidDomsHint is not empty");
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
                            var val_InvalidDomsHint_Item = new RepPath_SR();

                            if (false == val_InvalidDomsHint_Item.Deserialize(s, ']'))
                                break;

                            this.InvalidDomsHint.Add(val_InvalidDomsHint_Item);
                        }

                        //- deserialize List: end-tag (handled above, because we currently cannot parse empty arrays)
                    }
                }
            }


            //- deserialize class: end-tag


            // (eat > char)
            s.Read(three, 0, 1);

            // The next character after the optional hint must close the object.
            if (three[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'");


            return true;
        } // Deserialize()

        /// <summary>
        /// Deserialize
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            // A top-level object has no enclosing container, so '*' is passed as the end char, and
            // a false return becomes a FormatException.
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
            // o must be a non-null instance of this type, or the cast or the member access fails;
            // Equals checks this before it calls here.
            DssStartDataPoolGarbageCollectionReq_SR casted = (DssStartDataPoolGarbageCollectionReq_SR)o;

            compareRes = this.DataPoolId.CompareTo(casted.DataPoolId);

            if (compareRes != 0)
                return compareRes;

            {

                // List<RepPath_SR> ValidDoms
                {
                    // List sizes decide before contents: 2 paths against 4 gives -2, and only
                    // lists of equal size are compared item by item at the same positions.
                    if (this.ValidDoms.Count != casted.ValidDoms.Count)
                        return this.ValidDoms.Count - casted.ValidDoms.Count;
                    for (int i = 0; i < this.ValidDoms.Count; i++)
                    {
                        RepPath_SR val_ValidDoms_Item = this.ValidDoms[i];
                        compareRes = val_ValidDoms_Item.CompareTo(casted.ValidDoms[i]);
                        if (compareRes != 0)
                            return compareRes;
                    }

                }
            } // ValidDoms 

            {
                bool this_InvalidDomsHint_isNull = (this.InvalidDomsHint == null);
                bool val_InvalidDomsHint_isNull = (casted.InvalidDomsHint == null);
                // A missing hint sorts after a present one, even an empty one, because
                // bool.CompareTo puts false before true: null here against [] there gives a
                // positive result.
                compareRes = this_InvalidDomsHint_isNull.CompareTo(val_InvalidDomsHint_isNull);
                if (compareRes != 0)
                    return compareRes;

                // if both null, then they're equal.
                if (this_InvalidDomsHint_isNull)
                    compareRes = 0;
                else
                {

                    // List<RepPath_SR> InvalidDomsHint
                    {
                        if (this.InvalidDomsHint.Count != casted.InvalidDomsHint.Count)
                            return this.InvalidDomsHint.Count - casted.InvalidDomsHint.Count;
                        for (int i = 0; i < this.InvalidDomsHint.Count; i++)
                        {
                            RepPath_SR val_InvalidDomsHint_Item = this.InvalidDomsHint[i];
                            compareRes = val_InvalidDomsHint_Item.CompareTo(casted.InvalidDomsHint[i]);
                            if (compareRes != 0)
                                return compareRes;
                        }

                    }
                } // InvalidDomsHint
            }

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
            // Only the ID and the list counts go into the hash, so requests that CompareTo finds
            // equal hash alike; a null hint and an empty one both add zero.
            return 0
               + (this.DataPoolId == null ? 0 : this.DataPoolId.GetHashCode())
               + this.ValidDoms.Count
               + (this.InvalidDomsHint == null ? 0 : this.InvalidDomsHint.Count);
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            StringBuilder retVal = new StringBuilder();

            retVal.Append("<");

            // ulong DataPoolId
            retVal.Append("DataPoolId=");
            retVal.Append((DataPoolId == null ? "NA" : DataPoolId.ToString()));
            retVal.Append(" ");

            // List<RepPath_SR> ValidDoms
            retVal.Append("ValidDoms=");
            retVal.Append("[");
            for (int i = 0; i < ValidDoms.Count; i++)
            {
                retVal.Append(ValidDoms[i]?.ToString() + " ");
            }
            retVal.Append("]");
            retVal.Append(" ");

            // List<RepPath_SR> InvalidDomsHint
            retVal.Append("InvalidDomsHint=");
            // A null hint prints as NA, while an empty one prints as [].
            if (InvalidDomsHint == null)
            {
                retVal.Append("NA");
            }
            else
            {
                retVal.Append("[");
                for (int i = 0; i < InvalidDomsHint.Count; i++)
                {
                    retVal.Append(InvalidDomsHint[i]?.ToString() + " ");
                }
                retVal.Append("]");
            }
            retVal.Append(" ");

            retVal.Append(">");

            return retVal.ToString();
        } // ToString()

        /// <summary>
        /// SetRandom
        /// </summary>
        public override void SetRandom(Random rand)
        {

            // ulong DataPoolId
            this.DataPoolId = NextUInt64(rand);


            // List<RepPath_SR> ValidDoms
            {
                // Up to 999 random paths are appended to the current ValidDoms, which is not
                // cleared first.
                for (int i = rand.Next(0, 1000), t = 0; t < i; ++t)
                {
                    var val_ValidDoms_Item = new RepPath_SR();

                    {
                        val_ValidDoms_Item.SetRandom(rand);
                    }
                    this.ValidDoms.Add(val_ValidDoms_Item);
                }


            } // ValidDoms

            // List<RepPath_SR> InvalidDomsHint
            if ((rand.Next(0, int.MaxValue) % 2 == 0 ? false : true))
            {
                // Reached on an odd draw, so about half of the random requests carry a hint, which
                // is empty when the drawn size is 0.
                this.InvalidDomsHint = new List<RepPath_SR>();
                {
                    for (int i = rand.Next(0, 1000), t = 0; t < i; ++t)
                    {
                        var val_InvalidDomsHint_Item = new RepPath_SR();

                        {
                            val_InvalidDomsHint_Item.SetRandom(rand);
                        }
                        this.InvalidDomsHint.Add(val_InvalidDomsHint_Item);
                    }


                } // InvalidDomsHint
            }
            else
            {
                this.InvalidDomsHint = null;
            }
        } // SetRandom()
    }
} // namespace

using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Status of an existing datapool
    /// </summary>
    public class DssDataPoolStatus_SR : BaseSerializable
    {

        #region properties

        /// <summary>
        /// Unique ID of this datapool
        /// </summary>
        public UInt64 DataPoolId { get; protected set; }

        /// <summary>
        /// Absolute path to datapool metadata
        /// </summary>
        public RepPath_SR DataPoolPath { get; protected set; }

        /// <summary>
        /// State of the datapool
        /// </summary>
        public ObjectState_SR ObjectState { get; protected set; }

        /// <summary>
        /// Status of the last garbage collection process
        /// </summary>
        public DssGarbageCollectionStatus_SR GcStatus { get; protected set; }

        #endregion // properties

        #region constructors

        /// <summary>
        /// default constructor
        /// </summary>
        public DssDataPoolStatus_SR()
        {

            // A default status points at a new empty path and a new default GC status, so
            // Serialize never meets a null child.
            this.DataPoolId = 0;
            this.DataPoolPath = new RepPath_SR();
            this.ObjectState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
            this.GcStatus = new DssGarbageCollectionStatus_SR();
        } //ctor()

        /// <summary>
        /// constructor from fields
        /// </summary>
        public DssDataPoolStatus_SR(
                UInt64 dataPoolId,
                RepPath_SR dataPoolPath,
                ObjectState_SR objectState,
                DssGarbageCollectionStatus_SR gcStatus)
        {

            this.DataPoolId = dataPoolId;
            this.DataPoolPath = dataPoolPath;
            this.ObjectState = objectState;
            this.GcStatus = gcStatus;
        } // ctor()

        #endregion // constructors


        /// <summary>
        /// Serialize
        /// </summary>
        public override void Serialize(StreamWriter s)
        {

            s.Write("<");

            // UInt64 DataPoolId
            s.Write(string.Format("<{0:X}>", (this.DataPoolId)));


            // The nested path writes its own "<...>" block inline, with no field prefix, and is
            // read back by RepPath_SR.Deserialize in the same slot.
            this.DataPoolPath.Serialize(s);


            // ObjectState_SR ObjectState
            s.Write(string.Format("<{0:X}>", (int)(this.ObjectState)));


            // The GC status block is inlined in the same way as the path and must stay last of the
            // fields, because Deserialize reads it immediately before the closing '>'.
            this.GcStatus.Serialize(s);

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
            DeserializeUlong(s, '*', out DataPoolId);
            this.DataPoolId = DataPoolId;


            var DataPoolPath = new Ixdavan.VRA.Serialization.RepPath_SR();
            // The bool result is dropped: with '*' as end char a missing nested block shows up as
            // a FormatException from the child, never as a false return.
            DataPoolPath.Deserialize(s, '*');
            this.DataPoolPath = DataPoolPath;


            // ObjectState_SR ObjectState
            Ixdavan.VRA.Serialization.ObjectState_SR ObjectState = Ixdavan.VRA.Serialization.ObjectState_SR.OBJECT_STATE__NOT_EXIST;
            // ObjectState goes out as a hex int and is read back as the enum, so the numeric
            // values of ObjectState_SR are the wire contract.
            DeserializeEnum<Ixdavan.VRA.Serialization.ObjectState_SR>(s, '*', out ObjectState);
            this.ObjectState = ObjectState;


            var GcStatus = new Ixdavan.VRA.Serialization.DssGarbageCollectionStatus_SR();
            // The result is ignored for the same reason as the path above.
            GcStatus.Deserialize(s, '*');
            this.GcStatus = GcStatus;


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
            DssDataPoolStatus_SR casted = (DssDataPoolStatus_SR)o;

            compareRes = this.DataPoolId.CompareTo(casted.DataPoolId);

            if (compareRes != 0)
                return compareRes;


            // Path and GC status are compared through their own CompareTo, so ordering and
            // equality reach into the nested members field by field.
            compareRes = this.DataPoolPath.CompareTo(casted.DataPoolPath);
            if (compareRes != 0)
                return compareRes;


            compareRes = this.ObjectState.CompareTo(casted.ObjectState);

            if (compareRes != 0)
                return compareRes;


            compareRes = this.GcStatus.CompareTo(casted.GcStatus);
            if (compareRes != 0)
                return compareRes;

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
            // The path and GC status add their own hash codes, so this agrees with Equals only as
            // far as those types keep their own hash and equality consistent.
            return 0
               + (this.DataPoolId == null ? 0 : this.DataPoolId.GetHashCode())
               + this.DataPoolPath.GetHashCode()
               + (this.ObjectState == null ? 0 : this.ObjectState.GetHashCode())
               + this.GcStatus.GetHashCode();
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

            // RepPath_SR DataPoolPath
            retVal.Append("DataPoolPath=");
            retVal.Append(DataPoolPath.ToString());
            retVal.Append(" ");

            // ObjectState_SR ObjectState
            retVal.Append("ObjectState=");
            // The enum is never null, so its name, or its number when undefined, is always printed
            // here.
            retVal.Append((ObjectState == null ? "NA" : ObjectState.ToString()));
            retVal.Append(" ");

            // DssGarbageCollectionStatus_SR GcStatus
            retVal.Append("GcStatus=");
            retVal.Append(GcStatus.ToString());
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


            // The path is randomized in place on the instance the constructor already made.
            this.DataPoolPath.SetRandom(rand);


            // ObjectState_SR ObjectState
            this.ObjectState = (ObjectState_SR)rand.Next(0, 100);


            // This relies on GcStatus being non-null, as the default constructor leaves it.
            this.GcStatus.SetRandom(rand);

        } // SetRandom()
    }
} // namespace

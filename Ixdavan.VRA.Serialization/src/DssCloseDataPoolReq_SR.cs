using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Close existing datapool
    /// </summary>
    public class DssCloseDataPoolReq_SR : BaseSerializable
    {

        #region properties

        /// <summary>
        /// ID of datapool that is being closed
        /// </summary>
        public UInt64 DataPoolId { get; protected set; }

        #endregion // properties

        #region constructors

        /// <summary>
        /// default constructor
        /// </summary>
        public DssCloseDataPoolReq_SR()
        {

            // A freshly built request writes as "<<0>>", since an id of zero still takes a field.
            this.DataPoolId = 0;
        } //ctor()

        /// <summary>
        /// constructor from fields
        /// </summary>
        public DssCloseDataPoolReq_SR(
                UInt64 dataPoolId)
        {

            this.DataPoolId = dataPoolId;
        } // ctor()

        #endregion // constructors


        /// <summary>
        /// Serialize
        /// </summary>
        public override void Serialize(StreamWriter s)
        {

            // Wire form is an outer "<...>" holding one "<hex>" field per member in declaration
            // order; Deserialize reads them back in that same order, so adding or reordering a
            // member means changing both methods together.
            s.Write("<");

            // UInt64 DataPoolId
            s.Write(string.Format("<{0:X}>", (this.DataPoolId)));

            s.Write(">");
        } // Serialize()


        /// <summary>
        /// Deserialize
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            // Only the first slot of this buffer is used; each Read pulls exactly one char into
            // it.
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
            // The '*' end char is passed for a single field rather than a list, so it never
            // matches a real field; the field is expected to be present.
            DeserializeUlong(s, '*', out DataPoolId);
            this.DataPoolId = DataPoolId;


            //- deserialize class: end-tag


            // (eat > char)
            s.Read(three, 0, 1);

            // A stream that runs out here leaves the buffer holding the previous char, so
            // truncated input can surface as this error rather than as an end-of-stream error.
            if (three[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'");


            return true;
        } // Deserialize()

        /// <summary>
        /// Deserialize
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            // '*' is passed as the container end so that an ordinary top-level '<' is never taken
            // for the end of an enclosing list.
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
            // Throws InvalidCastException when o is another type; Equals checks the type first so
            // it never reaches this with a foreign object.
            DssCloseDataPoolReq_SR casted = (DssCloseDataPoolReq_SR)o;

            compareRes = this.DataPoolId.CompareTo(casted.DataPoolId);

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
            // DataPoolId is a value type, so the null test is always false and the hash is just
            // the id's hash; it stays consistent with Equals because both depend only on
            // DataPoolId.
            return 0
               + (this.DataPoolId == null ? 0 : this.DataPoolId.GetHashCode());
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
            // The "NA" branch is never taken for a non-nullable ulong; the decimal value is
            // printed, unlike the hex used on the wire.
            retVal.Append((DataPoolId == null ? "NA" : DataPoolId.ToString()));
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

        } // SetRandom()
    }
} // namespace
